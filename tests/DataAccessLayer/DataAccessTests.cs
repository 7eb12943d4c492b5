/*
 * Exercises the DataAccess static API on the SqlServer and Oracle providers, using the TestCliente
 * rows (Id 1 Rossi, 2 Bianchi, 3 Verdi) and the TestMovimento table. Par, Lista, Movimenti and
 * Versamenti are internal static so other test classes can import them. Tests that write compare
 * movement counts before and after, not absolute numbers, because rows accumulate across tests.
 * The failure tests check what DataBaseException carries: the command text, the same parameter
 * list instance and a connection string stripped of credentials.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using Xunit;

namespace BackEnd.Tests.DataAccessLayer
{
    [Collection("DataAccessLayer")]
    public class DataAccessTests
    {
        private readonly DominioDataAccessLayer dominio;

        public DataAccessTests(DominioDataAccessLayer dominio)
        {
            this.dominio = dominio;
        }

        /// <summary>
        /// The parameter's Direction is left at its default; callers set Output where needed, as
        /// with v_RIS.
        /// </summary>
        internal static Parametro Par(string nome, DbType tipo, object valore)
        {
            return new Parametro { ParameterName = nome, DbType = tipo, Value = valore };
        }

        /// <summary>
        /// With no arguments this gives an empty list, not null.
        /// </summary>
        internal static List<Parametro> Lista(params Parametro[] parametri)
        {
            return new List<Parametro>(parametri);
        }

        /// <summary>
        /// Converted to long so the comparison does not depend on which integer type the provider
        /// boxes COUNT(*) into.
        /// </summary>
        internal static long Movimenti(int idCliente)
        {
            return Convert.ToInt64(DataAccess.ExecuteScalarSqlStatement(DBProvider.SqlServer, "SELECT COUNT(*) FROM [dbo].[TestMovimento] WHERE IdCliente = @IdCliente",
                                                                        Lista(Par("IdCliente", DbType.Int32, idCliente))));
        }

        /// <summary>
        /// A deposit as SQL text, then one through the given procedure.
        /// </summary>
        internal static List<TransactionStatement> Versamenti(int idCliente, string procedura)
        {
            // Only the second statement sets StatementType; this one keeps the default and carries
            // plain SQL with @-named parameters.
            TransactionStatement testo = new TransactionStatement { SqlStatement = "INSERT INTO [dbo].[TestMovimento] (IdCliente, Importo) VALUES (@IdCliente, @Importo)" };
            testo.addParametroToList(Par("IdCliente", DbType.Int32, idCliente));
            testo.addParametroToList(Par("Importo", DbType.Decimal, 1m));
            // Passing a procedure that does not exist makes this second statement fail after the
            // first has inserted, which the rollback tests rely on.
            TransactionStatement stored = new TransactionStatement { SqlStatement = procedura, StatementType = CommandType.StoredProcedure };
            stored.addParametroToList(Par("IdCliente", DbType.Int32, idCliente));
            stored.addParametroToList(Par("Importo", DbType.Decimal, 2m));
            // Order matters: the text insert of 1 runs first, then the procedure call with 2, so a
            // successful run adds two movements.
            return new List<TransactionStatement> { testo, stored };
        }

        [Fact]
        public void CommandTextRunsOnTheProvider()
        {
            dominio.Esegui(() =>
            {
                long prima = Movimenti(1);
                // The asserted return is 0 although one row is inserted; the insert itself is
                // verified through Movimenti.
                Assert.Equal(0, DataAccess.ExecuteNonQuery(DBProvider.SqlServer, CommandType.Text, "INSERT INTO [dbo].[TestMovimento] (IdCliente, Importo) VALUES (1, 5)"));
                Assert.Equal(prima + 1, Movimenti(1));

                DataTable dt = DataAccess.ExecuteDataTable(DBProvider.SqlServer, CommandType.Text, "SELECT Nome FROM [dbo].[TestCliente] ORDER BY Id");
                Assert.Equal("TABLENAME", dt.TableName);
                // ORDER BY Id fixes the sequence Rossi, Bianchi, Verdi.
                Assert.Equal(new object[] { "Rossi", "Bianchi", "Verdi" }, dt.Rows.Cast<DataRow>().Select(r => r["Nome"]));
                // The reader is disposed by the using block once the first row is checked.
                using (IDataReader reader = DataAccess.ExecuteDataReader(DBProvider.SqlServer, CommandType.Text, "SELECT Nome FROM [dbo].[TestCliente] WHERE Id = 2"))
                {
                    Assert.True(reader.Read());
                    Assert.Equal("Bianchi", reader["Nome"]);
                }
                Assert.Equal(3, Convert.ToInt32(DataAccess.ExecuteScalar(DBProvider.SqlServer, CommandType.Text, "SELECT COUNT(*) FROM [dbo].[TestCliente]")));
            });
        }

        [Fact]
        public void StoredProcedureFillsTheNamedTable()
        {
            dominio.Esegui(() =>
            {
                Parametro idMin = new Parametro { ParameterName = "IdMin", DbType = DbType.Int32, Value = 2 };
                DataTable dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[TestClientiDa]", new List<Parametro> { idMin });

                Assert.Equal("TABLENAME", dt.TableName);
                // IdMin 2 selects Ids 2 and 3, so there are two rows: Bianchi, then Verdi.
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("Bianchi", dt.Rows[0]["Nome"]);
                Assert.Equal("Verdi", dt.Rows[1]["Nome"]);
            });
        }

        [Fact]
        public void StoredProceduresTakeTheirParameters()
        {
            dominio.Esegui(() =>
            {
                long prima = Movimenti(2);
                Assert.Equal(0, DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, "[dbo].[TestVersa]", Lista(Par("IdCliente", DbType.Int32, 2), Par("Importo", DbType.Decimal, 7.5m))));

                // The procedure returns two result sets: the client row first, then its movements.
                DataSet ds = DataAccess.ExecuteDataSetStoredProcedure(DBProvider.SqlServer, "[dbo].[TestRiepilogo]", Lista(Par("IdCliente", DbType.Int32, 2)));
                Assert.Equal(2, ds.Tables.Count);
                Assert.Equal("Bianchi", ds.Tables[0].Rows[0]["Nome"]);
                Assert.Equal(prima + 1, ds.Tables[1].Rows.Count);
                // The last movement row is expected to be the 7.5 just inserted.
                Assert.Equal(7.5m, ds.Tables[1].Rows[ds.Tables[1].Rows.Count - 1]["Importo"]);

                using (IDataReader reader = DataAccess.ExecuteDataReaderStoredProcedure(DBProvider.SqlServer, "[dbo].[TestClientiDa]", Lista(Par("IdMin", DbType.Int32, 3))))
                {
                    Assert.True(reader.Read());
                    Assert.Equal("Verdi", reader["Nome"]);
                    // IdMin 3 leaves only Verdi, so a second Read returns false.
                    Assert.False(reader.Read());
                }
                Assert.Equal(2, Convert.ToInt32(DataAccess.ExecuteScalarStoredProcedure(DBProvider.SqlServer, "[dbo].[TestClientiDa]", Lista(Par("IdMin", DbType.Int32, 2)))));

                // The output parameter starts with a null value.
                Parametro ris = Par("v_RIS", DbType.Int32, null);
                ris.Direction = ParameterDirection.Output;
                // The value asserted is the client's movement count after the insert above (prima
                // + 1), unlike the 0 the other NonQuery calls return.
                Assert.Equal(prima + 1, DataAccess.ExecuteNonQueryStoredProcedureNoTransaction(DBProvider.Oracle, "TestContaMovimenti", Lista(Par("IdCliente", DbType.Int32, 2), ris)));
            });
        }

        [Fact]
        public void SqlTextTakesItsParameters()
        {
            dominio.Esegui(() =>
            {
                long prima = Movimenti(1);
                Assert.Equal(0, DataAccess.ExecuteNonQuerySqlStatement(DBProvider.SqlServer, "INSERT INTO [dbo].[TestMovimento] (IdCliente, Importo) VALUES (@IdCliente, @Importo)",
                                                                       Lista(Par("IdCliente", DbType.Int32, 1), Par("Importo", DbType.Decimal, 3m))));
                Assert.Equal(prima + 1, Movimenti(1));

                DataTable dt = DataAccess.ExecuteDataTableSqlStatement(DBProvider.SqlServer, "SELECT Nome FROM [dbo].[TestCliente] WHERE Id >= @IdMin", Lista(Par("IdMin", DbType.Int32, 3)));
                // Assert.Single fails unless exactly one row matches Id >= 3, and it returns that
                // row.
                Assert.Equal("Verdi", Assert.Single(dt.Rows.Cast<DataRow>())["Nome"]);
                using (IDataReader reader = DataAccess.ExecuteDataReaderSqlStatement(DBProvider.SqlServer, "SELECT Nome FROM [dbo].[TestCliente] WHERE Id = @Id", Lista(Par("Id", DbType.Int32, 1))))
                {
                    Assert.True(reader.Read());
                    Assert.Equal("Rossi", reader["Nome"]);
                }
            });
        }

        [Fact]
        public void MultipleTransactionCommitsEveryStatement()
        {
            dominio.Esegui(() =>
            {
                long prima = Movimenti(2);
                // True is returned, and both the text insert and the procedure insert remain.
                Assert.True(DataAccess.ExecuteNonQueryMultipleTransaction(DBProvider.SqlServer, Versamenti(2, "[dbo].[TestVersa]")));
                Assert.Equal(prima + 2, Movimenti(2));
            });
        }

        [Fact]
        public void OracleCursorsTakeTheResultSetsInOrder()
        {
            dominio.Esegui(() =>
            {
                // Adds one movement for client 2 so the cursors below return data; the return
                // value is not checked.
                DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, "[dbo].[TestVersa]", Lista(Par("IdCliente", DbType.Int32, 2), Par("Importo", DbType.Decimal, 1.25m)));

                // Oracle procedures hand back result sets through named cursor parameters, and
                // table i is filled from the i-th name in the list.
                DataSet ds = DataAccess.ExecuteDataSetStoredProcedure(DBProvider.Oracle, "TestRiepilogo", Lista(Par("IdCliente", DbType.Int32, 2)), new List<string> { "c_cliente", "c_movimenti" });
                Assert.Equal(2, ds.Tables.Count);
                Assert.Equal("Bianchi", ds.Tables[0].Rows[0]["Nome"]);
                // The Oracle cursor is compared with the count read through SqlServer.
                Assert.Equal(Movimenti(2), ds.Tables[1].Rows.Count);

                DataTable dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Oracle, "TestClientiDa", Lista(Par("IdMin", DbType.Int32, 3)), "c_clienti");
                Assert.Equal("Verdi", Assert.Single(dt.Rows.Cast<DataRow>())["Nome"]);
                // A null parameter list is allowed as long as the cursor name is given.
                dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Oracle, "TestClienti", null, "c_clienti");
                Assert.Equal(new object[] { "Rossi", "Bianchi", "Verdi" }, dt.Rows.Cast<DataRow>().Select(r => r["Nome"]));

                OracleParameter cursore = new OracleParameter("c_movimenti", OracleType.Cursor) { Direction = ParameterDirection.Output };
                OracleParameter totale = new OracleParameter("v_TOT", OracleType.Number) { Direction = ParameterDirection.Output };
                // This overload takes explicit OracleParameter cursors plus an extra output
                // parameter, whose Value is read after the call.
                dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Oracle, "TestMovimentiTotale", Lista(Par("IdCliente", DbType.Int32, 2)), new List<OracleParameter> { cursore }, totale);
                Assert.Equal(Movimenti(2), dt.Rows.Count);
                // The returned total must equal the sum of Importo over the cursor's rows.
                Assert.Equal(dt.Rows.Cast<DataRow>().Sum(r => (decimal)r["Importo"]), Convert.ToDecimal(totale.Value));
            });
        }

        [Fact]
        public void FailingStatementRollsBackTheTransaction()
        {
            dominio.Esegui(() =>
            {
                long prima = Movimenti(2);
                List<TransactionStatement> istruzioni = Versamenti(2, "[dbo].[TestNonEsiste]");
                DataBaseException ex = Assert.Throws<DataBaseException>(() => DataAccess.ExecuteNonQueryMultipleTransaction(DBProvider.SqlServer, istruzioni));
                Assert.Equal("[dbo].[TestNonEsiste]", ex.CommandText);
                // Assert.Same requires the exception to hold the failing statement's own list
                // instance, not a copy.
                Assert.Same(istruzioni[1].ListaParametro, ex.Parameters);
                // The text insert that ran first was rolled back.
                Assert.Equal(prima, Movimenti(2));
            });
        }

        [Fact]
        public void FailureCarriesCommandParametersAndConnectionWithoutCredentials()
        {
            dominio.Esegui(() =>
            {
                List<Parametro> parametri = Lista(Par("IdMin", DbType.Int32, 1));
                DataBaseException ex = Assert.Throws<DataBaseException>(() => DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[TestNonEsiste]", parametri));
                Assert.Equal("[dbo].[TestNonEsiste]", ex.CommandText);
                Assert.Same(parametri, ex.Parameters);
                // The stripped connection string still names the database.
                Assert.Contains("database=dbo", ex.ConnectionStringWithoutCredentials, StringComparison.OrdinalIgnoreCase);
                Assert.DoesNotContain("backend", ex.ConnectionStringWithoutCredentials);
                // Eccezione holds the provider's underlying error, whose message names the missing
                // procedure.
                Assert.Contains("TestNonEsiste", ex.Eccezione.Message);
            });
        }

        [Fact]
        public void MissingKeyOrConnectionStringIsNamed()
        {
            dominio.Esegui(() =>
            {
                // Assert.Throws<Exception> matches the exact type, so both lookups must throw a
                // plain Exception whose message names the missing key.
                Assert.Equal("La chiave CHIAVE_ASSENTE non è presente nel file di Configurazione",
                             Assert.Throws<Exception>(() => WebConfigParameter.getParameter("CHIAVE_ASSENTE")).Message);
                Assert.Equal("La stringa di connesione ASSENTE non è presente nel file di Configurazione",
                             Assert.Throws<Exception>(() => WebConfigParameter.getConnectionString("ASSENTE")).Message);
            });
        }
    }
}
