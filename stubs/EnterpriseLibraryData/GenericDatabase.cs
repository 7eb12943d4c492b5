// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.GenericDatabase: any ADO.NET provider
// factory; over System.Data.Odbc.OdbcFactory it reaches MariaDB through unixodbc + odbc-mariadb.
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public class GenericDatabase : Database
    {
        public GenericDatabase(string connectionString, DbProviderFactory dbProviderFactory)
            : base(connectionString, dbProviderFactory)
        {
        }
    }
}
