/*
 * Reads and writes yearly budget rows in tbBudget through the static DAHelper. Each row holds one
 * category and one year, with twelve nullable monthly amounts m1 to m12. Save and Copy build their
 * INSERT text with GetAddSql, and Save builds its UPDATE text from the same GetNv column list, so
 * the two always write the same columns. Copy calls GetByYear to load the source rows before
 * rewriting them under the target year. GetBudgetByCate returns one month for one category; when
 * the category has no amount of its own, it uses the sum over its direct children in tbCateInOut.
 * Category IDs pass through DALHelper.EscStr before they go into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using Selvetix.Comm.DBAccessComm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.DBAccess
{
    /// <summary>
    /// 预算数据库访问类
    /// </summary>
    public sealed class BudgetDAL
    {
        #region 字段
        internal const string Budget_TB = "tbBudget";
        //字段
        internal const string BCateID_FD = "BCateID";
        const string BYear_FD = "BYear";
        const string M1_FD = "m1";
        const string M2_FD = "m2";
        const string M3_FD = "m3";
        const string M4_FD = "m4";
        const string M5_FD = "m5";
        const string M6_FD = "m6";
        const string M7_FD = "m7";
        const string M8_FD = "m8";
        const string M9_FD = "m9";
        const string M10_FD = "m10";
        const string M11_FD = "m11";
        const string M12_FD = "m12";
        const string C_Time_FD = "CreateTime";
        const string U_Time_FD = "UpdateTime";
        #endregion
        #region 公共方法
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="b"></param>
        public static bool Save(BudgetInfo b)
        {
            // Year and category ID together pick the row, and Save treats them as its key: it
            // updates when a match exists and inserts otherwise.
            string sqlWhere = " where BYear=" + b.BYear + " and BCateID='" + DALHelper.EscStr(b.BCateId) + "'";

            int r = (int)DAHelper.ExecScalar("select count(*) from " + Budget_TB + sqlWhere + ";");

            // The update writes every column GetNv builds, CreateTime and UpdateTime included,
            // exactly as they are on b. Success means exactly one row changed.
            if (r > 0) return DAHelper.ExecNonQuery(DALHelper.GetUpdateSql(Budget_TB, GetNv(b), sqlWhere)) == 1;
            else
            {
                // Only the insert path stamps CreateTime; UpdateTime is still taken from the
                // caller's object.
                b.CreateTime = DateTime.Now;

                return DAHelper.ExecNonQuery(GetAddSql(b)) == 1;
            }
        }

        /// <summary>
        /// 从年拷贝到年
        /// </summary>
        /// <param name="fromYear"></param>
        /// <param name="toYear"></param>
        /// <returns></returns>
        public int Copy(string fromYear, string toYear)
        {
            // Returns -2 when the source year has no rows, before anything in the target year is
            // touched. A non-numeric year makes int.Parse throw.
            if ((int)DAHelper.ExecScalar("select count(*) from " + Budget_TB + " where BYear=" + int.Parse(fromYear)) < 1) return -2;

            IList<BudgetInfo> list = GetByYear(int.Parse(fromYear));

            List<string> sqlList = new List<string>();
            // The target year's rows are deleted first, in the same list handed to ExecTranBySql.
            // Copied rows therefore replace the category-year pairs that Save treats as unique,
            // rather than duplicating them.
            sqlList.Add("delete from " + Budget_TB + " where BYear=" + int.Parse(toYear));
            int tY = int.Parse(toYear);
            foreach (BudgetInfo b in list)
            {
                // These objects come fresh from GetByYear, which does not read the time columns,
                // so both times must be set here before GetNv writes them.
                b.BYear = tY;
                b.CreateTime = b.UpdateTime = DateTime.Now;
                sqlList.Add(GetAddSql(b));
            }

            string backStr;
            // The result is whatever ExecTranBySql reports; backStr is not used afterwards.
            return DAHelper.ExecTranBySql(sqlList, out backStr);
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public bool Clear(string year)
        {
            // The string all empties the whole table; any other value must parse as an integer
            // year. The method returns true whenever the delete does not throw, even if no row
            // matched.
            DAHelper.ExecNonQuery("delete from " + Budget_TB + (year == "all" ? "" : " where BYear=" + int.Parse(year)));

            return true;
        }
        #endregion

        #region 私有方法
        static string GetAddSql(BudgetInfo b)
        {
            return DALHelper.GetInsertSql(Budget_TB, GetNv(b));
        }
        /// <summary>
        /// Maps a budget onto column-name and SQL-literal pairs. The category ID is quoted and
        /// escaped, the year and months are bare numbers, and both times are quoted in the
        /// ToStringAccessDB format.
        /// </summary>
        static System.Collections.Specialized.NameValueCollection GetNv(BudgetInfo b)
        {
            System.Collections.Specialized.NameValueCollection nv = new System.Collections.Specialized.NameValueCollection();
            nv.Add(BCateID_FD, "'" + DALHelper.EscStr(b.BCateId) + "'");
            nv.Add(BYear_FD, b.BYear.ToString());
            nv.Add(M1_FD, GetMStr(b.M1));
            nv.Add(M2_FD, GetMStr(b.M2));
            nv.Add(M3_FD, GetMStr(b.M3));
            nv.Add(M4_FD, GetMStr(b.M4));
            nv.Add(M5_FD, GetMStr(b.M5));
            nv.Add(M6_FD, GetMStr(b.M6));
            nv.Add(M7_FD, GetMStr(b.M7));
            nv.Add(M8_FD, GetMStr(b.M8));
            nv.Add(M9_FD, GetMStr(b.M9));
            nv.Add(M10_FD, GetMStr(b.M10));
            nv.Add(M11_FD, GetMStr(b.M11));
            nv.Add(M12_FD, GetMStr(b.M12));
            nv.Add(C_Time_FD, "'" + b.CreateTime.ToStringAccessDB() + "'");
            nv.Add(U_Time_FD, "'" + b.UpdateTime.ToStringAccessDB() + "'");
            return nv;
        }
        /// <summary>
        /// A missing month becomes the SQL keyword NULL, so the column is cleared rather than set
        /// to zero.
        /// </summary>
        private static string GetMStr(decimal? m)
        {
            return m == null ? "NULL" : m.ToString();
        }
        /// <summary>
        /// 获取有预算的年份
        /// </summary>
        /// <returns></returns>
        public IList<string> GetHasYear()
        {
            List<string> list = new List<string>();
            // Grouping on BYear yields each year once, in ascending order, returned as strings.
            string sqlstr = "select BYear from " + Budget_TB + " group by BYear order by BYear";

            DbDataReader dr = DAHelper.GetDataReader(sqlstr.ToString());
            while (dr.Read())
            {
                list.Add(dr[0].ToString());
            }
            dr.Close(); dr.Dispose();

            return list;
        }
        /// <summary>
        /// 获取某年份的所有预算
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static IList<BudgetInfo> GetByYear(int year)
        {
            string sqlstr = "SELECT *  from " + Budget_TB + " where BYear=" + year + ";";

            List<BudgetInfo> _list = new List<BudgetInfo>();
            DbDataReader dr = DAHelper.GetDataReader(sqlstr.ToString());
            while (dr.Read())
            {
                BudgetInfo b = new BudgetInfo();
                b.BCateId = dr[BCateID_FD].ToString();
                // BYear comes from the argument. CreateTime and UpdateTime are not read, and a
                // NULL month stays null on the object.
                b.BYear = year;
                // These unboxing casts need the provider to return each month column as a decimal.
                if (!(dr[M1_FD] is DBNull)) b.M1 = (decimal)dr[M1_FD];
                if (!(dr[M2_FD] is DBNull)) b.M2 = (decimal)dr[M2_FD];
                if (!(dr[M3_FD] is DBNull)) b.M3 = (decimal)dr[M3_FD];
                if (!(dr[M4_FD] is DBNull)) b.M4 = (decimal)dr[M4_FD];
                if (!(dr[M5_FD] is DBNull)) b.M5 = (decimal)dr[M5_FD];
                if (!(dr[M6_FD] is DBNull)) b.M6 = (decimal)dr[M6_FD];
                if (!(dr[M7_FD] is DBNull)) b.M7 = (decimal)dr[M7_FD];
                if (!(dr[M8_FD] is DBNull)) b.M8 = (decimal)dr[M8_FD];
                if (!(dr[M9_FD] is DBNull)) b.M9 = (decimal)dr[M9_FD];
                if (!(dr[M10_FD] is DBNull)) b.M10 = (decimal)dr[M10_FD];
                if (!(dr[M11_FD] is DBNull)) b.M11 = (decimal)dr[M11_FD];
                if (!(dr[M12_FD] is DBNull)) b.M12 = (decimal)dr[M12_FD];
                _list.Add(b);
            }
            dr.Close(); dr.Dispose();

            return _list;
        }
        /// <summary>
        /// 获取某分类某月的预算值
        ///     1、该分类预算值非空，取该值
        ///     2、取它子分类预算值的和
        /// </summary>
        /// <param name="cateId"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string GetBudgetByCate(string cateId, string year, string month)
        {
            // The month picks the column by number: month "03" parses to 3 and reads m3. Both
            // month and year must parse as integers.
            string cmd = "select m" + int.Parse(month) + " from " + Budget_TB + " where BCateID='" + DALHelper.EscStr(cateId) + "' and BYear=" + int.Parse(year) + ";";
            object o = DAHelper.ExecScalar(cmd);
            // No matching row and a NULL month both count as no amount of its own, because DBNull
            // prints as an empty string.
            if (o == null || o.ToString() == string.Empty)
            {
                // The fallback sums the same month over rows whose category has cateId as its
                // ParentID in tbCateInOut. Only direct children count, not deeper levels.
                cmd = "select sum(m" + int.Parse(month) + ") from " + Budget_TB + " where BYear=" + int.Parse(year) + " and BCateID in(select CateID from tbCateInOut where  ParentID='" + DALHelper.EscStr(cateId) + "')";
                return DAHelper.ExecScalar(cmd).ToString();
            }
            // The amount is returned as text, so callers must parse it themselves.
            return o.ToString();
        }
        #endregion
    }
}
