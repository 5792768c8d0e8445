// Stands in for two file servers. The update server (Settings.NaviInfoUrl, ToolHtmUrl and the
// ServerConfigUrl of the update client configs that 002 UpdateOneFile reads) serves the files of
// www/update, and GET /desc/<file> gives the update description of one of them (the
// ServerLastUpdateTime, FileSize and ServerFileUrl that UpdateOneFile reads), taken from the file
// itself. The info feed server serves the RSS files of www/feeds that the navigation outline
// (InfoNaviSysOpml.xml) lists. A database file that the update server hands out is kept as the
// SQL script <file>.sql beside it and built (SQLite) when the host starts.
using System;
using System.IO;
using System.Net;
using System.Text;
using Mono.Data.Sqlite;

namespace Selvetix.Stubs.NetHosts
{
    static class FileHost
    {
        public static byte[] Answer(HttpListenerContext c, string dir, bool withDesc)
        {
            string rel = Uri.UnescapeDataString(c.Request.Url.AbsolutePath).TrimStart('/');
            bool desc = withDesc && rel.StartsWith("desc/");
            string path = Path.Combine(dir, (desc ? rel.Substring(5) : rel).Replace('/', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
                return null;
            c.Response.ContentType = path.EndsWith(".xml") || desc ? "text/xml; charset=utf-8"
                : path.EndsWith(".htm") ? "text/html; charset=utf-8" : "application/octet-stream";
            if (!desc)
                return File.ReadAllBytes(path);
            return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<UpdateServerConfig>\n"
                + "  <ServerLastUpdateTime>" + File.GetLastWriteTime(path).ToString("yyyy-MM-dd HH:mm:ss") + "</ServerLastUpdateTime>\n"
                + "  <FileSize>" + new FileInfo(path).Length + "</FileSize>\n"
                + "  <ServerFileUrl>http://" + c.Request.Url.Authority + "/" + rel.Substring(5) + "</ServerFileUrl>\n"
                + "</UpdateServerConfig>\n");
        }

        /// <summary>Builds each database X of dir from its script X.sql when X is missing or older.</summary>
        public static void BuildDatabases(string dir)
        {
            if (!Directory.Exists(dir))
                return;
            foreach (string sql in Directory.GetFiles(dir, "*.sql"))
            {
                string db = sql.Substring(0, sql.Length - 4);
                if (File.Exists(db) && File.GetLastWriteTime(db) >= File.GetLastWriteTime(sql))
                    continue;
                File.Delete(db);
                using (var con = new SqliteConnection("Data Source=" + db))
                {
                    con.Open();
                    using (var cmd = new SqliteCommand(File.ReadAllText(sql, Encoding.UTF8), con))
                        cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
