// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Oracle.OracleDatabase: the Oracle database
// object, here on MariaDB through MySqlConnector; each ref cursor parameter takes the next result set.
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Oracle
{
    public class OracleDatabase : Database
    {
        public OracleDatabase(string connectionString)
            : base(connectionString, MySqlConnectorFactory.Instance)
        {
        }
    }
}
