/*
 * Runs SQL through a connection from Jet.Open, taking a new one for each call, and keeps only the
 * connection string and type given to the constructor. Each method builds its command with
 * Jet.Command and disposes the command and connection before returning, except GetDataReader,
 * which passes the connection's lifetime to the reader through CommandBehavior.CloseConnection.
 * GetRowBySql builds on GetDvBySql, which builds on GetDtBySql, so all three load the whole result
 * into a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Selvetix.Stubs.JetOleDb;

namespace Selvetix.Comm.DBAccessComm
{
    /// <summary>
    /// 其它数据库访问助手，每个实例对应一个连接字符串。
    /// </summary>
    public sealed class DAHelperOther
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public enum emDBType
        {
            Access
        }

        private readonly string _connStr;
        private readonly emDBType _dbType;

        public DAHelperOther(string connStr, emDBType dbType)
        {
            _connStr = connStr;
            _dbType = dbType;
        }

        // Access 数据库经 Jet 打开；每次调用用一个新连接，用完即关闭
        private DbConnection Open()
        {
            return Jet.Open(_connStr);
        }

        /// <summary>
        /// 执行 SQL，values 依次绑定到 ? 参数，返回影响的行数
        /// </summary>
        public int ExecNonQuery(string sql, params object[] values)
        {
            using (DbConnection c = Open())
            using (DbCommand cmd = Jet.Command(c, sql))
            {
                // Parameters get no names, so binding rests on order alone: ExecNonQuery("update T
                // set A=? where Id=?", a, id) must pass a before id, and with no values the
                // statement runs as written.
                foreach (object v in values)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.Value = v;
                    cmd.Parameters.Add(p);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 第一行第一列，无行时为 null
        /// </summary>
        public object ExecScalar(string sql)
        {
            using (DbConnection c = Open())
            using (DbCommand cmd = Jet.Command(c, sql))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 在一个事务中执行全部 SQL：成功返回 1；失败回滚，返回 -1，msg 为错误信息
        /// </summary>
        public int ExecTranBySql(IList<string> sqls, out string msg)
        {
            msg = "";
            // Every statement shares this one connection and transaction; the first one that
            // throws skips the rest and the catch rolls back those already run, so either all of
            // sqls take effect or none do, and an empty list commits nothing yet returns 1.
            using (DbConnection c = Open())
            using (DbTransaction t = c.BeginTransaction())
            {
                try
                {
                    foreach (string sql in sqls)
                    {
                        using (DbCommand cmd = Jet.Command(c, sql))
                        {
                            cmd.Transaction = t;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    t.Commit();
                    return 1;
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    msg = ex.Message;
                    return -1;
                }
            }
        }

        /// <summary>
        /// 读取器，由调用者关闭（关闭时连接随之关闭）
        /// </summary>
        public DbDataReader GetDataReader(string sql)
        {
            // The connection is not in a using block because the returned reader owns it; if
            // building or executing the command throws, it is disposed here before the exception
            // is rethrown.
            DbConnection c = Open();
            try
            {
                return Jet.Command(c, sql).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                c.Dispose();
                throw;
            }
        }

        /// <summary>
        /// 第一行，无行时为 null
        /// </summary>
        public DataRowView GetRowBySql(string sql)
        {
            DataView dv = GetDvBySql(sql);
            return dv.Count == 0 ? null : dv[0];
        }

        public DataView GetDvBySql(string sql)
        {
            return GetDtBySql(sql).DefaultView;
        }

        public DataTable GetDtBySql(string sql)
        {
            using (DbConnection c = Open())
            using (DbCommand cmd = Jet.Command(c, sql))
            {
                // The adapter comes from the factory that matches the connection's provider, and
                // its SelectCommand is the command built on this same connection.
                DbDataAdapter da = DbProviderFactories.GetFactory(c).CreateDataAdapter();
                da.SelectCommand = cmd;
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
    }
}
