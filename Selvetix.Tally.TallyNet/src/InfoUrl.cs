/*
 * Maps an asset type name to the address of a page about it. Stock and fund types put the given
 * code into a template, the other known types get a fixed page whatever the code, and any
 * unrecognised type yields an empty string.
 */
using System;

namespace Selvetix.Tally.TallyNet {
    public sealed class InfoUrl {

        const string GoogleUrl = "http://www.google.com.hk/finance?q=code&hl=zh-CN#";
		const string StockUrl = "http://stockdata.stock.hexun.com/code.shtml";
		const string FundUrl = "http://jingzhi.funds.hexun.com/code.shtml";

        /// <summary>
        /// 获取对应url
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetInfoUrl(string type, string code) {
            switch (type) {
                case "Stock":
					// Replace swaps every occurrence of the word "code" in the template, so the
					// placeholder must not appear anywhere else in the address.
					return StockUrl.Replace("code", code);
                case "Fund":
					return FundUrl.Replace ("code", code);
                case "Bonds":
                    return "http://finance.sina.com.cn/bond/index.shtml";
                case "BankFinancing":
                    return "http://data.bank.hexun.com/lccp/AllLccp.aspx";
                case "ForeignCurrency":
                    return "http://forex.hexun.com/";
                case "Gold":
                    return "http://gold.hexun.com/";
                case "House":
                    return "http://house.hexun.com/";
                case "OtherInvest":
                    return "http://shoucang.hexun.com/";
                default:
                    return "";
            }
        }
    }
}
