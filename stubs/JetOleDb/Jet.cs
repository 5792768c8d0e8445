// Stands in for the Microsoft Jet 4.0 OLE DB provider (Provider=Microsoft.Jet.OLEDB.4.0), which the
// program's Access databases need and which exists only on Windows. The file that "Data Source=" names
// is opened as a SQLite database (Mono.Data.Sqlite); a missing file is created from the SQL script of
// the same name beside it (data\PearlBase.dbk from data\PearlBase.sql), as the blank database that
// ships with the program. The workgroup file, user and password parts of the connection string are not
// used. Sql() rewrites the Jet dialect that the program sends, and only that: #date# literals, TOP n,
// DELETE and UPDATE over a join, Jet's "alias.column" names for a column that two joined sources share,
// the Jet types of count/sum/max/min and CLng results, MSysObjects, text + 'text', byte columns, text
// columns (compared and sorted without case, as Jet's) and ALTER COLUMN in DDL, Yes/No columns in ORDER
// BY (Jet's True is -1), a date inserted as text in the current culture, and the functions Now(), Year(),
// Month(), CStr(), CLng(), Len() and Format(date, 'yyyymm').
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Selvetix.Stubs.JetOleDb
{
    public static class Jet
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex FromAt = new Regex(@"\Gfrom\b", I);

        static Jet()
        {
            foreach (Type t in new[] { typeof(Now), typeof(Year), typeof(Month), typeof(CStr), typeof(CLng), typeof(Len), typeof(Format) })
                SqliteFunction.RegisterFunction(t);
        }

        /// <summary>Opens the database that the connection string names; a missing one is made from its script.</summary>
        public static DbConnection Open(string connStr)
        {
            string path = DataSource(connStr), script = Path.ChangeExtension(path, ".sql");
            bool isNew = !File.Exists(path);
            if (isNew && !File.Exists(script))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            // WAL: a reader open on one connection does not keep another from writing, as in Jet.
            SqliteConnection c = new SqliteConnection("Data Source=" + path + ";Journal Mode=WAL");
            c.Open();
            if (isNew)
            {
                try { Create(c, File.ReadAllText(script, Encoding.UTF8)); }
                catch { c.Dispose(); File.Delete(path); throw; }
            }
            return c;
        }

        /// <summary>The file of "Data Source=" in a Jet connection string, with this system's path separators.</summary>
        public static string DataSource(string connStr)
        {
            return Regex.Match(connStr, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim()
                .Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>A command on c that runs the Jet statement sql.</summary>
        public static DbCommand Command(DbConnection c, string sql)
        {
            DbCommand cmd = c.CreateCommand();
            cmd.CommandText = Sql((SqliteConnection)c, sql);
            return cmd;
        }

        static void Create(SqliteConnection c, string script)
        {
            using (DbTransaction t = c.BeginTransaction())
            {
                foreach (string st in Regex.Split(Regex.Replace(script, @"^\s*--.*$", "", RegexOptions.Multiline), @";\s*\r?\n"))
                    if (st.Trim().Length > 0)
                        using (DbCommand cmd = Command(c, st)) { cmd.Transaction = t; cmd.ExecuteNonQuery(); }
                t.Commit();
            }
        }

        internal static string Sql(SqliteConnection c, string sql)
        {
            string s = sql.Trim().TrimEnd(';').Trim();
            bool ddl = Regex.IsMatch(s, @"^(create|alter)\s+table\b", I);
            s = Outside(s, t =>
            {
                t = Regex.Replace(t, @"#([\d :/-]+)#", "'$1'");
                t = Regex.Replace(t, @"\[(\w+)\.(\w+)\]", "$1.$2 as [$1.$2]");
                t = Regex.Replace(t, @"\bMSysObjects\b", "(select name collate nocase as Name, 1 as Type, 0 as Flags from sqlite_master where type='table')", I);
                t = Regex.Replace(t, @"\+\s*$", "||");
                t = t.Replace("--", "- -"); // Jet has no comments: Balance--5 subtracts a negative amount
                // Jet compares and sorts text without regard to case; SQLite does so on a NOCASE column.
                return ddl ? Regex.Replace(Regex.Replace(t, @"\bbyte\b", "tinyint", I),
                    @"(?<=[\w\]]\s+)(?:varchar|char|text|memo)\b(?:\s*\(\s*\d+\s*\))?", "$0 collate nocase", I) : t;
            });
            if (Regex.IsMatch(s, @"^alter\s+table\s+\S+\s+alter\s+column\s", I))
                return "select 0"; // a SQLite column takes text of any length
            Match m = Regex.Match(s, @"^delete\s+(\w+\.\*(?:\s*,\s*\w+\.\*)*)\s+(from\s.*)$", I);
            if (m.Success)
                return DeleteJoin(m.Groups[1].Value.Split(',').Select(a => a.Trim().Split('.')[0]).ToArray(), m.Groups[2].Value);
            m = Regex.Match(s, @"^update\s+(\w+)\s+as\s+(\w+)\s+(inner\s+join\s.*?)\s+set\s+(.*?)\s+where\s+(.*)$", I);
            if (m.Success)
                return "update " + m.Groups[1] + " set " + m.Groups[4] + " where rowid in (select " + m.Groups[2] + ".rowid from "
                    + m.Groups[1] + " as " + m.Groups[2] + " " + m.Groups[3] + " where " + m.Groups[5] + ")";
            m = Regex.Match(s, @"^insert\s+into\s+(\w+)\s*\(([^)]*)\)\s*values\s*\((.*)\)$", I);
            if (m.Success)
                return s.Substring(0, m.Groups[3].Index) + TextDates(c, m.Groups[1].Value, m.Groups[2].Value.Split(','), m.Groups[3].Value) + ")";
            if (!Regex.IsMatch(s, @"^select\s", I))
                return s;
            // Jet's True is -1, so ordered by a Yes/No column its True rows come first; SQLite's 1 sorts them last.
            m = Regex.Match(s, @"\border\s+by\s+([^()]*)$", I);
            if (m.Success)
                s = s.Substring(0, m.Groups[1].Index) + Regex.Replace(m.Groups[1].Value, @"(?<![\w.])\w+(?=\s+(?:asc|desc)\b|\s*(?:,|$))",
                    x => ColType(c, x.Value) == "bit" ? "-" + x.Value : x.Value);
            m = Regex.Match(s, @"^select\s+top\s+(\d+)\s+", I);
            if (m.Success)
                s = "select " + s.Substring(m.Length) + " limit " + m.Groups[1].Value;
            int from;
            List<string> items = SelectList(s, out from);
            if (items.Any(IsStar))
                return from > 0 && Regex.IsMatch(s, @"\bjoin\b", I) ? JoinNames(c, s, items, from) : s;
            string types = string.Join(",", items.Select(i => JetType(c, i)));
            return types.Trim(',').Length == 0 ? s : "TYPES " + types + ";" + s;
        }

        // Applies f to the text outside the string literals.
        static string Outside(string sql, Func<string, string> f)
        {
            string[] parts = Regex.Split(sql, "('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
                parts[i] = f(parts[i]);
            return string.Concat(parts);
        }

        // "delete a.*[, b.*] from <join> where ...": Jet deletes from a (and b) the rows that the join selects.
        static string DeleteJoin(string[] al, string from)
        {
            StringBuilder sb = new StringBuilder("create temp table jet_del as select "
                + string.Join(",", al.Select((a, n) => a + ".rowid as r" + n)) + " " + from + ";");
            for (int n = 0; n < al.Length; n++)
                sb.Append("delete from " + Regex.Match(from, @"(\w+)\s+(?:as\s+)?" + al[n] + @"\b", I).Groups[1].Value
                    + " where rowid in (select r" + n + " from jet_del);");
            return sb.Append("drop table jet_del").ToString();
        }

        // The items of the outer select list, and where its FROM begins (-1 if it has none).
        static List<string> SelectList(string s, out int from)
        {
            List<string> items = new List<string>();
            int depth = 0, start = Regex.Match(s, @"^select\s+", I).Length;
            from = -1;
            for (int i = start; i < s.Length && from < 0; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (depth == 0 && (s[i] == ',' || char.IsWhiteSpace(s[i]) && FromAt.IsMatch(s, i + 1)))
                {
                    items.Add(s.Substring(start, i - start).Trim());
                    start = i + 1;
                    if (s[i] != ',') from = i;
                }
            }
            if (from < 0) items.Add(s.Substring(start).Trim());
            return items;
        }

        static bool IsStar(string item) { return Regex.IsMatch(item, @"^(\w+\.)?\*$"); }

        // SQLite leaves an aggregate untyped; Jet gives count and CLng a Long, sum, max and min their column's type.
        static string JetType(SqliteConnection c, string item)
        {
            Match m = Regex.Match(item, @"^(count|clng|sum|max|min)\s*\(\s*(?:\w+\.)?\[?(\w*)", I);
            if (!m.Success) return "";
            string fn = m.Groups[1].Value.ToLowerInvariant();
            if (fn == "count" || fn == "clng") return "int";
            return ColType(c, m.Groups[2].Value);
        }

        // Jet takes a date written as text in the current culture (as the old-data import writes it, or as
        // yyyy-MM-dd) into a date column; the stand-in keeps a date as yyyy-MM-dd HH:mm:ss text, the form
        // that Mono.Data.Sqlite reads and that compares as the dates do.
        static string TextDates(SqliteConnection c, string table, string[] cols, string values)
        {
            string[] parts = Regex.Split(values, "('(?:[^']|'')*')");
            DateTime d;
            for (int i = 0, n = 0; i < parts.Length; i++)
                if (i % 2 == 0)
                    n += parts[i].Count(ch => ch == ',');
                else if (!Regex.IsMatch(parts[i], @"^'\d{4}-\d\d-\d\d \d\d:\d\d:\d\d'$") && n < cols.Length
                    && DateTime.TryParse(parts[i].Trim('\''), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                    && string.Equals(ColType(c, cols[n].Trim(), table), "datetime", StringComparison.OrdinalIgnoreCase))
                    parts[i] = "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            return string.Concat(parts);
        }

        static string ColType(SqliteConnection c, string column, string table = "%")
        {
            using (SqliteCommand cmd = new SqliteCommand("select p.type from sqlite_master m join pragma_table_info(m.name) p"
                + " where m.type='table' and m.name like ? and p.name=? collate nocase", c))
            {
                cmd.Parameters.Add(new SqliteParameter { Value = table });
                cmd.Parameters.Add(new SqliteParameter { Value = column });
                return Regex.Replace(Convert.ToString(cmd.ExecuteScalar()), @"\(.*", "");
            }
        }

        // Jet names a column that two joined sources share "source.column" (as r["r.RecordID"] reads it);
        // SQLite names both "column". Those Jet names are added at the end of the select list.
        static string JoinNames(SqliteConnection c, string s, List<string> items, int from)
        {
            string rest = s.Substring(from);
            var cols = items.Where(IsStar).SelectMany(i => i == "*" ? Sources(rest) : new[] { i.Split('.')[0] })
                .SelectMany(a => Names(c, "select " + a + ".*" + rest).Select(n => new { a, n })).ToList();
            return s.Substring(0, from) + string.Concat(cols
                .Where(x => cols.Count(y => string.Equals(x.n, y.n, StringComparison.OrdinalIgnoreCase)) > 1)
                .Select(x => "," + x.a + ".[" + x.n + "] as [" + x.a + "." + x.n + "]")) + rest;
        }

        // The names of the tables and subqueries that a FROM clause joins, in order.
        static IEnumerable<string> Sources(string from)
        {
            int i;
            while ((i = from.IndexOf("(select", StringComparison.OrdinalIgnoreCase)) >= 0)
            {
                int end = i, depth = 0;
                do { if (from[end] == '(') depth++; else if (from[end] == ')') depth--; end++; } while (depth > 0);
                from = from.Remove(i + 1, end - i - 2);
            }
            return Regex.Matches(from, @"\b(?:from|join)[\s(]+(?:\w+|\(\))\s+(?:as\s+)?(?!(?:on|where|inner|left|order|group)\b)(\w+)", I)
                .Cast<Match>().Select(x => x.Groups[1].Value).ToList();
        }

        static List<string> Names(SqliteConnection c, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, c))
            using (SqliteDataReader r = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
                return Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToList();
        }

        static DateTime Date(object v)
        {
            return v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
        class Now : SqliteFunction { public override object Invoke(object[] a) { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); } }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Year : SqliteFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : Date(a[0]).Year; } }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Month : SqliteFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : Date(a[0]).Month; } }

        [SqliteFunction(Name = "cstr", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CStr : SqliteFunction { public override object Invoke(object[] a) { return Convert.ToString(a[0], CultureInfo.CurrentCulture); } }

        [SqliteFunction(Name = "clng", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CLng : SqliteFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : Convert.ToInt64(a[0], CultureInfo.CurrentCulture); } }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Len : SqliteFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : Convert.ToString(a[0]).Length; } }

        // Access date formats: m is the month.
        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Format : SqliteFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? "" : Date(a[0]).ToString(Convert.ToString(a[1]).Replace('m', 'M')); } }
    }
}
