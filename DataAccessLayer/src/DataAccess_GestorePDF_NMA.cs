/*
 * Runs a named stored procedure against one of several configured databases and returns its first
 * result table. ExecuteDataTableStoredProcedure gets a Database from GetDatabaseObject, builds the
 * command and copies each GestorePDF_NMA_Parametro onto it before executing. Failures during
 * execution are rethrown as DataBaseException_GestorePDF_NMA with the connection string without
 * credentials, the procedure name and the parameter list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

/// <summary>
/// Contains methods to interact with the DB
/// </summary>
public class DataAccess_GestorePDF_NMA
{

    /// <summary>
    /// Execute A StoredProcedure and Return A DataTable
    /// </summary>
    public static DataTable ExecuteDataTableStoredProcedure(DBProvider _dbprovider, string nomeStoredProcedure, List<GestorePDF_NMA_Parametro> paramList)
    {
        // An unmatched provider yields null here, so the error occurs on the next line, before the
        // try block, and is not wrapped.
        Database myDatabase = GetDatabaseObject(_dbprovider);
        System.Data.Common.DbCommand dbCommand = myDatabase.GetStoredProcCommand(nomeStoredProcedure);

        // A null list runs the procedure with no parameters.
        if (paramList != null)
        {
            foreach (GestorePDF_NMA_Parametro par in paramList)
            {
                // Only name, type, direction, source column, source version and value are passed;
                // Size and IsNullable are not used.
                myDatabase.AddParameter(dbCommand, par.ParameterName, par.DbType, par.Direction, par.SourceColumn, par.SourceVersion, par.Value);
            }
        }

        try
        {
            // Only the first table of the DataSet is kept; a procedure that returns no result set
            // makes Tables[0] throw, and the catch wraps it.
            DataTable dtReader = myDatabase.ExecuteDataSet(dbCommand).Tables[0];
            // The table gets this fixed name whatever procedure produced it.
            dtReader.TableName = "TABLENAME";
            return dtReader;
        }
        catch (Exception e)
        {
            DataBaseException_GestorePDF_NMA dbEx = new DataBaseException_GestorePDF_NMA(e, myDatabase.ConnectionStringWithoutCredentials, nomeStoredProcedure, paramList);
            throw dbEx;
        }
    }
    /// <summary>
    /// Return the Database object
    /// </summary>
    private static Database GetDatabaseObject(DBProvider _dbprovider)
    {
        // Stays null when the provider matches none of the five branches.
        Database myDatabase = null;

        // Legge la stringa di connessione dal file web.config
        if (_dbprovider == DBProvider.SqlServer)
        {
            // Each branch reads its own named connection string; the four SQL Server cases build a
            // SqlDatabase and Oracle builds an OracleDatabase.
            string stringaDiConnessione = WebConfigParameter.getConnectionString("SqlServerConnection");
            // Il database utilizzato è SQLSERVER            
            myDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(stringaDiConnessione);
        }
        else if (_dbprovider == DBProvider.SqlServerStampeC6)
        {
            string stringaDiConnessione = WebConfigParameter.getConnectionString("SqlServerStampeC6Connection");
            // Il database utilizzato è SQLSERVER            
            myDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(stringaDiConnessione);
        }
        else if (_dbprovider == DBProvider.SqlServerConsulenzaBase)
        {
            string stringaDiConnessione = WebConfigParameter.getConnectionString("SqlServerConnectionConsulenzaBase");
            // Il database utilizzato è SQLSERVER            
            myDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(stringaDiConnessione);
        }
        else if (_dbprovider == DBProvider.SqlServerReportModeler)
        {
            string stringaDiConnessione = WebConfigParameter.getConnectionString("SqlServerConnectionReportModeler");
            // Il database utilizzato è SQLSERVER            
            myDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(stringaDiConnessione);
        }
        else if (_dbprovider == DBProvider.Oracle)
        {
            string stringaDiConnessione = WebConfigParameter.getConnectionString("OracleConnection");
            // Il database utilizzato è ORACLE
            myDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.Oracle.OracleDatabase(stringaDiConnessione);
        }

        return myDatabase;
    }
}
