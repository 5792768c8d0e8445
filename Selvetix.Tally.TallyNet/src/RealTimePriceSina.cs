/*
 * Looks up current prices for a set of securities. The caller's collection maps each key (a code,
 * optionally followed by '&' and more) to its market type. Each code gets a market prefix, and the
 * codes are requested in batches with one download per batch. The responses are joined and split
 * back into records, and each key's type is then overwritten with a price taken from its record.
 * The same collection is returned, modified in place, so the original type values are lost.
 */
using System;
using System.Net;
using System.Collections.Specialized;
using System.Text;

namespace Selvetix.Tally.TallyNet {
    /// <summary>
    /// 实时信息
    /// </summary>
    sealed class RealTimePriceSina {
        // The setting is read once, from the program's config file itself: on Mono, once the web-service
        // client has run, ConfigurationManager.AppSettings no longer holds the program's appSettings.
        static readonly string sina_url = ReadSinaUrl();

        static string ReadSinaUrl() {
            var url = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["RealTimePriceUrl"];
            // When the RealTimePriceUrl key is absent, a built-in base address is used instead;
            // the comma-separated code list is appended straight onto it.
            return url != null ? url.Value : "http://hq.sinajs.cn/list=";
        }

        internal NameValueCollection GetNowPrice(NameValueCollection codeColl) {
            int i = 0;
            NameValueCollection tmpColl = new NameValueCollection();

            WebClient client = new WebClient();
            StringBuilder str = new StringBuilder();
            
            foreach (string code in codeColl.AllKeys) {            
                // Since i is incremented before the test, the first request is sent on the 10th
                // key and holds keys 1 to 9. The 10th key then starts a new batch, so the 20th key
                // sends keys 10 to 19.
                if ((++i % 10) == 0 && i != 0) {
                    str.Append(client.DownloadString(sina_url + GetCode(tmpColl)));
                    tmpColl.Clear();
                }
                tmpColl.Add(code, codeColl[code]);
            }

            // Sends the last partial batch. With an empty input no request is made, and BuildPrice
            // receives an empty string.
            if (tmpColl.Count > 0) {
                str.Append(client.DownloadString(sina_url + GetCode(tmpColl)));
            }
          
            return BuildPrice(codeColl, str.ToString());
        }

        /// <summary>
        /// 构建当前价格
        /// </summary>
        /// <param name="codeColl"></param>
        /// <param name="downloadStr"></param>
        /// <returns></returns>
        private NameValueCollection BuildPrice(NameValueCollection codeColl, string downloadStr) {
            // Records are matched to keys purely by position: segment i belongs to the i-th key.
            // This depends on the batches keeping key order and on their downloads being appended
            // in sequence.
            var values = downloadStr.Split(';');
            if (values.Length < 1) {
                return null;
            }

            int i = 0;
            string[] strs;
            foreach (string code in codeColl.AllKeys) {                
                strs = values[i].Split(',');
                
                // Records with more than 10 fields take field 3, and those with 4 to 10 fields
                // take field 1. Anything shorter clears the value to an empty string.
                if (strs.Length > 10) {
                    codeColl[code] = strs[3];                
                } else if (strs.Length > 3) {
                    codeColl[code] = strs[1];
                } else {
                    codeColl[code] = "";
                }
                
                i++;
            }
        
            return codeColl;
        }
    
        /// <summary>
        /// 获取交易编号
        /// </summary>
        /// <param name="codeColl"></param>
        /// <returns></returns>
        private string GetCode(NameValueCollection codeColl) {
            StringBuilder sb = new StringBuilder();
            
            foreach (string key in codeColl.AllKeys) {
                // Only the text before the first '&' is used as the code; the value stored under
                // the key supplies the market type.
                var values = key.Split('&');
                sb.Append(GetCodeOne(codeColl[key], values[0]));
            }

            return sb.ToString();
        }
        /// <summary>
        /// 获取交易编号
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private string GetCodeOne(string type, string code) {
            string head = "";
            // A type not listed here leaves the prefix empty, so the code is sent without one.
            switch (type) {
                case "深A股":
                case "深B股":
                case "深其他":
                    head = "sz";
                    break;
                case "沪A股":
                case "沪B股":
                case "沪其他":
                    head = "sh";
                    break;
                case "深沪基金":
                case "开放基金":
                    head = GetFundHead(code);
                    break;
                case "深沪债卷":
                    head = GetBondHead(code);
                    break;
                case "深沪权证":
                    head = GetRightHead(code);
                    break;
            }

            // The trailing comma separates entries in the request list; for example, type "沪A股"
            // with code "600000" gives "sh600000,".
            return head + code + ",";
        }

        private string GetRightHead(string code) {
            // Only the first digit decides the prefix, so "580001" gives "sh" and "030001" gives
            // "sz".
            return (code.Substring(0, 1) == "5") ? "sh" : "sz";
        }

        private string GetBondHead(string code) {
            string head = code.Substring(0, 2);
            // For example, "360001" gives "sz", "101234" gives "sz", "105000" gives "sh" and
            // "120001" gives "sh".
            if (head == "36") {
                return "sz";
            } else if (head == "10") {
                head = code.Substring(0, 3);
                if (head == "100" || head == "101" || head == "108" || head == "109" || head == "111" || head == "112") {
                    return "sz";
                } else {
                    return "sh";
                }
            } else {
                return "sh";
            }
        }
        private string GetFundHead(string code) {
            // Only these three codes get "sh"; every other fund code gets the prefix "of".
            return (code == "150001" || code == "150002" || code == "150003") ? "sh" : "of";
        }
    }
    
}
