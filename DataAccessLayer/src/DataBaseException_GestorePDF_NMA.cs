/*
 * An exception that carries the details of a failed database command: the original exception, a
 * connection string, the command text, and optionally an SQL file name and a list of
 * GestorePDF_NMA_Parametro. The constructors chain so that each longer one fills the three base
 * fields first and then adds its own. The base Exception is built with no arguments, so Message
 * and InnerException do not reflect the wrapped error; Eccezione holds the wrapped exception
 * instead. The connection string is stored as given, with no stripping done here.
 */
using System.Collections.Generic;
using System;

/// <summary>
/// Gestisce le informazioni su queryString e parametri di una
/// query da storicizzare in caso di errore su db
/// </summary>
public class DataBaseException_GestorePDF_NMA : Exception
{
    private string _sqlFileName;
    private List<GestorePDF_NMA_Parametro> _parameters;
    private string _commandText;
    private string _connectionString;
    private Exception _eccezione;

    public string SqlFileName { get => _sqlFileName; set => _sqlFileName = value; }
    public List<GestorePDF_NMA_Parametro> Parameters { get => _parameters; set => _parameters = value; }
    public string CommandText { get => _commandText; set => _commandText = value; }
    public string ConnectionStringWithoutCredentials { get => _connectionString; set => _connectionString = value; }
    public Exception Eccezione { get => _eccezione; set => _eccezione = value; }
    public DataBaseException_GestorePDF_NMA(Exception ex, string connectionString, string commandText)
    {
        _eccezione = ex;
        _connectionString = connectionString;
        _commandText = commandText;
    }

    public DataBaseException_GestorePDF_NMA(Exception ex, string connectionString, string commandText, string sqlFileName)
        : this(ex, connectionString, commandText)
    {
        _sqlFileName = sqlFileName;
    }

    /// <summary>
    /// Chains through the sqlFileName overload, which chains to the three-argument one, so all five
    /// fields are set.
    /// </summary>
    public DataBaseException_GestorePDF_NMA(Exception ex, string connectionString, string commandText, string sqlFileName, List<GestorePDF_NMA_Parametro> parameters)
        : this(ex, connectionString, commandText, sqlFileName)
    {
        _parameters = parameters;
    }

    /// <summary>
    /// Leaves SqlFileName null when the command did not come from a file.
    /// </summary>
    public DataBaseException_GestorePDF_NMA(Exception ex, string connectionString, string commandText, List<GestorePDF_NMA_Parametro> parameters)
        : this(ex, connectionString, commandText)
    {
        _parameters = parameters;
    }
}
