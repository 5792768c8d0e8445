// Stands in for JRO.JetEngine, the Jet compactor of Microsoft Jet and Replication Objects, a COM
// component that Mono can't create. CompactDatabase writes a compacted copy of the database that the
// source connection string names into the file that the destination one names (SQLite VACUUM INTO).
using System.Data.Common;
using Selvetix.Stubs.JetOleDb;

namespace JRO
{
    public class JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            using (DbConnection c = Jet.Open(SourceConnection))
            using (DbCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = "vacuum into ?";
                DbParameter p = cmd.CreateParameter();
                p.Value = Jet.DataSource(Destconnection);
                cmd.Parameters.Add(p);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
