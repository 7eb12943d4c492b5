/*
 * Drives each entry point of DataAccess, DataAccessCE and DataAccess_GestorePDF_NMA once against
 * example accounts and movements, and prints every result to the console. Main runs nine numbered
 * sections in order, and later sections rely on earlier ones: the first statement empties the
 * movement table, so every movement count printed afterwards comes from this run alone. Small
 * helpers build Parametro lists, count one account's movements and build a two-statement deposit
 * batch. Three Stampa overloads turn DataSets and readers into DataTables before printing rows.
 * The timing section repeats one call in a second application domain with an edited config copy,
 * and the last section provokes failures to show what each exception carries.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;
using System.IO;

namespace DataAccessLayer.Example
{
    /// <summary>
    /// Runs each job of DataAccessLayer once on the tables and procedures of Example.sql and prints
    /// what came back.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Console.WriteLine("1. Testo di comando su un provider");
            // Emptying the movements first keeps later counts, such as ContaMovimenti(3) before
            // and after the failed transaction, comparable within one run.
            Console.WriteLine("   ExecuteNonQuery (svuota i movimenti) -> " + DataAccess.ExecuteNonQuery(DBProvider.SqlServer, CommandType.Text, "DELETE FROM [dbo].[EsempioMovimento]"));
            Stampa("ExecuteDataTable", DataAccess.ExecuteDataTable(DBProvider.SqlServer, CommandType.Text, "SELECT Id, Intestatario, Saldo FROM [dbo].[EsempioConto] ORDER BY Id"));
            Stampa("ExecuteDataReader", DataAccess.ExecuteDataReader(DBProvider.SqlServer, CommandType.Text, "SELECT Intestatario FROM [dbo].[EsempioConto] WHERE Saldo > 500 ORDER BY Id"));
            Console.WriteLine("   ExecuteScalar (conti) -> " + DataAccess.ExecuteScalar(DBProvider.SqlServer, CommandType.Text, "SELECT COUNT(*) FROM [dbo].[EsempioConto]"));
            // Every name in DBProvider is parsed back to its value and queried in turn, so adding
            // an enum member adds one line here and needs a working connection for it.
            foreach (string nome in Enum.GetNames(typeof(DBProvider)))
                Console.WriteLine("   " + nome + " -> database " + DataAccess.ExecuteScalar((DBProvider)Enum.Parse(typeof(DBProvider), nome), CommandType.Text, "SELECT DATABASE()"));

            Console.WriteLine("2. Stored procedure con parametri");
            Stampa("ExecuteDataReaderStoredProcedure (saldo >= 500)", DataAccess.ExecuteDataReaderStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioContiDa]", Lista(Par("SaldoMin", DbType.Decimal, 500m))));
            Stampa("ExecuteDataTableStoredProcedure (saldo >= 1000)", DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioContiDa]", Lista(Par("SaldoMin", DbType.Decimal, 1000m))));
            Console.WriteLine("   ExecuteNonQueryStoredProcedure (versa 150 sul conto 1) -> " + DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioVersa]", Lista(Par("IdConto", DbType.Int32, 1), Par("Importo", DbType.Decimal, 150m))));
            Stampa("ExecuteDataSetStoredProcedure (riepilogo conto 1)", DataAccess.ExecuteDataSetStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioRiepilogo]", Lista(Par("IdConto", DbType.Int32, 1))));
            Console.WriteLine("   ExecuteScalarStoredProcedure (saldo conto 1) -> " + DataAccess.ExecuteScalarStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioSaldo]", Lista(Par("IdConto", DbType.Int32, 1))));
            // The output parameter starts with a null value because the procedure supplies it. Its
            // direction is set after construction because Par only fills name, type and value.
            Parametro ris = Par("v_RIS", DbType.Int32, null);
            ris.Direction = ParameterDirection.Output;
            Console.WriteLine("   ExecuteNonQueryStoredProcedureNoTransaction (movimenti conto 1, v_RIS) -> " + DataAccess.ExecuteNonQueryStoredProcedureNoTransaction(DBProvider.Oracle, "EsempioContaMovimenti", Lista(Par("IdConto", DbType.Int32, 1), ris)));

            Console.WriteLine("3. SQL con parametri");
            // A negative amount records a withdrawal as an ordinary movement row. The @IdConto and
            // @Importo placeholders must match the names given to Par.
            Console.WriteLine("   ExecuteNonQuerySqlStatement (preleva 300 dal conto 2) -> " + DataAccess.ExecuteNonQuerySqlStatement(DBProvider.SqlServer, "INSERT INTO [dbo].[EsempioMovimento] (IdConto, Importo) VALUES (@IdConto, @Importo)", Lista(Par("IdConto", DbType.Int32, 2), Par("Importo", DbType.Decimal, -300m))));
            Stampa("ExecuteDataTableSqlStatement (saldo >= 1000)", DataAccess.ExecuteDataTableSqlStatement(DBProvider.SqlServer, "SELECT Id, Intestatario FROM [dbo].[EsempioConto] WHERE Saldo >= @SaldoMin ORDER BY Id", Lista(Par("SaldoMin", DbType.Decimal, 1000m))));
            Stampa("ExecuteDataReaderSqlStatement (movimenti conto 2)", DataAccess.ExecuteDataReaderSqlStatement(DBProvider.SqlServer, "SELECT Importo FROM [dbo].[EsempioMovimento] WHERE IdConto = @IdConto", Lista(Par("IdConto", DbType.Int32, 2))));
            // Since the table was emptied at the start, this counts only the rows added for
            // account 2 during this run, including the withdrawal just inserted.
            Console.WriteLine("   ExecuteScalarSqlStatement (movimenti conto 2) -> " + ContaMovimenti(2));

            Console.WriteLine("4. Piu' istruzioni in una transazione");
            Console.WriteLine("   ExecuteNonQueryMultipleTransaction (testo + procedura sul conto 3) -> " + DataAccess.ExecuteNonQueryMultipleTransaction(DBProvider.SqlServer, Versamenti(3, 50m, 25m)));
            // Shows how many rows the two-statement batch left on account 3. The count is read
            // again after the failed batch in section 9.
            Console.WriteLine("   movimenti conto 3 -> " + ContaMovimenti(3));

            Console.WriteLine("5. Ref cursor Oracle (ogni cursore prende il result set seguente)");
            // The list names the ref cursor outputs in order. The first name gets the first result
            // set, the second name gets the next one, and Stampa prints one block per resulting
            // table.
            Stampa("ExecuteDataSetStoredProcedure (c_conto, c_movimenti)", DataAccess.ExecuteDataSetStoredProcedure(DBProvider.Oracle, "EsempioRiepilogo", Lista(Par("IdConto", DbType.Int32, 1)), new List<string> { "c_conto", "c_movimenti" }));
            Stampa("ExecuteDataTableStoredProcedure (c_conti, saldo >= 1000)", DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Oracle, "EsempioContiDa", Lista(Par("SaldoMin", DbType.Decimal, 1000m)), "c_conti"));
            // These are built as OracleParameter directly, not through Par, because a cursor and a
            // Number output need OracleType values that Parametro does not take.
            OracleParameter cursore = new OracleParameter("c_movimenti", OracleType.Cursor) { Direction = ParameterDirection.Output };
            OracleParameter totale = new OracleParameter("v_TOT", OracleType.Number) { Direction = ParameterDirection.Output };
            Stampa("ExecuteDataTableStoredProcedure (c_movimenti del conto 3)", DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Oracle, "EsempioMovimentiTotale", Lista(Par("IdConto", DbType.Int32, 3)), new List<OracleParameter> { cursore }, totale));
            // totale is read after the call, so its value here is whatever the call wrote into
            // that same parameter object.
            Console.WriteLine("   v_TOT -> " + totale.Value);

            Console.WriteLine("6. DataAccessCE (transazione snapshot, SqlServerConsulenzaEvolutaConnection)");
            Stampa("ExecuteDataTableStoredProcedure (saldo >= 2000)", DataAccessCE.ExecuteDataTableStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[EsempioContiDa]", Lista(Par("SaldoMin", DbType.Decimal, 2000m))));
            Console.WriteLine("   ExecuteNonQueryStoredProcedure (versa 100 sul conto 2) -> " + DataAccessCE.ExecuteNonQueryStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[EsempioVersa]", Lista(Par("IdConto", DbType.Int32, 2), Par("Importo", DbType.Decimal, 100m))));
            Stampa("ExecuteDataSetStoredProcedure (riepilogo conto 2)", DataAccessCE.ExecuteDataSetStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[EsempioRiepilogo]", Lista(Par("IdConto", DbType.Int32, 2))));
            Console.WriteLine("   ExecuteScalarStoredProcedure (saldo conto 2) -> " + DataAccessCE.ExecuteScalarStoredProcedure(DBProvider.SqlServerConsulenzaEvoluta, "[dbo].[EsempioSaldo]", Lista(Par("IdConto", DbType.Int32, 2))));
            Console.WriteLine("   ExecuteNonQueryMultipleTransaction (conto 2) -> " + DataAccessCE.ExecuteNonQueryMultipleTransaction(DBProvider.SqlServerConsulenzaEvoluta, Versamenti(2, 10m, 20m)));
            Console.WriteLine("   movimenti conto 2 -> " + ContaMovimenti(2));

            Console.WriteLine("7. DataAccess_GestorePDF_NMA");
            // DataAccess_GestorePDF_NMA takes its own parameter type, so the Par and Lista helpers
            // cannot be reused here.
            GestorePDF_NMA_Parametro saldoMin = new GestorePDF_NMA_Parametro { ParameterName = "SaldoMin", DbType = DbType.Decimal, Value = 900m };
            Stampa("ExecuteDataTableStoredProcedure (saldo >= 900)", DataAccess_GestorePDF_NMA.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioContiDa]", new List<GestorePDF_NMA_Parametro> { saldoMin }));

            Console.WriteLine("8. DBTimeManager.setTimeEnd");
            string log = WebConfigParameter.getParameter("PATH_FILE_ORACLE_TIME_LOG");
            Cronometra();
            // The label assumes the loaded config has LOG_TIME_DB set to 1. If the file has no
            // lines, righe[righe.Length - 1] throws.
            string[] righe = File.ReadAllLines(log);
            Console.WriteLine("   LOG_TIME_DB=1 -> " + righe.Length + " righe in " + log + ", l'ultima: " + righe[righe.Length - 1]);
            // A changed setting is read by a new application domain, as a changed web.config restarts the site.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The LOG_TIME_DB key must already exist in appSettings, or the indexer yields null
            // and this line throws.
            config.AppSettings.Settings["LOG_TIME_DB"].Value = "0";
            string configZero = Path.Combine(Path.GetTempPath(), "Example.LOG_TIME_DB-0.config");
            // Full mode writes every setting into the temporary copy, not only the changed one, so
            // the second domain still finds PATH_FILE_ORACLE_TIME_LOG and the connection strings.
            config.SaveAs(configZero, ConfigurationSaveMode.Full);
            // ApplicationBase points to the current directory so the new domain loads the same
            // assemblies. Only the config file differs.
            AppDomain dominio = AppDomain.CreateDomain("LOG_TIME_DB=0", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configZero });
            // DoCallBack needs a static method with no arguments, which is why the timed call sits
            // in Cronometra.
            dominio.DoCallBack(Cronometra);
            AppDomain.Unload(dominio);
            // The line count printed here matches the count printed earlier if the setting of 0
            // stopped any further write.
            Console.WriteLine("   LOG_TIME_DB=0 -> " + File.ReadAllLines(log).Length + " righe");

            Console.WriteLine("9. Errori");
            try
            {
                // Calling a procedure that does not exist forces a DataBaseException. The handler
                // below reads back the command text, the parameters passed in and the inner
                // exception.
                DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioNonEsiste]", Lista(Par("IdConto", DbType.Int32, 1)));
            }
            catch (DataBaseException ex)
            {
                Console.WriteLine("   DataBaseException: comando " + ex.CommandText + ", parametri " + ex.Parameters[0].ParameterName + "=" + ex.Parameters[0].Value
                                  + ", connessione " + ex.ConnectionStringWithoutCredentials + ", errore: " + ex.Eccezione.Message);
            }
            try
            {
                List<TransactionStatement> istruzioni = Versamenti(3, 70m, 80m);
                // Only the second statement is broken, so the first insert has already run when
                // the batch fails. A count equal to the one printed at section 4 shows the insert
                // was rolled back.
                istruzioni[1].SqlStatement = "[dbo].[EsempioNonEsiste]";
                DataAccess.ExecuteNonQueryMultipleTransaction(DBProvider.SqlServer, istruzioni);
            }
            catch (DataBaseException ex)
            {
                Console.WriteLine("   transazione fallita su " + ex.CommandText + ": movimenti conto 3 -> " + ContaMovimenti(3) + " (nulla resta)");
            }
            try
            {
                // This call passes a null parameter list.
                DataAccess_GestorePDF_NMA.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "[dbo].[EsempioNonEsiste]", null);
            }
            catch (DataBaseException_GestorePDF_NMA ex)
            {
                Console.WriteLine("   DataBaseException_GestorePDF_NMA: comando " + ex.CommandText + ", connessione " + ex.ConnectionStringWithoutCredentials);
            }
            try
            {
                // Missing keys raise a general Exception, so the handler catches Exception rather
                // than DataBaseException.
                WebConfigParameter.getParameter("CHIAVE_ASSENTE");
            }
            catch (Exception ex)
            {
                Console.WriteLine("   chiave mancante: " + ex.Message);
            }
            try
            {
                WebConfigParameter.getConnectionString("StringaAssente");
            }
            catch (Exception ex)
            {
                Console.WriteLine("   stringa di connessione mancante: " + ex.Message);
            }
        }

        static Parametro Par(string nome, DbType tipo, object valore)
        {
            return new Parametro { ParameterName = nome, DbType = tipo, Value = valore };
        }

        static List<Parametro> Lista(params Parametro[] parametri)
        {
            return new List<Parametro>(parametri);
        }

        /// <summary>
        /// Returns the raw ExecuteScalar object so callers can concatenate it into output without
        /// converting it.
        /// </summary>
        static object ContaMovimenti(int idConto)
        {
            return DataAccess.ExecuteScalarSqlStatement(DBProvider.SqlServer, "SELECT COUNT(*) FROM [dbo].[EsempioMovimento] WHERE IdConto = @IdConto", Lista(Par("IdConto", DbType.Int32, idConto)));
        }

        /// <summary>
        /// Two deposits on one account: the first as SQL text, the second through the procedure.
        /// </summary>
        static List<TransactionStatement> Versamenti(int idConto, decimal primo, decimal secondo)
        {
            TransactionStatement testo = new TransactionStatement { SqlStatement = "INSERT INTO [dbo].[EsempioMovimento] (IdConto, Importo) VALUES (@IdConto, @Importo)" };
            testo.addParametroToList(Par("IdConto", DbType.Int32, idConto));
            testo.addParametroToList(Par("Importo", DbType.Decimal, primo));
            // Only this statement sets StatementType to StoredProcedure. The first statement is
            // sent as plain SQL text with its @ placeholders.
            TransactionStatement procedura = new TransactionStatement { SqlStatement = "[dbo].[EsempioVersa]", StatementType = CommandType.StoredProcedure };
            procedura.addParametroToList(Par("IdConto", DbType.Int32, idConto));
            procedura.addParametroToList(Par("Importo", DbType.Decimal, secondo));
            return new List<TransactionStatement> { testo, procedura };
        }

        static void Cronometra()
        {
            // The start time is backdated by 250 ms, so every logged entry shows roughly that
            // duration.
            DBTimeManager.setTimeEnd("Example.sql", "EsempioContiDa", DateTime.Now.AddMilliseconds(-250), "RETE1", "PB1", "RSSMRA80A01H501U");
        }

        static void Stampa(string titolo, DataSet ds)
        {
            // A DataSet with no tables prints nothing, not even the title.
            foreach (DataTable dt in ds.Tables)
                Stampa(titolo + ", " + dt.TableName, dt);
        }

        static void Stampa(string titolo, IDataReader reader)
        {
            DataTable dt = new DataTable();
            // The using block disposes the caller's reader as soon as Load has consumed it, so a
            // reader passed here cannot be read again.
            using (reader)
                dt.Load(reader);
            Stampa(titolo, dt);
        }

        static void Stampa(string titolo, DataTable dt)
        {
            Console.WriteLine("   " + titolo + ": " + dt.Rows.Count + " righe");
            foreach (DataRow riga in dt.Rows)
                Console.WriteLine("      " + String.Join(" | ", riga.ItemArray));
        }
    }
}
