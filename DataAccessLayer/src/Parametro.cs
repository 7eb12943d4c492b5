/*
 * Holds a parameter's name, type, direction, size, source mapping and value in plain fields, with
 * no provider behind it. DataAccess never adds a Parametro to a command. It reads DbType,
 * Direction, ParameterName, SourceColumn, SourceVersion and Value and passes them to
 * Database.AddParameter, so any Size, IsNullable or SourceColumnNullMapping set here is not sent.
 */
using System;
using System.Data;

public class Parametro : System.Data.Common.DbParameter
{
    private System.Data.DbType _dbtype;
    private System.Data.ParameterDirection _paramdirection;
    private bool _nullable;
    private string _paramName;
    private int _size;
    private string _sourceColumn;
    private bool _sourcecolumnnullmapping;
    private System.Data.DataRowVersion _sourceversion;
    private object _value;
    
    /// <summary>
    /// Two defaults differ from the fields' zero values: SourceVersion starts as Current and
    /// Direction as Input. DbType stays at its zero value, AnsiString, and Value stays null.
    /// </summary>
    public Parametro():base()
    {
        _sourceversion = DataRowVersion.Current;
        _paramdirection = ParameterDirection.Input;
    }

    #region DbParameter Members

    public override System.Data.DbType DbType
    {
        get
        {
            return _dbtype;
        }
        set
        {
            _dbtype = value;
        }
    }

    public override System.Data.ParameterDirection Direction
    {
        get
        {
            return _paramdirection;
        }
        set
        {
            _paramdirection = value;
        }
    }

    public override bool IsNullable
    {
        get
        {
            return _nullable;
        }
        set
        {
            _nullable = value;
        }
    }

    public override string ParameterName
    {
        get
        {
            return _paramName;
        }
        set
        {
            _paramName = value;
        }
    }

    /// <summary>
    /// Throws on every call, so code that resets a parameter's type cannot be used with Parametro.
    /// </summary>
    public override void ResetDbType()
    {
        throw new Exception("The method or operation is not implemented.");
    }

    public override int Size
    {
        get
        {
            return _size;
        }
        set
        {
            _size = value;
        }
    }

    public override string SourceColumn
    {
        get
        {
            return _sourceColumn;
        }
        set
        {
            _sourceColumn = value;
        }
    }

    public override bool SourceColumnNullMapping
    {
        get
        {
            return _sourcecolumnnullmapping;
        }
        set
        {
            _sourcecolumnnullmapping = value;
        }
    }

    public override DataRowVersion SourceVersion
    {
        get
        {
            return _sourceversion;
        }
        set
        {
            _sourceversion = value;
        }
    }

    public override object Value
    {
        get
        {
            return _value;
        }
        set
        {
            _value = value;
        }
    }
    #endregion
}
