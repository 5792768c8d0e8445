// Stands in for the Sina real-time quote server (hq.sinajs.cn) that 001 RealTimePriceSina asks with
// GET /list=code,code,... The reply is built from the request's codes, in their order, with the
// prices of the data file www/quotes/prices.txt (lines "code,name,price[,last close]", code with
// its market head: sh600000, sz000001, of110011). Stocks, bonds and warrants come back in the long quote form
// (price in field 3), funds (of...) in the short net-value form (value in field 1), and a code
// that the file doesn't hold as an empty quote.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Selvetix.Stubs.NetHosts
{
    static class QuoteHost
    {
        public static byte[] Answer(HttpListenerContext c, string pricesFile)
        {
            string url = Uri.UnescapeDataString(c.Request.RawUrl);
            int at = url.IndexOf("list=", StringComparison.Ordinal);
            if (at < 0)
                return null;
            var prices = File.ReadAllLines(pricesFile, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).Select(l => l.Split(','))
                .GroupBy(f => f[0].Trim()).ToDictionary(g => g.Key, g => g.Last());
            string now = DateTime.Now.ToString("yyyy-MM-dd"), time = DateTime.Now.ToString("HH:mm:ss");
            var sb = new StringBuilder();
            foreach (string code in url.Substring(at + 5).Split(',').Where(s => s.Length > 0))
            {
                string[] f;
                string quote = "";
                if (prices.TryGetValue(code, out f))
                {
                    string name = f[1].Trim(), p = f[2].Trim(), last = f.Length > 3 ? f[3].Trim() : p;
                    bool up = decimal.Parse(p) >= decimal.Parse(last);
                    if (code.StartsWith("of")) // name, value, total value, last value, date, change
                        quote = string.Join(",", name, p, p, last, now, "0.00");
                    else // name, open, last close, price, high, low, bid, ask, volume, amount, 5 bids, 5 asks, date, time
                        quote = string.Join(",", new[] { name, last, last, p, up ? p : last, up ? last : p, p, p, "0", "0" }
                            .Concat(Enumerable.Repeat(new[] { "0", p }, 10).SelectMany(x => x))
                            .Concat(new[] { now, time, "00" }));
                }
                sb.Append("var hq_str_").Append(code).Append("=\"").Append(quote).Append("\";\n");
            }
            c.Response.ContentType = "application/javascript; charset=utf-8";
            return Encoding.UTF8.GetBytes(sb.ToString());
        }
    }
}
