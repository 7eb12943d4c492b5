// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase: the SQL Server database
// object, here on MariaDB through MySqlConnector. Parameter names get the '@' prefix as on SQL Server.
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString, MySqlConnectorFactory.Instance)
        {
        }

        protected override string BuildParameterName(string name)
        {
            return name.StartsWith("@") ? name : "@" + name;
        }
    }
}
