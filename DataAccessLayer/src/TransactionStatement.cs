/*
 * Describes one statement for DataAccess.ExecuteNonQueryMultipleTransaction: its SQL text or
 * procedure name, its command type and its parameters. A new instance starts as Text, with an
 * empty statement and an empty parameter list.
 */
using System.Collections.Generic;
using System.Data;

public class TransactionStatement
{
    private string _sqlstatement;
    private CommandType _statementtype;
    private List<Parametro> _paramlist;

    public TransactionStatement()
    {
        this._sqlstatement = "";
        this._paramlist = new List<Parametro>();
        this._statementtype = CommandType.Text;
    }
    
    public List<Parametro> ListaParametro
    {
        get
        {
            return this._paramlist;
        }
    }
    
    public string SqlStatement
    {
        get
        {
            return this._sqlstatement;
        }
        set
        {
            this._sqlstatement = value;
        }
    }
    
    /// <summary>
    /// ListaParametro has no setter and is never null, so parameters are appended here or through
    /// the returned list.
    /// </summary>
    public void addParametroToList(Parametro _parametro)
    {
        this._paramlist.Add(_parametro);
    }
    
    public CommandType StatementType
    {
        get
        {
            return this._statementtype;
        }
        set
        {
            this._statementtype = value;
        }
    }
}
