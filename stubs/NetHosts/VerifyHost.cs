// Stands in for the licence web service FnUpdateVerify.asmx (SOAP 1.1, namespace of the request)
// that 005 SysWebVerify.FnUpdateVerify calls: GetRegStr (the registration screen's online text) and
// VerifySysUpdate (the check on start). It always refuses: every call answers with the refusal
// text, so nothing is registered or verified through it.
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace Selvetix.Stubs.NetHosts
{
    static class VerifyHost
    {
        public const string Refusal = "在线验证被拒绝：本机的验证服务不发放注册，请使用注册文件注册。";

        public static byte[] Answer(HttpListenerContext c)
        {
            var doc = new XmlDocument();
            using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8))
                doc.LoadXml(r.ReadToEnd());
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            XmlNode op = doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
            if (op == null)
                return null;
            c.Response.ContentType = "text/xml; charset=utf-8";
            return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + op.LocalName + "Response xmlns=\"" + SecurityElement.Escape(op.NamespaceURI) + "\"><" + op.LocalName + "Result>"
                + SecurityElement.Escape(Refusal) + "</" + op.LocalName + "Result></" + op.LocalName + "Response></soap:Body></soap:Envelope>");
        }
    }
}
