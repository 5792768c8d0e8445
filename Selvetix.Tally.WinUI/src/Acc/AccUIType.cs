/*
 * Builds one fixed tree of AccTypeItem nodes in the static constructor. Its root holds an asset
 * class and a debt class, and deposit and investment directories sit under assets. Directory nodes
 * carry emAccType.All and their own emAccTypeClass, while leaves carry a concrete account type.
 * All exposes that tree, and GetRemark maps account types to description text.
 * GetClassInterTypeIDStr walks the part of the tree that AccSys.GetAccTypeByClass finds for a
 * class and flattens it into a comma-separated list of integer type codes, descending into
 * sub-directories by their class.
 */
using System.Collections.Generic;
using System.Text;

using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Acc
{
    /// <summary>
    /// 管理账户、账户类型相关，如账户类别名，账户类型名，账户类型说明文字，账户的UI对象
    /// </summary>
    internal static class AccUIType
    {
        /// <summary>
        /// The static constructor runs before the first access to any member of this class, so All
        /// is already filled when read. Inner directories are filled first and then attached, so
        /// their children are present once the root is assigned. Tax and Futures have remarks in
        /// GetRemark but no node in this tree.
        /// </summary>
        static AccUIType()
        {
            AccTypeItem accClass_asset = new AccTypeItem("资产", emAccType.All,
                emAccTypeClass.Asset, true, true);
            // This directory has class Deposit rather than its parent's Asset.
            // GetClassInterTypeIDStr reaches a sub-directory only through its class, so that class
            // is what selects its children.
            AccTypeItem dir_deposit = new AccTypeItem("存款", emAccType.All,
                emAccTypeClass.Deposit, true, true); //class is Deposit
            dir_deposit.AddItem(new AccTypeItem("活期存款", emAccType.DepositCurr,
                emAccTypeClass.Deposit, false, true));
            dir_deposit.AddItem(new AccTypeItem("定期存款", emAccType.DepositFixed,
                emAccTypeClass.Deposit, false, true));
            dir_deposit.AddItem(new AccTypeItem("多户卡/折", emAccType.MoreAccCard,
              emAccTypeClass.Deposit, false, true));
            
            // Like the deposit directory, this one has its own class, Invest, which the recursion
            // in GetClassInterTypeIDStr uses to find it.
            AccTypeItem dir_investment = new AccTypeItem("投资", emAccType.All,
                emAccTypeClass.Invest, true, true);//class is Investment
            dir_investment.AddItem(new AccTypeItem("股票证劵", emAccType.Stock,
                emAccTypeClass.Invest, false, true));
            dir_investment.AddItem(new AccTypeItem("开放基金", emAccType.Fund,
                emAccTypeClass.Invest, false, true));
            dir_investment.AddItem(new AccTypeItem("银行理财", emAccType.BankFinancing,
                emAccTypeClass.Invest, false, true));
            dir_investment.AddItem(new AccTypeItem("债券", emAccType.Bonds,
                emAccTypeClass.Invest, false, true));
            dir_investment.AddItem(new AccTypeItem("外汇", emAccType.ForeignCurrency,
                emAccTypeClass.Invest, false, true));
            dir_investment.AddItem(new AccTypeItem("贵金属", emAccType.Gold,
                emAccTypeClass.Invest, false, true));            
            dir_investment.AddItem(new AccTypeItem("房地产", emAccType.House,
                emAccTypeClass.Invest, false, true));
            dir_investment.AddItem(new AccTypeItem("其它投资", emAccType.OtherInvest,
                emAccTypeClass.Invest, false, true));
            
            // Leaves and directories are interleaved, so the asset children run: cash, the deposit
            // directory, other funds, fixed assets, the investment directory, claims, insurance.
            accClass_asset.AddItem(new AccTypeItem("现金", emAccType.Money,
                emAccTypeClass.Asset, false, true));
            accClass_asset.AddItem(dir_deposit);
            accClass_asset.AddItem(new AccTypeItem("其他资金", emAccType.OtherFunds,
                emAccTypeClass.Asset, false, true));
            accClass_asset.AddItem(new AccTypeItem("固定资产", emAccType.GoodsAssets,
                emAccTypeClass.Asset, false, true));
            accClass_asset.AddItem(dir_investment);
            accClass_asset.AddItem(new AccTypeItem("债权:借出应收垫付", emAccType.Claims,
                emAccTypeClass.Asset, false, true));
            accClass_asset.AddItem(new AccTypeItem("保险", emAccType.Insure,
                emAccTypeClass.Asset, false, true));
            AccTypeItem accClass_debt = new AccTypeItem("负债", emAccType.All,
                emAccTypeClass.Debt, true, true);
            accClass_debt.AddItem(new AccTypeItem("信用卡", emAccType.CreditCard,
                emAccTypeClass.Debt, false, true));
            accClass_debt.AddItem(new AccTypeItem("债务:借入应付贷款", emAccType.Debt,
                emAccTypeClass.Debt, false, true));
            
            // The root is built last and holds only the two class nodes, each complete by now.
            _all = new AccTypeItem("全部账户", emAccType.All
                , emAccTypeClass.All, true, true);
            _all.AddItem(accClass_asset);
            _all.AddItem(accClass_debt);
        }
        #region class and type name
        private static AccTypeItem _all;
        /// <summary>
        /// Every call returns the same shared tree instance, so a change made through it is seen by
        /// all callers.
        /// </summary>
        public static AccTypeItem All
        {
            get { return _all; }
        }
        #endregion

        #region 帐户类型 文字说明
        public static string GetRemark(emAccType t)
        {
            switch (t)
            {
                case emAccType.Money:
                    return "现金账户用来管理日常的现金收支，可随时掌握现金余额。";
                case emAccType.DepositCurr:
                    return "活期存款账户用来管理您的活期储蓄，如活期存折，活期储值卡等。";
                case emAccType.DepositFixed:
                    return "定期存款账户管理您的定期存款。如整存整取、定活两便等。可到期提示、计算利息。";
                case emAccType.MoreAccCard:
                    return "多户卡/折是集多币种、多储种、多功能于一体的银行卡或存折，便于统一管理。您可以添加、修改、删除子账户。";
                case emAccType.BankFinancing:
                    return "银行理财产品账户用于管理您的银行理财产品。";
                case emAccType.OtherFunds:
                    return "其它资金用于管理电子/网络货币、各种储值卡、购物卡等。如支付宝、公交卡。";
                case emAccType.Fund:
                    return "基金账户管理您的开放式基金交易、持仓、盈亏等情况。";
                case emAccType.Stock:
                    return "股票证劵账户用于管理证劵交易、持仓、盈亏等情况。";

                case emAccType.GoodsAssets:
                    return "固定资产账户用于管理您的各类物品，如房产、汽车、收藏等。可对物品设置折旧。";
                case emAccType.Bonds:
                    return "债券账户管理债券投资。包括国债、企业债券等。上市债券应通过股票证劵账户管理。";
                case emAccType.Gold:
                    return "贵金属投资账户用于管理贵金属的投资，如纸黄金等";
                case emAccType.Futures:
                    return "期货账户用于管理期货投资，如商品期货、债券或股指期货等。";
                case emAccType.CreditCard:
                    return "信用卡账户用来管理您的银行信用卡（具有信用透支功能）的各类账务。";
                case emAccType.Insure:
                    return "保险账户用于管理您的保险缴费、获赔等情况，包括社会保险在内。";
                case emAccType.Tax:
                    return "税务账户管理您的纳税。如个人所得税等。";
                case emAccType.Debt:
                    return "债务账户管理各类债务，如借款、应付款、贷款...。可设置到期提醒。";
                case emAccType.Claims:
                    return "债权账户管理各类债权。如借钱、贷款给他人，应收款、垫付款...可设置到期提醒。";
                case emAccType.House:
                    return "房地产账户管理房地产交易活动，如买卖、出租等。";
                case emAccType.OtherInvest:
                    return "其它投资账户管理其它投资，如古玩、邮票、字画等。";
                case emAccType.ForeignCurrency:
                    return "外汇账户管理您的外汇交易账号。登记外汇持仓及交易情况。";
                default:
                    // Any type without a case, All included, gets an empty string rather than an
                    // exception.
                    return "";

            }
        }
        #endregion

        #region type string

        /// <summary>
        /// Leaf codes are written in tree order, and a sub-directory's codes appear where that
        /// directory sits. For example, the debt class has two leaves, CreditCard and Debt, so it
        /// yields their two integer codes joined by one comma.
        /// </summary>
        public static string GetClassInterTypeIDStr(emAccTypeClass t){
            StringBuilder str = new StringBuilder(20);
            AccTypeItem item = AccSys.GetAccTypeByClass(t, _all);
            foreach (AccTypeItem si in item.Items)
            {
                if(!si.IsDir){
                    // Format "D" writes the plain decimal value of the enum, with a minus sign if
                    // it is negative. Each code is followed by a comma.
                    str.Append(((int)si.AccType).ToString("D") + ",");                    
                }else{
                    // A sub-directory's codes come without a trailing comma, so one is added
                    // after them; an empty sub-directory adds nothing.
                    string sub = GetClassInterTypeIDStr(si.TypeClass);
                    if (sub != "") str.Append(sub + ",");
                }
            }
            // This return covers a class with no leaves at any depth. It also keeps Remove from
            // being called with index -1, which would throw.
            if (str.Length <= 0) return "";
            // Drops the trailing comma.
            return str.Remove(str.Length - 1,1).ToString();
        }
        #endregion
    }
}
