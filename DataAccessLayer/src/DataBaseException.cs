/*
 * Exception type that records a failed database command: the original exception, the connection
 * string, the command text, and optionally a SQL file name and a parameter list. The four
 * constructors chain so each adds one field to the three-argument case, and every field also has a
 * public setter.
 */
using System;
using System.Collections.Generic;

public class DataBaseException : Exception
{
    #region Declarations
    private string _sqlFileName;
    private List<Parametro> _parameters;
    private string _commandText;
    private string _connectionString;
    /// <summary>
    /// The original exception is kept only here; no constructor passes it to the base Exception, so
    /// InnerException stays null and Message stays the default text.
    /// </summary>
    private Exception _eccezione;
    #endregion

    #region Properties
    public string SqlFileName
    {
        get { return _sqlFileName; }
        set { _sqlFileName = value; }
    }
    public List<Parametro> Parameters
    {
        get { return _parameters; }
        set { _parameters = value; }
    }
    public string CommandText
    {
        get { return _commandText; }
        set { _commandText = value; }
    }
    /// <summary>
    /// Holds whatever string the constructor received; nothing here strips credentials from it.
    /// </summary>
    public string ConnectionStringWithoutCredentials
    {
        get { return _connectionString; }
        set { _connectionString = value; }
    }
    public Exception Eccezione
    {
        get { return _eccezione; }
        set { _eccezione = value; }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Per le stored procedure
    /// </summary>
    public DataBaseException(Exception ex, string connectionString, string commandText)
    {
        _eccezione = ex;
        _connectionString = connectionString;
        _commandText = commandText;
    }
    /// <summary>
    /// Per le query
    /// </summary>
    public DataBaseException(Exception ex, string connectionString, string commandText, string sqlFileName)
        : this(ex, connectionString, commandText)
    {
        _sqlFileName = sqlFileName;
    }
    /// <summary>
    /// Per le query e i parametri
    /// </summary>
    public DataBaseException(Exception ex, string connectionString, string commandText, string sqlFileName, List<Parametro> parameters)
        : this(ex, connectionString, commandText, sqlFileName)
    {
        _parameters = parameters;
    }
    /// <summary>
    /// Per le stored procedure e i parametri
    /// </summary>
    public DataBaseException(Exception ex, string connectionString, string commandText, List<Parametro> parameters)
        : this(ex, connectionString, commandText)
    {
        _parameters = parameters;
    }
    #endregion
}
