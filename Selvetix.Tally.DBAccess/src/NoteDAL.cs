/*
 * Keeps one note per calendar day in tbNote and provides the queries that list, search and group
 * those notes. Save is the write path for note content: it cuts the date to its day, checks
 * whether a row exists, and then inserts, updates or deletes, reporting the outcome as a signed
 * code. The read methods build SQL with #-delimited date literals and Access format functions, run
 * it through DAHelper, and copy the selected columns into NoteInfo or StringInt. List queries fill
 * only the date, title and sometimes Awoke, while GetOne fills the whole note.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    public sealed class NoteDAL
    {
        internal const string Note_TB = "tbNote";
        private const string Date_FD = "NoteDate";
        private const string Body_FD = "Body";
        private const string Awoke_FD = "Awoke";
        private const string Text_FD = "NoteText";
        private const string Title_FD = "Title";

        /// <summary>
        /// Returns 1 for an insert, 2 for an update and 3 for a delete, or the negative of that
        /// code when the statement did not affect exactly one row. It returns -5 when the text is
        /// empty and no note is stored, so nothing happens. noteText must not be null because it is
        /// trimmed first.
        /// </summary>
        public static int Save(DateTime date, string body, string noteText, bool isAwoke)
        {
            // The length test uses the trimmed text, but the title is cut from the untrimmed text.
            // A 200-character note gives a 120-character prefix plus "...", 123 characters in all.
            // Shorter notes keep their full text as the title.
            string title = noteText.Trim().Length > 120 ? noteText.Substring(0, 120) + "..." : noteText;
            // Dropping the time of day lets every statement below address the day's row whatever
            // time the caller passed.
            date = date.Date;
            string sqlStr = @"select NoteDate from tbNote where NoteDate=#" + date.ToStringAccessDB() + @"#;";
            // A null result is taken to mean no note is stored for that day. It chooses between
            // insert and update below, and between delete and -5 for empty text.
            object dbNoteHas = DAHelper.ExecScalar(sqlStr);
            // Empty text means the day's note is deleted. Whitespace-only text is not empty here,
            // so it is saved as a note.
            if (string.IsNullOrEmpty(title))
            {
                if (dbNoteHas == null)
                {
                    return -5;
                }
                sqlStr = @"delete from tbNote where NoteDate=#" + date.ToStringAccessDB() + @"#;";
                if (DAHelper.ExecNonQuery(sqlStr) != 1)
                {
                    return -3;
                }
                return 3;
            }

            // The title is filtered and inlined. Body and noteText travel as positional ?
            // parameters, so their order in the SQL must match the order of the arguments.
            title = DAHelper.FilterStr(title);
            if (dbNoteHas == null)
            {
                sqlStr = @"insert into tbNote(NoteDate,Body,NoteText,Title,Awoke) values('" + date.ToStringAccessDB() + @"',?,?,'" + title
                    + @"'," + isAwoke.ToString() + @");";
                if (DAHelper.ExecNonQuery(sqlStr, body, noteText) != 1)
                {
                    return -1;
                }
                return 1;
            }
            sqlStr = @"update tbNote set Body=?,NoteText=?,Title='" + title + @"',Awoke=" + isAwoke.ToString() + @" where NoteDate=#"
                + date.ToStringAccessDB() + @"#;";
            if (DAHelper.ExecNonQuery(sqlStr, body, noteText) != 1)
            {
                return -2;
            }
            return 2;
        }

        /// <summary>
        /// Returns true only when exactly one row with that date had its Awoke flag changed.
        /// </summary>
        public bool SetAwoke(DateTime date, bool isAwoke)
        {
            string sqlStr = @"update tbNote set Awoke=" + isAwoke.ToString() + @" where NoteDate=#" + date.ToStringAccessDB() + @"#;";
            return (DAHelper.ExecNonQuery(sqlStr) == 1);
        }

        public bool DelOne(DateTime date)
        {
            string sqlStr = @"delete from tbNote where NoteDate=#" + date.Date.ToStringAccessDB() + @"#;";
            return (DAHelper.ExecNonQuery(sqlStr) == 1);
        }

        /// <summary>
        /// Returns null when no row exists for the day. Otherwise it returns a NoteInfo with the
        /// flag, date, RTF body, plain text and title filled in.
        /// </summary>
        public static NoteInfo GetOne(DateTime date)
        {
            string sqlStr = @"select * from tbNote where NoteDate=#" + date.Date.ToStringAccessDB() + @"#;";
            NoteInfo info = new NoteInfo();
            DataRowView dr = DAHelper.GetRowBySql(sqlStr);
            if (dr == null)
            {
                return null;
            }
            info.IsAwoke = (bool)dr[Awoke_FD];
            info.NoteTime = (DateTime)dr[Date_FD];
            info.RtfBody = dr[Body_FD].ToString();
            info.Text = dr[Text_FD].ToString();
            info.Title = dr[Title_FD].ToString();
            return info;
        }

        /// <summary>
        /// A null or empty key returns null rather than an empty list. Otherwise the key is matched
        /// anywhere in the plain text, newest first, and each item carries only the date, title and
        /// Awoke.
        /// </summary>
        public IList<NoteInfo> GetBySearch(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            string sqlStr = @"select NoteDate,Title,Awoke from tbNote where NoteText like '%" + DAHelper.FilterStr(key) + @"%' order by NoteDate desc";
            List<NoteInfo> infos = new List<NoteInfo>();
            DbDataReader reader = DAHelper.GetDataReader(sqlStr);
            while (reader.Read())
            {
                NoteInfo info = new NoteInfo();
                info.NoteTime = reader.GetDateTime(0);
                info.Title = reader.GetString(1);
                info.IsAwoke = reader.GetBoolean(2);
                infos.Add(info);
            }
            reader.Close();
            reader.Dispose();
            return infos;
        }

        public IList<NoteInfo> GetByMonth(DateTime date)
        {
            // Access format with 'm' gives the month without a leading zero, as .NET 'M' does, so
            // month 3 compares as "/3" on both sides.
            string sqlStr = @"select NoteDate,Title,Awoke from tbNote where format(NoteDate, 'yyyy/m')='" + date.ToString("yyyy/M") + @"' order by NoteDate desc;";
            List<NoteInfo> infos = new List<NoteInfo>();
            DbDataReader reader = DAHelper.GetDataReader(sqlStr);
            while (reader.Read())
            {
                NoteInfo info = new NoteInfo();
                info.NoteTime = reader.GetDateTime(0);
                info.Title = reader.GetString(1);
                info.IsAwoke = reader.GetBoolean(2);
                infos.Add(info);
            }
            reader.Close();
            reader.Dispose();
            return infos;
        }

        /// <summary>
        /// Lists notes flagged Awoke that are dated on or before the given moment, oldest first.
        /// IsAwoke is not read and stays at its default.
        /// </summary>
        public static IList<NoteInfo> GetAwokeByDate(DateTime date)
        {
            string sqlStr = @"select NoteDate,Title from tbNote where Awoke and NoteDate<=#" + date.ToStringAccessDB() + @"# order by NoteDate asc;";
            List<NoteInfo> infos = new List<NoteInfo>();
            DbDataReader reader = DAHelper.GetDataReader(sqlStr);
            while (reader.Read())
            {
                NoteInfo info = new NoteInfo();
                info.NoteTime = reader.GetDateTime(0);
                info.Title = reader.GetString(1);
                infos.Add(info);
            }
            reader.Close();
            reader.Dispose();
            return infos;
        }
        
        /// <summary>
        /// Counts notes per month, newest month first. A sum below 1 omits TOP and returns all
        /// months; otherwise TOP limits the result to sum rows. The StringInt text is the yyyymm
        /// number, which is the year times 100 plus the month.
        /// </summary>
        public IList<StringInt> GetGroupMonth(int sum)
        {
            string sqlStr = @"select " + (sum < 1 ? "" : "top " + sum.ToString()) + " count(*) as cnt, CLng(format(NoteDate,'yyyymm')) as ym from tbNote " +
                @" GROUP BY CLng(format(NoteDate,'yyyymm')) " +
                @" order by CLng(format(NoteDate,'yyyymm')) desc;";
            List<StringInt> infos = new List<StringInt>();
            DbDataReader reader = DAHelper.GetDataReader(sqlStr);
            while (reader.Read())
            {
                // Column 1 is the ym key as text and column 0 the count, read with GetInt32, so
                // count(*) must arrive as a 32-bit integer.
                infos.Add(new StringInt(reader[1].ToString(), (int)reader.GetInt32(0)));
            }
            reader.Close();
            reader.Dispose();
            return infos;
        }

        public IList<StringInt> GetGroupMonth(string year)
        {
            int yearNum;
            // A year that does not parse leaves yearNum at 0, so the query asks for year 0.
            int.TryParse(year, out yearNum);
            string sqlStr = @"select count(*) as cnt, CLng(format(NoteDate,'yyyymm')) as ym from tbNote where year(NoteDate)=" + yearNum.ToString() +
                @" GROUP BY CLng(format(NoteDate,'yyyymm')) " +
                @" order by CLng(format(NoteDate,'yyyymm')) desc;";
            List<StringInt> infos = new List<StringInt>();
            DbDataReader reader = DAHelper.GetDataReader(sqlStr);
            while (reader.Read())
            {
                infos.Add(new StringInt(reader[1].ToString(), (int)reader.GetInt32(0)));
            }
            reader.Close();
            reader.Dispose();
            return infos;
        }

        /// <summary>
        /// Counts notes per calendar year, newest year first, with the year as the text and the
        /// count as the number.
        /// </summary>
        public IList<StringInt> GetGroupYear()
        {
            string sqlStr = @"select  count(*) as cnt, year(NoteDate) as y from tbNote " +
                @" GROUP BY year(NoteDate) " +
                @" order by year(NoteDate) desc;";
            List<StringInt> infos = new List<StringInt>();
            DbDataReader reader = DAHelper.GetDataReader(sqlStr);
            while (reader.Read())
            {
                infos.Add(new StringInt(reader[1].ToString(), (int)reader.GetInt32(0)));
            }
            reader.Close();
            reader.Dispose();
            return infos;
        }
    }
}
