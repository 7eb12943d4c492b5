/*
 * Runs SQL text and stored procedures against one of several configured databases chosen by a
 * DBProvider value, and returns readers, tables, data sets, scalars or integer results. Every
 * public method first gets a fresh Enterprise Library Database from GetDatabaseObject, copies any
 * Parametro values onto a new command with AddParameter, and executes it. Any failure is rethrown
 * as a DataBaseException carrying the connection string without credentials, the command text and,
 * where given, the parameters. The non-query methods, apart from the NoTransaction one, open their
 * own connection and run inside a Serializable transaction that is committed on success and rolled
 * back on any exception.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Data.Oracle;

public class DataAccess
{
    /// <summary>
    /// Executes the text or stored procedure named by _commandText with no parameters. The reader
    /// is returned open, so the caller owns it and should dispose it to release the connection. A
    /// failure while creating the reader is wrapped, but errors raised later while reading it are
    /// not.
    /// </summary>
    public static IDataReader ExecuteDataReader(DBProvider _dbprovider, CommandType _commandType, string _commandText)
    {
        // Resolved outside the try, so anything thrown while resolving the database reaches the
        // caller unwrapped.
        Database database = GetDatabaseObject(_dbprovider);
        try
        {
            return database.ExecuteReader(_commandType, _commandText);
        }
        catch (Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                    database.ConnectionStringWithoutCredentials, _commandText);
            throw dbex;
        }
    }

    /// <summary>
    /// Only the first result set is kept. If the command returns none, Tables[0] throws and the
    /// error comes back as a DataBaseException.
    /// </summary>
    public static DataTable ExecuteDataTable(DBProvider _dbprovider, CommandType _commandType, string _commandText)
    {
        Database database = GetDatabaseObject(_dbprovider);
        try
        {
            DataTable dt = database.ExecuteDataSet(_commandType, _commandText).Tables[0];
            // Every DataTable returned by this class's DataTable methods gets this same fixed
            // name, whatever it was read from.
            dt.TableName = "TABLENAME";
            return dt;
        }
        catch (Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                    database.ConnectionStringWithoutCredentials, _commandText);
            throw dbex;
        }
    }

    /// <summary>
    /// Returns the first column of the first row. The value is null when no row comes back and
    /// DBNull when the column itself is null.
    /// </summary>
    public static object ExecuteScalar(DBProvider _dbprovider, CommandType _commandType, string _commandText)
    {
        Database database = GetDatabaseObject(_dbprovider);
        try
        {
            return database.ExecuteScalar(_commandType, _commandText);
        }
        catch (Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                    database.ConnectionStringWithoutCredentials, _commandText);
            throw dbex;
        }
    }

    /// <summary>
    /// The result depends on the provider. For Oracle it is the count that ExecuteNonQuery reports;
    /// for every other provider it is the command's return value, read from the RETURN parameter.
    /// For example, a SQL Server procedure that updates 3 rows and ends with RETURN 0 yields 0
    /// here, not 3.
    /// </summary>
    public static int ExecuteNonQuery(DBProvider _dbprovider, CommandType _commandType, string _commandText)
    {
        Database database = GetDatabaseObject(_dbprovider);
        // This initial value is never returned: success overwrites it and failure throws.
        int _result = -1;
        using (System.Data.Common.DbConnection cn = database.CreateConnection())
        {
            cn.Open();

            // Passing tr to ExecuteNonQuery below is what enlists the command in this Serializable
            // transaction, so the commit and rollback cover exactly this one command.
            System.Data.Common.DbTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.Serializable);
            try
            {
                System.Data.Common.DbCommand cmd = null;

                // Any command type other than StoredProcedure is treated as SQL text.
                if (_commandType == System.Data.CommandType.StoredProcedure)
                    cmd = database.GetStoredProcCommand(_commandText);
                else
                    cmd = database.GetSqlStringCommand(_commandText);

                Parametro returnParam = null;

                // Oracle gets no return-value parameter. Every other provider gets an Int32
                // ReturnValue parameter seeded with -1, which is read back after execution.
                if (_dbprovider != DBProvider.Oracle)
                {
	                returnParam = new Parametro();
	                returnParam.ParameterName = "RETURN";
	                returnParam.DbType = System.Data.DbType.Int32;
	                returnParam.Direction = System.Data.ParameterDirection.ReturnValue;
	                returnParam.Value = -1;

                    database.AddParameter(cmd, returnParam.ParameterName, returnParam.DbType, returnParam.Direction,
                                            returnParam.SourceColumn, returnParam.SourceVersion, returnParam.Value);
                }

                _result = database.ExecuteNonQuery(cmd, tr);

                // The parameter is read back as @RETURN although it was added as RETURN, so the
                // lookup relies on the database object prefixing the name with @, as SqlDatabase
                // does.
                if (_dbprovider != DBProvider.Oracle)
                    _result = (int)cmd.Parameters["@RETURN"].Value;

                // The commit comes only after the return value is read, so a failure while reading
                // it also rolls the work back.
                tr.Commit();
            }
            catch(Exception ex)
            {
                // Rolls back before wrapping, so a failed command leaves no changes committed by
                // this call.
                tr.Rollback();
                DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, _commandText);
                throw dbex;
            }
        }
        return _result;
    }

    /// <summary>
    /// Builds a stored procedure call from paramList, which may be null for a procedure without
    /// parameters. This is the only method here that sets a command timeout, 120 seconds; the
    /// others keep the provider default. As with ExecuteDataReader, the caller must dispose the
    /// returned reader.
    /// </summary>
    public static IDataReader ExecuteDataReaderStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

        storedProcedureCmd.CommandTimeout = 120;

        // Each Parametro is copied into a new provider parameter through AddParameter rather than
        // being added itself.
        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);

        }

        try
        {
            return database.ExecuteReader(storedProcedureCmd);
        }
        catch(Exception ex)
        {
            // The parameter list goes into the exception along with the procedure name, so the
            // error carries the values that were sent.
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, nomeStoredProcedure,paramList);
            throw dbex;
        }
    }

    /// <summary>
    /// Works like ExecuteDataSetStoredProcedure but keeps only the first table and renames it. With
    /// a null paramList the procedure is called without parameters.
    /// </summary>
    public static DataTable ExecuteDataTableStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

        storedProcedureCmd.CommandType = CommandType.StoredProcedure;

        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);

        }

        try
        {
            DataTable dt = database.ExecuteDataSet(storedProcedureCmd).Tables[0];
            dt.TableName = "TABLENAME";
            return dt;
        }
        catch(Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,database.ConnectionStringWithoutCredentials, nomeStoredProcedure,paramList);
            throw dbex;
        }
    }

    /// <summary>
    /// Returns every result set the procedure produces, in order, as the tables of the DataSet.
    /// Unlike the DataTable methods, it leaves the table names as they were filled.
    /// </summary>
    public static DataSet ExecuteDataSetStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);

        }

        try
        {
            DataSet ds = database.ExecuteDataSet(storedProcedureCmd);
            return ds;
        }
        catch (Exception ex)
        {

            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
            throw dbex;
        }
    }

    /// <summary>
    /// Oracle variant. Besides the ordinary inputs, it adds one REF CURSOR output parameter for
    /// each name in paramNameOutputList, and the Oracle provider returns those cursors as the
    /// tables of the DataSet. paramNameOutputList must not be null, because it is enumerated
    /// without a check and outside the try.
    /// </summary>
    public static DataSet ExecuteDataSetStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, 
        List<Parametro> paramListInput, List<string> paramNameOutputList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

        if (paramListInput != null)
        {
            foreach (Parametro p in paramListInput)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);
        }

        foreach (var paramNameOutput in paramNameOutputList)
        {
            // These OracleParameter objects are added straight to the command instead of through
            // Database.AddParameter, so they fit only a command created by the Oracle database
            // object.
            storedProcedureCmd.Parameters.Add(AddRefCursorParameter(paramNameOutput));
        }    

        try
        {
            DataSet ds = database.ExecuteDataSet(storedProcedureCmd); 
            return ds;
        }
        catch (Exception ex)
        {

            // Only the input list goes into the exception; the cursor names do not.
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramListInput);
            throw dbex;
        }
    }

    /// <summary>
    /// Single-cursor form. It adds one REF CURSOR output named paramNameOutput and returns the
    /// first table under the fixed name.
    /// </summary>
    public static DataTable ExecuteDataTableStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure,
        List<Parametro> paramListInput,string paramNameOutput)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);
        
        if (paramListInput != null)
        {
            foreach (Parametro p in paramListInput)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);
        }

        storedProcedureCmd.Parameters.Add(AddRefCursorParameter(paramNameOutput));

        try
        {
            DataTable dt = database.ExecuteDataSet(storedProcedureCmd).Tables[0];
            dt.TableName = "TABLENAME";
            return dt;
        }
        catch(Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramListInput);
            throw dbex;
        }
    }

    /// <summary>
    /// Takes caller-built Oracle parameters and adds them unchanged after the inputs: first each
    /// entry in cursorParamList, then outParam. The caller keeps the same outParam object, so it
    /// can read that parameter's value after the call returns. A null cursorParamList is skipped.
    /// </summary>
    public static DataTable ExecuteDataTableStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure,
                                                           List<Parametro> paramListInput,
                                                           List<System.Data.OracleClient.OracleParameter> cursorParamList, System.Data.OracleClient.OracleParameter outParam)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

        if (paramListInput != null)
        {
            foreach (Parametro p in paramListInput)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                      p.SourceColumn, p.SourceVersion, p.Value);
        }

        if (cursorParamList != null)
        {
            foreach (var paramCursor in cursorParamList)
            {
                storedProcedureCmd.Parameters.Add(paramCursor);
            }
        }

        //output param object
        storedProcedureCmd.Parameters.Add(outParam);

        try
        {
            DataTable dt = database.ExecuteDataSet(storedProcedureCmd).Tables[0];
            dt.TableName = "TABLENAME";
            return dt;
        }
        catch (Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramListInput);
            throw dbex;
        }
    }

    /// <summary>
    /// Stored procedure form of ExecuteScalar. It returns the first column of the first row, or
    /// null when no row comes back.
    /// </summary>
    public static object ExecuteScalarStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);

        }

        try
        {
            return database.ExecuteScalar(storedProcedureCmd);
        }
        catch (Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
            throw dbex;
        }
    }

    /// <summary>
    /// Follows the same transaction and return-value rules as ExecuteNonQuery, with parameters
    /// taken from paramList. For Oracle the result is ExecuteNonQuery's count; otherwise it is the
    /// procedure's return value. The command is built inside the try, so even a failure while
    /// building it is rolled back and wrapped.
    /// </summary>
    public static int ExecuteNonQueryStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        int _result = -1;
        using (System.Data.Common.DbConnection cn = database.CreateConnection())
        {
            cn.Open();

            System.Data.Common.DbTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.Serializable);
            try
            {
                System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

				if (paramList != null)
				{
					foreach (Parametro p in paramList)
						database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
																	p.SourceColumn, p.SourceVersion, p.Value);

				}

                //Valore di Ritorno

                Parametro returnParam = null;

                if (_dbprovider != DBProvider.Oracle)
                {
	                returnParam = new Parametro();
	                returnParam.ParameterName = "RETURN";
	                returnParam.DbType = System.Data.DbType.Int32;
	                returnParam.Direction = ParameterDirection.ReturnValue;
	                returnParam.Value = -1;


	                database.AddParameter(storedProcedureCmd, returnParam.ParameterName, returnParam.DbType, returnParam.Direction,
												returnParam.SourceColumn, returnParam.SourceVersion, returnParam.Value);
                }

                _result = database.ExecuteNonQuery(storedProcedureCmd, tr);

                if (_dbprovider != DBProvider.Oracle)
                    _result = (int)storedProcedureCmd.Parameters["@RETURN"].Value;

                tr.Commit();
                // Returning from inside the using still disposes the connection after the commit.
                return _result;
            }
            catch(Exception exinternal)
            {
                tr.Rollback();
                throw new DataBaseException(exinternal, database.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
            }
        }
    }

    /// <summary>
    /// Runs without an explicit transaction and returns the value of a parameter named v_RIS rather
    /// than a row count. paramList must therefore contain a parameter with exactly that name, with
    /// a direction that lets the procedure set it. For example, if the procedure sets v_RIS to 7,
    /// the method returns 7. If paramList is null or has no v_RIS, the lookup throws, and that
    /// failure is wrapped like any other.
    /// </summary>
    public static int ExecuteNonQueryStoredProcedureNoTransaction(DBProvider _dbprovider, string nomeStoredProcedure, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        int _result = -1;
        System.Data.Common.DbCommand storedProcedureCmd = database.GetStoredProcCommand(nomeStoredProcedure);

        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(storedProcedureCmd, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);
        }

        try
        {
            database.ExecuteNonQuery(storedProcedureCmd);
            // Convert.ToInt32 maps null to 0 but throws on DBNull, and that failure is wrapped as
            // well.
            _result = Convert.ToInt32(storedProcedureCmd.Parameters["v_RIS"].Value);
            
            return _result;
        }
        catch (Exception exinternal)
        {
            throw new DataBaseException(exinternal, database.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
        }
    }

    /// <summary>
    /// Runs parameterized SQL text. The caller owns the returned reader and must dispose it.
    /// </summary>
    public static IDataReader ExecuteDataReaderSqlStatement(DBProvider _dbprovider, string sqlText, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand sqlCommand = database.GetSqlStringCommand(sqlText);

        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(sqlCommand, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);

        }

        try
        {
            return database.ExecuteReader(sqlCommand);
        }
        catch (Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, sqlText, paramList);
            throw dbex;
        }
    }

    /// <summary>
    /// Parameterized text that returns only the first result set, under the fixed table name.
    /// </summary>
    public static DataTable ExecuteDataTableSqlStatement(DBProvider _dbprovider, string sqlText, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand sqlCommand = database.GetSqlStringCommand(sqlText);

        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(sqlCommand, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);

        }

        try
        {
            DataTable dt = database.ExecuteDataSet(sqlCommand).Tables[0];
            dt.TableName = "TABLENAME";

            return dt;
        }
        catch(Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, sqlText, paramList);
            throw dbex;
        }
    }

    public static object ExecuteScalarSqlStatement(DBProvider _dbprovider, string sqlText, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand sqlCommand = database.GetSqlStringCommand(sqlText);

        if (paramList != null)
        {
            foreach (Parametro p in paramList)
                database.AddParameter(sqlCommand, p.ParameterName, p.DbType, p.Direction,
                                                            p.SourceColumn, p.SourceVersion, p.Value);

        }

        try
        {
            return database.ExecuteScalar(sqlCommand);
        }
        catch (Exception ex)
        {
            DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, sqlText, paramList);
            throw dbex;
        }
    }

    /// <summary>
    /// Same flow as ExecuteNonQuery for parameterized text, except that the RETURN parameter is
    /// seeded with -2 instead of -1.
    /// </summary>
    public static int ExecuteNonQuerySqlStatement(DBProvider _dbprovider, string sqlText, List<Parametro> paramList)
    {
        Database database = GetDatabaseObject(_dbprovider);
        int _result = -1;
        using (System.Data.Common.DbConnection cn = database.CreateConnection())
        {
            cn.Open();

            System.Data.Common.DbTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.Serializable);
            try
            {
                System.Data.Common.DbCommand sqlCommand = database.GetSqlStringCommand(sqlText);

                if (paramList != null)
                {
                    foreach (Parametro p in paramList)
						database.AddParameter(sqlCommand, p.ParameterName, p.DbType, p.Direction,
													p.SourceColumn, p.SourceVersion, p.Value);

                }

                //Valore di Ritorno
                Parametro returnParam = null;

                if (_dbprovider != DBProvider.Oracle)
                {
	                returnParam = new Parametro();
	                returnParam.ParameterName = "RETURN";
	                returnParam.DbType = System.Data.DbType.Int32;
	                returnParam.Direction = ParameterDirection.ReturnValue;
	                returnParam.Value = -2;


	                database.AddParameter(sqlCommand, returnParam.ParameterName, returnParam.DbType, returnParam.Direction,
												returnParam.SourceColumn, returnParam.SourceVersion, returnParam.Value);
                }

                _result = database.ExecuteNonQuery(sqlCommand, tr);

                if (_dbprovider != DBProvider.Oracle)
                    _result = (int)sqlCommand.Parameters["@RETURN"].Value;

                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, sqlText, paramList);
                throw dbex;
            }
        }
        return _result;
    }

    /// <summary>
    /// Runs every TransactionStatement in order on one connection and one Serializable transaction.
    /// Either all statements succeed and are committed together, or the first failure rolls back
    /// all of them. For example, with three statements where the second fails, the first is undone
    /// and the third never runs. Success returns true; failure throws a DataBaseException rather
    /// than returning false.
    /// </summary>
    public static Boolean ExecuteNonQueryMultipleTransaction(DBProvider _dbprovider, List<TransactionStatement> _transactionStatement)
    {
        Boolean _result = true;
        Database database = GetDatabaseObject(_dbprovider);
        string _sqlT = "";
        List<Parametro> _paramTList = null;
        System.Data.Common.DbCommand _sqlCommand = null;

        using (System.Data.Common.DbConnection cn = database.CreateConnection())
        {
            cn.Open();

            System.Data.Common.DbTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.Serializable);
            try
            {
                // An empty list commits an empty transaction and returns true. A null list fails
                // inside the try and is rolled back and wrapped with an empty statement text.
                foreach (TransactionStatement tS in _transactionStatement)
                {
                    // Recorded before the command is built, so on failure the exception names the
                    // statement and parameters that were running.
                    _sqlT = tS.SqlStatement;
                    _paramTList = tS.ListaParametro;

                    // Text and StoredProcedure are the only types that build a new command here.
                    if (tS.StatementType == System.Data.CommandType.Text)
                        _sqlCommand = database.GetSqlStringCommand(tS.SqlStatement);
                    else
                        if (tS.StatementType == System.Data.CommandType.StoredProcedure)
                            _sqlCommand = database.GetStoredProcCommand(tS.SqlStatement);

                    // TransactionStatement creates ListaParametro empty and gives it no setter, so
                    // this loop needs no null check.
                    foreach (Parametro p in tS.ListaParametro)
                        database.AddParameter(_sqlCommand, p.ParameterName, p.DbType, p.Direction,
                                                                    p.SourceColumn, p.SourceVersion, p.Value);

                    // The statement's own row count is discarded; only success or failure matters
                    // here.
                    database.ExecuteNonQuery(_sqlCommand, tr);
                }

                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                DataBaseException dbex = new DataBaseException(ex,
                                        database.ConnectionStringWithoutCredentials, _sqlT, _paramTList);
                throw dbex;
            }
            finally
            {
                // Closes the connection explicitly before the using disposes it, so the connection
                // is released even when the catch rethrows.
                cn.Close();
            }
        }
        return _result;
    }

    /// <summary>
    /// Maps a DBProvider to a connection string read by name through WebConfigParameter, and builds
    /// a new Database object on each call; nothing is cached. The SQL Server providers, including
    /// Dwd, get a SqlDatabase, Odbc gets a GenericDatabase over the ODBC factory, and Oracle gets
    /// an OracleDatabase. A provider outside this chain yields null.
    /// </summary>
    private static Database GetDatabaseObject(DBProvider _dbprovider)
    {
        Database _databaseObj = null;
        if (_dbprovider == DBProvider.SqlServer)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerConnection");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerStampeC6)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerStampeC6Connection");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerConsulenzaBase)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerConnectionConsulenzaBase");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerConsulenzaUnica)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerConsulenzaUnicaConnection");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerConsulenzaEvoluta)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerConsulenzaEvolutaConnection");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerCatalogoProdotti)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerCatalogoProdottiConnection");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerReportModeler)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerConnectionReportModeler");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerWebTemplateReportModeler)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerConnectionWebTemplateReportModeler");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.SqlServerReportArchive)
        {
            String _connectionString = WebConfigParameter.getConnectionString("SqlServerConnectionReportArchive");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.Dwd)
        {
            String _connectionString = WebConfigParameter.getConnectionString("DwdConnection");
            _databaseObj = new SqlDatabase(_connectionString);
        }
        else if (_dbprovider == DBProvider.Odbc)
        {
            String _connectionString = WebConfigParameter.getConnectionString("OdbcConnection");
            _databaseObj = new GenericDatabase(_connectionString, System.Data.Odbc.OdbcFactory.Instance);
        }
        else if (_dbprovider == DBProvider.Oracle)
        {
            String _connectionString = WebConfigParameter.getConnectionString("OracleConnection");
            _databaseObj = new OracleDatabase(_connectionString);
        }
        return _databaseObj;
    }

    /// <summary>
    /// Builds a nullable Oracle output parameter of type Cursor with the given name. Size,
    /// precision and scale are 0, the row version is Default and the starting value is DBNull; the
    /// Oracle provider reads the cursor as a result set.
    /// </summary>
    private static System.Data.OracleClient.OracleParameter AddRefCursorParameter(string name)
    {
        return new System.Data.OracleClient.OracleParameter(
            name,
            System.Data.OracleClient.OracleType.Cursor,
            0,
            System.Data.ParameterDirection.Output,
            true,
            0,
            0,
            String.Empty,
            System.Data.DataRowVersion.Default,
            DBNull.Value);
    }
}
