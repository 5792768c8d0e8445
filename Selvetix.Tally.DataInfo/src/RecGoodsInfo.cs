/*
 * Extends RecInfo with the product id, quantity, cost and stock-change kind of an inventory
 * record. It is built empty or from a RecInfo, whose shared fields SetByRecInfo copies.
 */
namespace Selvetix.Tally.DataInfo
{
    /// <summary>
    /// 进销存收支信息类
    /// </summary>
    public class RecGoodsInfo : RecInfo
    {
        private string _proId;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }

        private decimal _quantity;

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        private decimal _cost;

        /// <summary>
        /// 成本
        /// </summary>
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        /// <summary>
        /// A free string with an empty default rather than an enum, so any text compiles, and
        /// matching it against a kind depends on exact spelling.
        /// </summary>
        private string _addCutType = "";

        /// <summary>
        /// 增减库存类型，估价/入库/出库
        /// </summary>
        public string AddCutType
        {
            get { return _addCutType; }
            set { _addCutType = value; }
        }

        public RecGoodsInfo()
        {
        }

        public RecGoodsInfo(RecInfo r)
        {
            SetByRecInfo(r);
        }
    }
}
