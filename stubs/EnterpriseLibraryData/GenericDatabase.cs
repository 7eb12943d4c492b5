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

        // ODBC sends parameters by position, so their names are free: they take SqlDatabase's '@'
        // form, and a caller reads "@RETURN" back under either provider.
        protected override string BuildParameterName(string name)
        {
            return name.StartsWith("@") ? name : "@" + name;
        }
    }
}
