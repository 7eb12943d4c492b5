/*
 * Runs stored procedures and batches of SQL statements against SQL Server through Enterprise
 * Library, with each public method opening its own connection and snapshot-isolation transaction.
 * Every call starts from GetDatabaseObject, builds a command, copies each Parametro's fields into
 * a command parameter, and runs it with the transaction. The two write methods commit on success
 * and roll back on failure. Any failure inside the try block is rethrown as DataBaseException,
 * carrying the connection string without credentials, the command name and its parameters.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace DataAccessLayer
{
    public class DataAccessCE
    {
        public static DataTable ExecuteDataTableStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
        {
            // GetDatabaseObject does not read the provider argument, so every DBProvider value
            // reaches the same SqlServerConsulenzaEvoluta connection.
            Database db = GetDatabaseObject(_dbprovider);

            using (System.Data.Common.DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                // Open and BeginTransaction sit outside the try, so a failure there reaches the
                // caller as the original exception, not as DataBaseException. Snapshot isolation
                // needs the SQL Server database to allow it; otherwise the transaction fails when
                // it first runs a statement.
                System.Data.Common.DbTransaction tr = cn.BeginTransaction(IsolationLevel.Snapshot);
                try
                {
                    System.Data.Common.DbCommand cm = db.GetStoredProcCommand(nomeStoredProcedure);
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    if (paramList != null)
                    {
                        foreach (Parametro param in paramList)
                            db.AddParameter(cm, param.ParameterName, param.DbType, param.Direction, param.SourceColumn, param.SourceVersion, param.Value);
                    }

                    // Only the first result set is kept; a procedure that returns none makes
                    // Tables[0] throw, which the catch below wraps like any database error.
                    DataTable dt = db.ExecuteDataSet(cm, tr).Tables[0];
                    // Callers get the same fixed table name whatever procedure ran.
                    dt.TableName = "TABLENAME";

                    return dt;
                }
                catch (Exception ex)
                {
                    throw new DataBaseException(ex, db.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
                }
                finally
                {
                    // Close runs whether the command succeeded or threw; the using block then
                    // disposes the connection.
                    cn.Close();
                }
            }
        }

        public static DataSet ExecuteDataSetStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
        {
            Database db = GetDatabaseObject(_dbprovider);

            using (System.Data.Common.DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                System.Data.Common.DbTransaction tr = cn.BeginTransaction(IsolationLevel.Snapshot);
                try
                {
                    System.Data.Common.DbCommand cm = db.GetStoredProcCommand(nomeStoredProcedure);
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    if (paramList != null)
                    {
                        foreach (Parametro param in paramList)
                            db.AddParameter(cm, param.ParameterName, param.DbType, param.Direction, param.SourceColumn, param.SourceVersion, param.Value);
                    }
                    // The whole DataSet is returned, with one table per result set the procedure
                    // produced, in order.
                    return db.ExecuteDataSet(cm, tr);
                }
                catch (Exception ex)
                {
                    throw new DataBaseException(ex, db.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        public static object ExecuteScalarStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
        {
            Database db = GetDatabaseObject(_dbprovider);

            using (System.Data.Common.DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                System.Data.Common.DbTransaction tr = cn.BeginTransaction(IsolationLevel.Snapshot);
                try
                {
                    System.Data.Common.DbCommand cm = db.GetStoredProcCommand(nomeStoredProcedure);
                    if (paramList != null)
                    {
                        foreach (Parametro param in paramList)
                            db.AddParameter(cm, param.ParameterName, param.DbType, param.Direction, param.SourceColumn, param.SourceVersion, param.Value);
                    }
                    // ExecuteScalar yields the first column of the first row, or null when the
                    // procedure returns no rows.
                    return db.ExecuteScalar(cm, tr);
                }
                catch (Exception ex)
                {
                    throw new DataBaseException(ex, db.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        public static bool ExecuteNonQueryMultipleTransaction(DBProvider _dbprovider, List<TransactionStatement> _transactionStatement)
        {
            bool retVal = true;
            string actualSqlStatement = "";
            List<Parametro> _listaParametri = null;
            System.Data.Common.DbCommand cm = null;

            Database db = GetDatabaseObject(_dbprovider);

            using (System.Data.Common.DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                System.Data.Common.DbTransaction tr = cn.BeginTransaction(IsolationLevel.Snapshot);
                try
                {
                    // Every statement runs on the same connection and transaction, in list order,
                    // so a later statement sees the changes of earlier ones.
                    foreach (TransactionStatement statement in _transactionStatement)
                    {
                        // These are updated before each statement runs, so if a statement throws,
                        // the exception reports that statement and its parameters.
                        actualSqlStatement = statement.SqlStatement;
                        _listaParametri = statement.ListaParametro;

                        // StatementType picks between raw SQL text and a stored procedure name.
                        if (statement.StatementType == CommandType.Text)
                            cm = db.GetSqlStringCommand(statement.SqlStatement);
                        else if (statement.StatementType == CommandType.StoredProcedure)
                            cm = db.GetStoredProcCommand(statement.SqlStatement);

                        // Unlike the single-procedure methods, this loop does not check for null,
                        // so each statement must carry a parameter list, even an empty one.
                        foreach (Parametro param in statement.ListaParametro)
                        {
                            db.AddParameter(cm, param.ParameterName, param.DbType, param.Direction, param.SourceColumn, param.SourceVersion, param.Value);

                        }

                        db.ExecuteNonQuery(cm, tr);
                    }

                    // Commit is reached only after every statement has succeeded, so the batch is
                    // applied all together or not at all.
                    tr.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback undoes every statement already run in this batch before the error
                    // is rethrown.
                    tr.Rollback();
                    throw new DataBaseException(ex, db.ConnectionStringWithoutCredentials, actualSqlStatement, _listaParametri);
                }
                finally
                {
                    cn.Close();
                }
            }
            // Reaching this line means success, so the method returns true whenever it returns;
            // failures surface as exceptions.
            return retVal;
        }

        public static int ExecuteNonQueryStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
        {
            Database db = GetDatabaseObject(_dbprovider);
            int result = -1;

            using (System.Data.Common.DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                System.Data.Common.DbTransaction tr = cn.BeginTransaction(IsolationLevel.Snapshot);
                try
                {
                    System.Data.Common.DbCommand cm = db.GetStoredProcCommand(nomeStoredProcedure);
                    if (paramList != null)
                    {
                        foreach (Parametro param in paramList)
                            db.AddParameter(cm, param.ParameterName, param.DbType, param.Direction, param.SourceColumn, param.SourceVersion, param.Value);
                    }

                    //Aggiungo il return per la gestione della restituzione del codice di esito
                    Parametro paramRef = new Parametro();
                    paramRef.ParameterName = "RETURN";//var Sql @RETURN;
                    paramRef.DbType = DbType.Int32;
                    paramRef.Direction = ParameterDirection.ReturnValue;
                    // This parameter receives the integer that the procedure passes to RETURN.
                    paramRef.Value = -1;
                    db.AddParameter(cm, paramRef.ParameterName, paramRef.DbType, paramRef.Direction, paramRef.SourceColumn, paramRef.SourceVersion, paramRef.Value);

                    result = db.ExecuteNonQuery(cm, tr);

                    // The affected-row count from ExecuteNonQuery is replaced by the procedure's
                    // return code; a procedure that updates 3 rows and then does RETURN 0 makes
                    // this method return 0.
                    result = (int)cm.Parameters["@RETURN"].Value;

                    // Commit follows the read of the return code, so a procedure that returns an
                    // error code still has its changes committed.
                    tr.Commit();
                    return result;
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    throw new DataBaseException(ex, db.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        #region Private

        private static Database GetDatabaseObject(DBProvider _dbprovider)
        {
            string sConnection;
            // The connection name is fixed; getConnectionString throws if it is missing from the
            // configuration, and that exception is not wrapped.
            sConnection = WebConfigParameter.getConnectionString("SqlServerConsulenzaEvolutaConnection");
            return new SqlDatabase(sConnection);
        }
        #endregion
    }
}
