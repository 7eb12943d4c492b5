/*
 * Repeats the stored-procedure and failure checks for DataAccess_GestorePDF_NMA, which takes its
 * own GestorePDF_NMA_Parametro type and throws DataBaseException_GestorePDF_NMA. The expectations
 * mirror DataAccessTests.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace BackEnd.Tests.DataAccessLayer
{
    [Collection("DataAccessLayer")]
    public class DataAccess_GestorePDF_NMATests
    {
        private readonly DominioDataAccessLayer dominio;

        public DataAccess_GestorePDF_NMATests(DominioDataAccessLayer dominio)
        {
            this.dominio = dominio;
        }

        [Fact]
        public void StoredProcedureTakesGestorePDFParameters()
        {
            dominio.Esegui(() =>
            {
                GestorePDF_NMA_Parametro idMin = new GestorePDF_NMA_Parametro { ParameterName = "IdMin", DbType = DbType.Int32, Value = 3 };
                // IdMin 3 leaves only Verdi.
                DataTable dt = DataAccess_GestorePDF_NMA.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[TestClientiDa]", new List<GestorePDF_NMA_Parametro> { idMin });
                Assert.Equal("TABLENAME", dt.TableName);
                Assert.Equal("Verdi", Assert.Single(dt.Rows.Cast<DataRow>())["Nome"]);
            });
        }

        [Fact]
        public void FailureCarriesCommandParametersAndConnectionWithoutCredentials()
        {
            dominio.Esegui(() =>
            {
                List<GestorePDF_NMA_Parametro> parametri = new List<GestorePDF_NMA_Parametro> { new GestorePDF_NMA_Parametro { ParameterName = "IdMin", DbType = DbType.Int32, Value = 1 } };
                // Assert.Throws matches the exact type, so a DataBaseException from the other
                // layer would fail this test.
                DataBaseException_GestorePDF_NMA ex = Assert.Throws<DataBaseException_GestorePDF_NMA>(
                    () => DataAccess_GestorePDF_NMA.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[TestNonEsiste]", parametri));
                Assert.Equal("[dbo].[TestNonEsiste]", ex.CommandText);
                // The exception holds the caller's own list instance.
                Assert.Same(parametri, ex.Parameters);
                Assert.DoesNotContain("backend", ex.ConnectionStringWithoutCredentials);
            });
        }
    }
}
