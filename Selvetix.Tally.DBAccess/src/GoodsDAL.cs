/*
 * Stores goods held in accounts and the ledger records that move them. Goods live in a master
 * table with running totals (quantity, cost, valuation, fees, income), and an extension table
 * links each record Id to a goods item with its quantity, cost and add/out type. Each operation
 * method gives the passed record a new DoId and fills in an Id if it is missing. It then queues
 * record SQL from RecDAL, one extension row from GetInsertRecExtSql, a TBGoods total update and,
 * when a money record is supplied, that record's statements under the same DoId. The whole list
 * runs through DAHelper.ExecTranBySql, and a result of 1 means success. Query methods read rows by
 * the column constants into GoodsInfo or RecGoodsInfoExt, and callers see the generated Id, DoId
 * and ProId on the entities they passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// 存取物品类。
    /// </summary>
    public sealed class GoodsDAL
    {
        #region 常量
        /// <summary>
        /// 物品表名。
        /// </summary>
        internal const string Goods_TB = "TBGoods";
        /// <summary>
        /// 账户列名。
        /// </summary>
        internal const string AccId_FD = "AccId";
        /// <summary>
        /// 物品编号列名。
        /// </summary>
        internal const string ProId_FD = "ProId";
        /// <summary>
        /// 物品名称列名。
        /// </summary>
        internal const string Name_FD = "ProName";
        /// <summary>
        /// 物品分类列名。
        /// </summary>
        private const string Class_FD = "Classify";
        /// <summary>
        /// 数量列名。
        /// </summary>
        internal const string Sum_FD = "ProSum";
        /// <summary>
        /// 单位列名。
        /// </summary>
        private const string Unit_FD = "ProUnit";
        /// <summary>
        /// 成本列名。
        /// </summary>
        internal const string Cost_FD = "Cost";
        /// <summary>
        /// 估值列名。
        /// </summary>
        internal const string Valuation_FD = "Valuation";
        /// <summary>
        /// 累计费用列名。
        /// </summary>
        internal const string Fees_FD = "Fees";
        /// <summary>
        /// 累计收益列名。
        /// </summary>
        internal const string Income_FD = "Income";
        /// <summary>
        /// 状态列名。
        /// </summary>
        internal const string State_FD = "State";
        /// <summary>
        /// 备注1列名。
        /// </summary>
        internal const string Remark_FD = "Remark";
        /// <summary>
        /// 添加时间列名。
        /// </summary>
        private const string CTime_FD = "CreateTime";
        /// <summary>
        /// 修改时间列名。
        /// </summary>
        private const string UTime_FD = "UpdateTime";

        /// <summary>
        /// 物品流水扩展表名。
        /// </summary>
        internal const string R_Goods_TB = "TBRecGoodsExt";
        /// <summary>
        /// 流水编号列名。
        /// </summary>
        internal const string R_RecId_FD = "RecordID";
        /// <summary>
        /// 物品编号列名。
        /// </summary>
        internal const string R_ProId_FD = "ProId";
        /// <summary>
        /// 物品数量列名。
        /// </summary>
        private const string R_Quan_FD = "Quantity";
        /// <summary>
        /// 物品成本列名。
        /// </summary>
        private const string R_Cost_FD = "Cost";
        /// <summary>
        /// 进出方式列名。
        /// </summary>
        private const string R_AddOutType_FD = "AddOutType";

        #endregion

        #region 流水记录相关……

        #region 资金功能
        /// <summary>
        /// 入手——合影。
        /// </summary>
        /// <param name="g">物品实体</param>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="moneyOutRec">相关资金支出流水实体</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Add(GoodsInfo g, RecGoodsInfo goodsRec, RecInfo moneyOutRec, out string msg)
        {
            // Only a ProId exactly equal to string.Empty marks a new item; any other value is
            // treated as an existing TBGoods row whose totals get increased.
            bool existGoods = g.ProId != string.Empty;
            //保证物品表插入后再执行批量执行
            if (!existGoods)
                if (!GoodsAdd(ref g))
                {
                    msg = "not insert goods table record!";
                    return false;
                }


            // DoId is regenerated on every call and later copied to the money record, so the goods
            // record and its money record can be matched by it.
            goodsRec.DoId = DAHelper.GetGuid();
            // A caller-supplied Id is kept; only a null or empty Id is replaced with a new GUID,
            // which the extension row also uses as its RecordID.
            if (string.IsNullOrEmpty(goodsRec.Id))
            {
                goodsRec.Id = (DAHelper.GetGuid());
            }
            // Copying ProId here makes the extension row point at either the existing item or the
            // one GoodsAdd just created.
            goodsRec.ProId = g.ProId;

            List<string> coll = new List<string>();

            // GetTranInSql returns several statements (hence AddRange), and the extension row must
            // use the same goodsRec.Id they insert.
            coll.AddRange(RecDAL.GetTranInSql(goodsRec));
            coll.Add(GetInsertRecExtSql(goodsRec));


            // A new item already received its Sum, Cost and Valuation in GoodsAdd, so adding them
            // again would double them; e.g. ProSum 5, Cost 200 plus a purchase of Sum 10, Cost 500
            // gives ProSum 15, Cost 700.
            if (existGoods)
            {
                //维持物品的合计
                coll.Add("update TBGoods set ProSum=ProSum+" + g.Sum + ",Cost=Cost+" + g.Cost +
                     ",Valuation=Valuation+" + g.Valuation + " where AccId='" + g.AccId + "' and ProId='" + g.ProId + "';");
            }


            // The money side is optional; with null only the goods record, extension row and total
            // update are committed.
            if (moneyOutRec != null)
            {
                if (string.IsNullOrEmpty(moneyOutRec.Id))
                {
                    moneyOutRec.Id = DAHelper.GetGuid();
                }
                // The shared DoId ties the money outflow to this goods record; it must be set
                // before GetTranOutSql builds the statements.
                moneyOutRec.DoId = goodsRec.DoId;
                coll.AddRange(RecDAL.GetTranOutSql(moneyOutRec));
            }

            // Success requires ExecTranBySql to return exactly 1; any other value yields false
            // with msg from the helper.
            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i==1;
        }

        /// <summary>
        /// 卖出——拆影。
        /// </summary>
        /// <param name="g">物品实体</param>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="moneyInRec">相关资金收入流水实体</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Cut(GoodsInfo g, RecGoodsInfo goodsRec, RecInfo moneyInRec, out string msg)
        {
            // Same Id/DoId rule as Add, but there is no branch for a new item: g must name an
            // existing TBGoods row.
            goodsRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(goodsRec.Id))
            {
                goodsRec.Id = (DAHelper.GetGuid());
            }

            List<string> coll = new List<string>();

            // The goods record is written as an outflow, mirroring Add's inflow.
            coll.AddRange(RecDAL.GetTranOutSql(goodsRec));
            // Next, the totals are reduced by g's values; e.g. ProSum 15, Cost 700, Valuation 900
            // minus Sum 5, Cost 250, Valuation 300 leaves 10, 450, 600.
            coll.Add(GetInsertRecExtSql(goodsRec));

            //维持物品的合计
            coll.Add("update TBGoods set ProSum=ProSum-" + g.Sum + ",Cost=Cost-" + g.Cost +
                 ",Valuation=Valuation-" + g.Valuation + " where AccId='" + g.AccId + "' and ProId='" + g.ProId + "';");
            // An optional money inflow receives the same DoId so the sale and its proceeds stay
            // linked.
            if (moneyInRec != null)
            {
                if (string.IsNullOrEmpty(moneyInRec.Id))
                {
                    moneyInRec.Id = DAHelper.GetGuid();
                }
                moneyInRec.DoId = goodsRec.DoId;
                coll.AddRange(RecDAL.GetTranInSql(moneyInRec));
            }

            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i == 1;
        }
        #endregion
        #region 物品功能
        /// <summary>
        /// 估值。
        /// </summary>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="nowValuation">刷新后的物品估值</param>
        /// <param name="oldValuation">刷新前的物品估值</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Valuation(RecGoodsInfo goodsRec, decimal nowValuation, decimal oldValuation, out string msg)
        {
            // Id and DoId both get one new GUID here, and any Id the caller set is overwritten.
            goodsRec.Id = goodsRec.DoId = DAHelper.GetGuid();
            List<string> coll = new List<string>();

            //物品流水
            coll.AddRange(RecDAL.GetInsertRecSql(goodsRec));
            // After this row, the account Balance is shifted by the difference while
            // TBGoods.Valuation is replaced outright.
            coll.Add(GetInsertRecExtSql(goodsRec));

            //更新账户余额
            coll.Add("update TBAccount set Balance=Balance+" + (nowValuation - oldValuation) + ",UpdateTime=now() where AccID='" + goodsRec.AccId + "';");
            
            // Valuation is set absolutely, not added; e.g. old 1000 and now 1200 raise Balance by
            // 200 and store Valuation 1200, and if oldValuation is not the stored value the two
            // drift apart.
            coll.Add("update TBGoods set Valuation=" + nowValuation +
                ",UpdateTime=now() where AccId='" + goodsRec.AccId + "' and ProId='" + goodsRec.ProId + "';");

            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i == 1;
        }

        /// <summary>
        /// 改成本。
        /// </summary>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="nowCost">刷新后的物品成本</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Cost(RecGoodsInfo goodsRec, decimal nowCost, out string msg)
        {
            // Like Valuation, this overwrites any Id the caller set with the new DoId.
            goodsRec.Id = goodsRec.DoId = DAHelper.GetGuid();
            List<string> coll = new List<string>();

            //物品流水
            coll.Add(RecDAL.GetInsertRecSqlNoBalance(goodsRec, false));
            // Unlike Valuation, no TBAccount update is queued, so only the goods Cost changes,
            // replaced by nowCost; e.g. Cost 700 and nowCost 650 stores 650.
            coll.Add(GetInsertRecExtSql(goodsRec));

            //更新物品
            coll.Add("update TBGoods set Cost=" + nowCost + ",UpdateTime=now() where AccId='" + goodsRec.AccId +
                "' and ProId='" + goodsRec.ProId + "';");

            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i == 1;
        }

        /// <summary>
        /// 收钱——增值。
        /// </summary>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="moneyInRec">相关资金流水实体</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Income(RecGoodsInfo goodsRec, RecInfo moneyInRec, out string msg)
        {
            // Here a caller-supplied Id is kept, unlike Valuation and Cost.
            goodsRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(goodsRec.Id))
            {
                goodsRec.Id = (DAHelper.GetGuid());
            }

            List<string> coll = new List<string>();
            // The record row uses the NoBalance builder, and the only TBGoods change is the Income
            // accumulation below.
            coll.Add(RecDAL.GetInsertRecSqlNoBalance(goodsRec, false));
            coll.Add(GetInsertRecExtSql(goodsRec));

            // Income accumulates goodsRec.In; e.g. Income 30 and In 12 gives 42. Quantity, Cost
            // and Valuation are untouched.
            coll.Add("update TBGoods set Income=Income+" + goodsRec.In + " where AccId='" + goodsRec.AccId +
                "' and ProId='" + goodsRec.ProId + "';");
            // An optional money inflow carries the same DoId so the cash receipt matches this
            // income entry.
            if (moneyInRec != null)
            {
                if (string.IsNullOrEmpty(moneyInRec.Id))
                {
                    moneyInRec.Id = DAHelper.GetGuid();
                }
                moneyInRec.DoId = goodsRec.DoId;
                coll.AddRange(RecDAL.GetTranInSql(moneyInRec));
            }

            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i == 1;
        }

        /// <summary>
        /// 付钱——扣值。
        /// </summary>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="moneyOutRec">相关资金流水实体</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Fees(RecGoodsInfo goodsRec, RecInfo moneyOutRec, out string msg)
        {
            // This is the mirror of Income: the same Id/DoId handling, with Fees accumulated from
            // goodsRec.Out.
            goodsRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(goodsRec.Id))
            {
                goodsRec.Id = (DAHelper.GetGuid());
            }

            List<string> coll = new List<string>();
            coll.Add(RecDAL.GetInsertRecSqlNoBalance(goodsRec, false));
            coll.Add(GetInsertRecExtSql(goodsRec));

            // Fees grows by goodsRec.Out; e.g. Fees 8 and Out 5 gives 13.
            coll.Add("update TBGoods set Fees=Fees+" + goodsRec.Out + " where AccId='" + goodsRec.AccId +
                "' and ProId='" + goodsRec.ProId + "';");
            // An optional money outflow is linked by DoId, as in Add.
            if (moneyOutRec != null)
            {
                if (string.IsNullOrEmpty(moneyOutRec.Id))
                {
                    moneyOutRec.Id = DAHelper.GetGuid();
                }
                moneyOutRec.DoId = goodsRec.DoId;
                coll.AddRange(RecDAL.GetTranOutSql(moneyOutRec));
            }

            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i == 1;
        }

        /// <summary>
        /// 物品插入流水扩展sql。
        /// </summary>
        /// <param name="goodsRec">物品流水实体</param>
        /// <returns>sql</returns>
        private string GetInsertRecExtSql(RecGoodsInfo goodsRec)
        {
            // Text values are quoted here and numbers go in via ToString, so the result can be
            // placed directly into the generated INSERT.
            NameValueCollection nvc = new NameValueCollection();

            // RecordID must equal the Id the record statements used, or the extension row will not
            // join back to its record.
            nvc.Add(R_RecId_FD, "'" + goodsRec.Id + "'");
            nvc.Add(R_Quan_FD, goodsRec.Quantity.ToString());
            // The literal column names "ProId" and "Cost" match R_ProId_FD and R_Cost_FD.
            nvc.Add("ProId", "'" + goodsRec.ProId + "'");
            nvc.Add("Cost", goodsRec.Cost.ToString());
            nvc.Add(R_AddOutType_FD, "'" + goodsRec.AddCutType + "'");

            // DALHelper.GetInsertSql turns the name/value pairs into an INSERT on TBRecGoodsExt.
            return DALHelper.GetInsertSql(R_Goods_TB, nvc);
        }

        /// <summary>
        /// 自缴物品验资。
        /// </summary>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="moneyOutRec">相关资金流水实体</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool HousePay(RecGoodsInfo goodsRec, RecInfo moneyOutRec, out string msg)
        {
            // HousePay changes no TBGoods totals: it writes a no-balance record, its extension row
            // and an optional money outflow.
            if (string.IsNullOrEmpty(goodsRec.Id))
            {
                goodsRec.Id = (DAHelper.GetGuid());
            }

            List<string> coll = new List<string>();

            // DoId is assigned after the Id check, but before either the record SQL or the money
            // record uses it.
            goodsRec.DoId = DAHelper.GetGuid();
            coll.Add(RecDAL.GetInsertRecSqlNoBalance(goodsRec, false));
            coll.Add(GetInsertRecExtSql(goodsRec));

            if (moneyOutRec != null)
            {
                if (string.IsNullOrEmpty(moneyOutRec.Id))
                {
                    moneyOutRec.Id = DAHelper.GetGuid();
                }
                moneyOutRec.DoId = goodsRec.DoId;
                coll.AddRange(RecDAL.GetTranOutSql(moneyOutRec));
            }

            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i == 1;
        }

        /// <summary>
        /// 出户物品验资。
        /// </summary>
        /// <param name="g">物品实体</param>
        /// <param name="goodsRec">物品流水实体</param>
        /// <param name="moneyInRec">相关资金流水实体</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true：成功，false：失败</returns>
        public bool HouseOut(GoodsInfo g, RecGoodsInfo goodsRec, RecInfo moneyInRec, out string msg)
        {
            // Same Id/DoId handling as Cut; the goods record is written as an outflow.
            goodsRec.DoId = DAHelper.GetGuid();
            if (string.IsNullOrEmpty(goodsRec.Id))
            {
                goodsRec.Id = (DAHelper.GetGuid());
            }

            List<string> coll = new List<string>();

            coll.AddRange(RecDAL.GetTranOutSql(goodsRec));
            // After this row, an update empties the item: ProSum and Valuation become 0 whatever
            // g.Sum and g.Valuation are, Cost drops by g.Cost and State takes g.State; e.g. Cost
            // 700 with g.Cost 700 ends at 0.
            coll.Add(GetInsertRecExtSql(goodsRec));


            //维持物品的合计
            coll.Add("update TBGoods set ProSum=0,Cost=Cost-" + g.Cost + ",Valuation=0,State='" + DAHelper.FilterStr(g.State) + "' where AccId='" +
                DAHelper.FilterStr(g.AccId) + "' and ProId='" + DAHelper.FilterStr(g.ProId) + "';");
            // An optional money inflow shares the DoId, as in Cut.
            if (moneyInRec != null)
            {
                if (string.IsNullOrEmpty(moneyInRec.Id))
                {
                    moneyInRec.Id = DAHelper.GetGuid();
                }
                moneyInRec.DoId = goodsRec.DoId;
                coll.AddRange(RecDAL.GetTranInSql(moneyInRec));
            }

            int i = DAHelper.ExecTranBySql(coll, out msg);
            return i == 1;
        }
        #endregion
        #region 物品流水
        /// <summary>
        /// 根据账户编号查询物品列表。
        /// </summary>
        /// <param name="accId">账户编号</param>
        /// <returns>物品列表</returns>
        public IList<GoodsInfo> GetGoodsByAcc(string accId)
        {
            // Selects every goods row of one account; an account with no goods gives an empty
            // list.
            string sql = "select * from TBGoods where AccId='" + DAHelper.FilterStr(accId) + "';";
            List<GoodsInfo> list = new List<GoodsInfo>();
            // Each row is mapped by BuildGoodsInfo, and the reader is closed and disposed only
            // after the loop.
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                list.Add(BuildGoodsInfo(r));
            }
            r.Close();
            r.Dispose();
            return list;
        }

        /// <summary>
        /// 根据账户和物品编号查询物品。
        /// </summary>
        /// <param name="accId">账户编号</param>
        /// <param name="proId">物品编号</param>
        /// <returns>物品实体</returns>
        public GoodsInfo GetGoodsOne(string accId, string proId)
        {
            string sql = "select * from TBGoods where AccId='" + DAHelper.FilterStr(accId) + "' and ProId='" + DAHelper.FilterStr(proId) + "';";

            // GetRowBySql yields null when nothing matches, and that null is returned to the
            // caller.
            DataRowView row = DAHelper.GetRowBySql(sql);

            if (row == null)
                return null;
            GoodsInfo info = new GoodsInfo();
            // AccId comes from the argument, not the row; every other field is read by its column
            // constant.
            info.AccId = accId;
            info.Classify = row[Class_FD].ToString();
            // These direct casts require non-null columns of exactly decimal or DateTime type, and
            // an InvalidCastException is thrown otherwise.
            info.Cost = (decimal)row[Cost_FD];
            info.CreateTime = (DateTime)row[CTime_FD];
            info.Fees = (decimal)row[Fees_FD];
            info.Income = (decimal)row[Income_FD];
            info.Name = row[Name_FD].ToString();
            info.ProId = row[ProId_FD].ToString();
            info.State = row[State_FD].ToString();
            // Sum is parsed from its text, so any numeric column type with an integer value is
            // accepted.
            info.Sum = int.Parse(row[Sum_FD].ToString());
            info.Unit = row[Unit_FD].ToString();
            info.UpdateTime = (DateTime)row[UTime_FD];
            info.Valuation = (decimal)row[Valuation_FD];
            info.Remark = row[Remark_FD].ToString();
            return info;
        }

        /// <summary>
        /// 从DbDataReader里创建目标对象
        /// </summary>
        /// <param name="r">DbDataReader</param>
        /// <returns>目标对象</returns>
        private GoodsInfo BuildGoodsInfo(DbDataReader r)
        {
            // Shares its mapping with GetGoodsOne but reads AccId from the row; GetGoodsByAcc and
            // GetAccTypeProList both use it.
            GoodsInfo info = new GoodsInfo();
            info.AccId = r[AccId_FD].ToString();
            info.Classify = r[Class_FD].ToString();
            info.Cost = (decimal)r[Cost_FD];
            info.CreateTime = (DateTime)r[CTime_FD];
            info.Fees = (decimal)r[Fees_FD];
            info.Income = (decimal)r[Income_FD];
            info.Name = r[Name_FD].ToString();
            info.ProId = r[ProId_FD].ToString();
            info.State = r[State_FD].ToString();
            info.Sum = int.Parse(r[Sum_FD].ToString());
            info.Unit = r[Unit_FD].ToString();
            info.UpdateTime = (DateTime)r[UTime_FD];
            info.Valuation = (decimal)r[Valuation_FD];
            info.Remark = r[Remark_FD].ToString();
            return info;
        }
        #endregion
        #region 报表
        /// <summary>
        /// 按账户类型获取物品列表。
        /// </summary>
        /// <param name="accType">账户类型</param>
        /// <returns>物品列表</returns>
        public IList<GoodsInfo> GetAccTypeProList(emAccType accType)
        {
            // Joins accounts so only goods in accounts of the given type are returned; the enum is
            // written as its integer in decimal digits via "D".
            string sql = "select p.*,a.AccName from TBGoods as p inner join TBAccount as a on a.AccID=p.AccId " +
                "where AccType=" + ((int)accType).ToString("D") + ";";
            List<GoodsInfo> list = new List<GoodsInfo>();
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                GoodsInfo info = BuildGoodsInfo(r);
                // AccName exists only because of the join, so it is set after the shared mapping.
                info.AccName = r["AccName"].ToString();
                list.Add(info);
            }
            r.Close();
            r.Dispose();
            return list;
        }
        #endregion
        #endregion
        #region 主档记录相关……

        /// <summary>
        /// 增加物品主档。
        /// </summary>
        /// <param name="g">物品实体</param>
        /// <returns>true:成功，false：失败</returns>
        public bool GoodsAdd(ref GoodsInfo g)
        {
            // ProId is always replaced with a new GUID, so callers such as Add read the new key
            // from g afterward.
            g.ProId = DAHelper.GetGuid();

            NameValueCollection nvc = new NameValueCollection();
            nvc.Add(AccId_FD, "'" + DAHelper.FilterStr(g.AccId) + "'");
            nvc.Add(Class_FD, "'" + DAHelper.FilterStr(g.Classify) + "'");
            nvc.Add(Cost_FD, g.Cost.ToString());
            // CreateTime and UpdateTime come from two separate DateTime.Now calls in
            // ToStringAccessDB format, so they can differ slightly.
            nvc.Add(CTime_FD, "'" + DateTime.Now.ToStringAccessDB() + "'");
            nvc.Add(Fees_FD, g.Fees.ToString());
            nvc.Add(Income_FD, g.Income.ToString());
            nvc.Add(Name_FD, "'" + DAHelper.FilterStr(g.Name) + "'");
            nvc.Add(ProId_FD, "'" + g.ProId + "'");
            nvc.Add(State_FD, "'" + DAHelper.FilterStr(g.State) + "'");
            nvc.Add(Sum_FD, g.Sum.ToString());
            nvc.Add(Unit_FD, "'" + DAHelper.FilterStr(g.Unit) + "'");
            nvc.Add(Remark_FD, "'" + DAHelper.FilterStr(g.Remark) + "'");
            nvc.Add(UTime_FD, "'" + DateTime.Now.ToStringAccessDB() + "'");
            nvc.Add(Valuation_FD, g.Valuation.ToString());
            // Success means the INSERT reported exactly one affected row.
            return (DAHelper.ExecNonQuery(DALHelper.GetInsertSql(Goods_TB, nvc)) == 1);
        }

        /// <summary>
        /// 编辑物品主档。
        /// </summary>
        /// <param name="g">物品实体</param>
        /// <returns>true:成功，false：失败</returns>
        public bool GoodsEdit(GoodsInfo g)
        {
            // Only descriptive fields and Sum are written; Cost, Valuation, Fees and Income keep
            // the values the operation methods maintain.
            NameValueCollection nvc = new NameValueCollection();

            nvc.Add(Class_FD, "'" + DAHelper.FilterStr(g.Classify) + "'");
            nvc.Add(Name_FD, "'" + DAHelper.FilterStr(g.Name) + "'");
            nvc.Add(State_FD, "'" + DAHelper.FilterStr(g.State) + "'");
            nvc.Add(Unit_FD, "'" + DAHelper.FilterStr(g.Unit) + "'");
            nvc.Add(Sum_FD, g.Sum.ToString());
            nvc.Add(Remark_FD, "'" + DAHelper.FilterStr(g.Remark) + "'");
            nvc.Add(UTime_FD, "'" + DateTime.Now.ToStringAccessDB() + "'");
            // The row is located by AccId and ProId, and success means exactly one row was
            // updated.
            return (DAHelper.ExecNonQuery(DALHelper.GetUpdateSql(Goods_TB, nvc, " where " +
                AccId_FD + "='" + DAHelper.FilterStr(g.AccId) + "' and " + ProId_FD + "='" + DAHelper.FilterStr(g.ProId) + "'")) == 1);
        }

        /// <summary>
        /// 删除物品主档和相关流水。
        /// </summary>
        /// <param name="accId">账户编号</param>
        /// <param name="proId">物品编号</param>
        /// <returns>true:成功，false：失败</returns>
        public bool GoodsDel(string accId, string proId)
        {
            // Both keys are filtered once here and then reused in all four statements.
            accId = DAHelper.FilterStr(accId);
            proId = DAHelper.FilterStr(proId);
            List<string> list = new List<string>();
            // Removes each record joined to an extension row of this item within the account,
            // along with the extension rows themselves.
            list.Add("delete i.*,r.* from TBRecGoodsExt as i inner join tbRecord as r on r.RecordID=i.RecordID where " +
                "r.AccID='" + accId + "' and ProId='" + proId + "';");
            list.Add("delete from TBGoods where AccId='" + accId + "' and ProId='" + proId + "';");

            // Plan items go first because their subquery finds PlanIDs through tbPlan; deleting
            // tbPlan first would leave the subquery empty and the items behind.
            list.Add("delete from tbPlanItem where PlanID in(select PlanID from tbPlan where AccMainID='" + accId + "' " +
                "and CateID='" + proId + "');");
            list.Add("delete from tbPlan where AccMainID='" + accId + "' and CateID='" + proId + "';");
            
            // The transaction's message is discarded, so callers only learn whether the result was
            // 1.
            string msg;
            return (DAHelper.ExecTranBySql(list, out msg) == 1);
        }

        #endregion

        #region 物品流水相关



        /// <summary>
        /// 按编号获取物品流水。
        /// </summary>
        /// <param name="recId">流水编号</param>
        /// <returns>流水实体</returns>
        public RecGoodsInfo GetRecOne(string recId)
        {
            // The base record is loaded through RecDAL; if it is not found, the overload below
            // returns null.
            return GetRecOne(new RecDAL().GetOne(recId));
        }

        /// <summary>
        /// 按编号获取物品流水。
        /// </summary>
        /// <param name="rec">流水实体</param>
        /// <returns>流水实体</returns>
        public RecGoodsInfo GetRecOne(RecInfo rec)
        {
            if (rec == null)
                return null;
            // The extension row is found by the base record's Id.
            string sql = "select * from " + R_Goods_TB + " where " + R_RecId_FD + "='" + rec.Id + "';";

            DataRowView row = DAHelper.GetRowBySql(sql);

            if (row == null)
                return null;

            // The RecGoodsInfo is built from the base record, and only the goods-specific columns
            // are added below.
            RecGoodsInfo info = new RecGoodsInfo(rec);


            info.Cost = (decimal)row[R_Cost_FD];
            info.ProId = row[R_ProId_FD].ToString();
            // Quantity is parsed from text into decimal, so fractional values are kept.
            info.Quantity = decimal.Parse(row[R_Quan_FD].ToString());
            info.AddCutType = row[R_AddOutType_FD].ToString();

            return info;
        }

        /// <summary>
        /// 查询账户与物品在时间段内的物品流水。
        /// </summary>
        /// <param name="statDate">时间段</param>
        /// <param name="accId">账户编号</param>
        /// <param name="proId">物品编号</param>
        /// <returns>物品流水表</returns>
        public IList<RecGoodsInfoExt> GetRecGoodsByAccPro(DateTime[] statDate, string accId, string proId)
        {
            List<RecGoodsInfoExt> list = new List<RecGoodsInfoExt>();
            // A proId of "all" drops the goods filter. The dates are Access literals in #...#, and
            // both ends are inclusive, so statDate needs at least two elements.
            string sql = "select r.*,i.* from tbRecord as r inner join TBRecGoodsExt as i on r.RecordID=i.RecordID " +
                "where  AccID='" + DAHelper.FilterStr(accId) + "' " + (proId == "all" ? "" : " and i.ProId='" + DAHelper.FilterStr(proId) + "'") +
                " and OccuDate>=#" + statDate[0].ToStringAccessDB()
                + "# and OccuDate<=#" + statDate[1].ToStringAccessDB() + "#;";
            // The inner join returns only records that have a goods extension row.
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                list.Add(GetInfo(r));
            }
            r.Close();
            r.Dispose();
            return list;
        }

        /// <summary>
        /// 查询指定账户内的流水。
        /// </summary>
        /// <param name="dateRange">启止日期</param>
        /// <param name="perId">人员编号</param>
        /// <param name="accId">账户编号</param>
        /// <param name="recType">单据类型</param>
        /// <returns>物品流水表</returns>
        public IList<RecGoodsInfoExt> GetFlowRecGoodsByAcc(DateTime[] dateRange, string perId, string accId, emRecType recType)
        {
            List<RecGoodsInfoExt> list = new List<RecGoodsInfoExt>();
            // The record subquery comes from RecDAL; the left join keeps records that have no
            // goods row, and those come back with null extension columns.
            string selRec = "(" + RecDAL.GetRecInnerCateSql(dateRange, perId, accId, recType) + ") as r ";
            string selGoods = "(select p.ProName,i.* from TBGoods as p " +
                " inner join TBRecGoodsExt as i on p.ProId=i.ProId where p.AccId='" + DAHelper.FilterStr(accId) + "') as i ";
            string sql = "select * from " + selRec + " left join " + selGoods +
                " on r.RecordID=i.RecordID order by OccuDate asc,UtcTime asc;";
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                RecGoodsInfoExt info = GetInfo(r);

                // CateName comes from the record subquery and ProName from the goods subquery,
                // which are empty text for records without goods.
                info.CateName = r["CateName"].ToString();
                info.ProName = r[Name_FD].ToString();
                list.Add(info);
            }
            r.Close();
            r.Dispose();
            return list;
        }

        /// <summary>
        /// 查询指定账户类型内的流水。
        /// </summary>
        /// <param name="dateRange">启止日期</param>
        /// <param name="perId">人员编号</param>
        /// <param name="accType">账户类型</param>
        /// <param name="recType">单据类型</param>
        /// <returns>物品流水表</returns>
        public IList<RecGoodsInfoExt> GetFlowRecGoodsByAccType(DateTime[] dateRange, string perId, emAccType accType, emRecType recType)
        {
            List<RecGoodsInfoExt> list = new List<RecGoodsInfoExt>();
            // Access requires nested parentheses for several joins. Records are filtered by
            // account type, date range, optional person ("all" means any) and record type, and
            // each is then joined to its category, goods extension and goods.
            string sql = "select r.*,i.*,c.CateName,p.ProName from " +
                "( ( (select r.*,a.AccName from TBAccount as a " +
                "inner join tbRecord as r on a.AccID=r.AccID where a.AccType=" + ((int)accType).ToString("D") +
                " and OccuDate>=#" + dateRange[0].ToStringAccessDB() + "# and OccuDate<=#" +
                    dateRange[1].ToStringAccessDB() + "#" + (perId == "all" ? "" : " and OccuPerID='" + DAHelper.FilterStr(perId) + "'") +
                    RecDAL.GetRecTypeWhereSql(recType) + ") as r  inner join  " +
                "tbCateInOut as c on r.CateID=c.CateID)  left join TBRecGoodsExt as i on i.RecordID=r.RecordID ) " +
                "left join TBGoods as p on i.ProId=p.ProId order by OccuDate asc,UtcTime asc;";
            // Results come sorted by OccuDate, then UtcTime, so entries on the same day keep their
            // time order.
            DbDataReader r = DAHelper.GetDataReader(sql);
            while (r.Read())
            {
                RecGoodsInfoExt info = GetInfo(r);

                info.CateName = r["CateName"].ToString();
                // AccName is available here because the innermost subquery joined TBAccount.
                info.AccName = r["AccName"].ToString();
                info.ProName = r[Name_FD].ToString();
                list.Add(info);
            }
            r.Close();
            r.Dispose();
            return list;
        }

        /// <summary>
        /// 根据DbDataReader提供的数据创建物品流水扩展实体。
        /// </summary>
        /// <param name="r">DbDataReader</param>
        /// <returns>物品流水扩展实体</returns>
        private RecGoodsInfoExt GetInfo(DbDataReader r)
        {
            // Both tbRecord and TBRecGoodsExt contain RecordID, so the column is read by the
            // qualified name "r.RecordID".
            RecGoodsInfoExt info = new RecGoodsInfoExt();
            info.Id = r["r." + R_RecId_FD].ToString();
            info.CateId = r["CateID"].ToString();
            info.AccId = r["AccID"].ToString();
            info.Remark = r[Remark_FD].ToString();
            info.OccuPerName = r["OccuPerName"].ToString();
            info.OccuDate = (DateTime)r["OccuDate"];
            info.AccBalance = (decimal)r["accBalance"];
            // In/InDef and Out/OutDef are read only when their column is not DBNull, so a
            // one-sided record leaves the other pair at its default.
            if (!(r["RecIn"] is DBNull))
            {
                info.In = (decimal)r["RecIn"];
                info.InDef = (decimal)r["RecInDef"];
            }
            if (!(r["RecOut"] is DBNull))
            {
                info.Out = (decimal)r["RecOut"];
                info.OutDef = (decimal)r["RecOutDef"];
            }
            // Records without goods, which the left joins return, get 0 cost and 0 quantity
            // instead of a DBNull cast error.
            info.Cost = r[R_Cost_FD] is DBNull ? 0 : (decimal)r[R_Cost_FD];
            // Quantity is parsed as an integer and then widened to decimal, unlike GetRecOne,
            // which parses it as a decimal.
            info.Quantity = r[R_Quan_FD] is DBNull ? 0 : (decimal)int.Parse(r[R_Quan_FD].ToString());
            info.ProId = r[R_ProId_FD].ToString();
            // FlagBit is cast directly, so the column must hold a byte value.
            info.FlagBit = (byte)r["FlagBit"];
            return info;
        }
        #endregion

    }
}
