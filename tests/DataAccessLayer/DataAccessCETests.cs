/*
 * Runs the DataAccessCE calls against the SqlServerConsulenzaEvoluta provider, using the Par,
 * Lista, Versamenti and Movimenti helpers imported statically from DataAccessTests. One test
 * compares a client summary before and after three deposits. The other checks that failures come
 * back as DataBaseException and leave the movement count, read through DataAccess on SqlServer,
 * unchanged.
 */
using System.Data;
using DataAccessLayer;
using Xunit;
using static BackEnd.Tests.DataAccessLayer.DataAccessTests;

namespace BackEnd.Tests.DataAccessLayer
{
    [Collection("DataAccessLayer")]
    public class DataAccessCETests
    {
        private readonly DominioDataAccessLayer dominio;

        public DataAccessCETests(DominioDataAccessLayer dominio)
        {
            this.dominio = dominio;
        }

        [Fact]
        public void SnapshotCallsRunOnTheConsulenzaEvolutaConnection()
        {
            dominio.Esegui(() =>
            {
                DataSet prima = DataAccessCE.ExecuteDataSetStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[TestRiepilogo]", Lista(Par("IdCliente", DbType.Int32, 3)));
                // The single-call procedure is expected to return 0 even though it inserts a row;
                // its effect is checked through the summary instead.
                Assert.Equal(0, DataAccessCE.ExecuteNonQueryStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[TestVersa]", Lista(Par("IdCliente", DbType.Int32, 3), Par("Importo", DbType.Decimal, 4m))));
                Assert.True(DataAccessCE.ExecuteNonQueryMultipleTransaction(DBProvider.SqlServerConsulenzaEvoluta, Versamenti(3, "[dbo].[TestVersa]")));

                DataSet dopo = DataAccessCE.ExecuteDataSetStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[TestRiepilogo]", Lista(Par("IdCliente", DbType.Int32, 3)));
                Assert.Equal("Verdi", dopo.Tables[0].Rows[0]["Nome"]);
                // Three more rows: one from TestVersa above and two from Versamenti, which runs a
                // text insert and then TestVersa.
                Assert.Equal(prima.Tables[1].Rows.Count + 3, dopo.Tables[1].Rows.Count);

                DataTable dt = DataAccessCE.ExecuteDataTableStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[TestClientiDa]", Lista(Par("IdMin", DbType.Int32, 2)));
                // As with DataAccess, the filled table always comes back named "TABLENAME".
                Assert.Equal("TABLENAME", dt.TableName);
                Assert.Equal(2, dt.Rows.Count);
                // The 3 is compared with the returned object without conversion, so the scalar
                // must come back as an Int32.
                Assert.Equal(3, DataAccessCE.ExecuteScalarStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[TestClientiDa]", Lista(Par("IdMin", DbType.Int32, 3))));
            });
        }

        [Fact]
        public void FailuresSurfaceAsDataBaseExceptionAndRollBack()
        {
            dominio.Esegui(() =>
            {
                long prima = Movimenti(3);
                // A null parameter list is accepted, and the wrapped failure names the procedure
                // that was called.
                DataBaseException ex = Assert.Throws<DataBaseException>(() => DataAccessCE.ExecuteNonQueryStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[TestNonEsiste]", null));
                Assert.Equal("[dbo].[TestNonEsiste]", ex.CommandText);
                // Inside the transaction, CommandText is that of the second statement, the one
                // that fails.
                ex = Assert.Throws<DataBaseException>(() => DataAccessCE.ExecuteNonQueryMultipleTransaction(DBProvider.SqlServerConsulenzaEvoluta, Versamenti(3, "[dbo].[TestNonEsiste]")));
                Assert.Equal("[dbo].[TestNonEsiste]", ex.CommandText);
                // An unchanged count shows that the first insert of the transaction was rolled
                // back.
                Assert.Equal(prima, Movimenti(3));
            });
        }
    }
}
