using System.Collections.Generic;
using System.Data;
using Xunit;

namespace BackEnd.Tests.DataAccessLayer
{
    public class DataAccessTests
    {
        [Fact]
        public void StoredProcedureFillsTheNamedTable()
        {
            Parametro idMin = new Parametro { ParameterName = "IdMin", DbType = DbType.Int32, Value = 2 };
            DataTable dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[TestClientiDa]", new List<Parametro> { idMin });

            Assert.Equal("TABLENAME", dt.TableName);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Bianchi", dt.Rows[0]["Nome"]);
            Assert.Equal("Verdi", dt.Rows[1]["Nome"]);
        }
    }
}
