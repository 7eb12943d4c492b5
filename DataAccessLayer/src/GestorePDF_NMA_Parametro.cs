/*
 * DbParameter subclass whose overridden properties only store and return backing fields, with no
 * validation or type inference. DataAccess_GestorePDF_NMA reads its name, type, direction, source
 * column, source version and value to add parameters to a stored procedure command. The
 * constructor sets the direction and version defaults.
 */
using System;
using System.Data;
using System.Data.Common;

public class GestorePDF_NMA_Parametro:DbParameter
{
    #region Declarations
    private DbType _dbtype;
    private ParameterDirection _paramdirection;
    private bool _nullable;
    private string _paramName;
    private int _size;
    private string _sourceColumn;
    private bool _sourcecolumnnullmapping;
    private DataRowVersion _sourceversion;
    private object _value;
    #endregion

    #region Properties
    /// <summary>
    /// Setting DbType only stores it; nothing checks it against Value or Size.
    /// </summary>
    public override DbType DbType
    {
        get { return _dbtype; }
        set { _dbtype = value; }
    }

    public override ParameterDirection Direction
    {
        get { return _paramdirection; }
        set { _paramdirection = value; }
    }

    public override bool IsNullable
    {
        get { return _nullable; }
        set { _nullable = value; }
    }

    public override string ParameterName
    {
        get { return _paramName; }
        set { _paramName = value; }
    }

    public override int Size
    {
        get { return _size; }
        set { _size = value; }
    }

    public override string SourceColumn
    {
        get { return _sourceColumn; }
        set { _sourceColumn = value; }
    }

    public override void ResetDbType()
    {
        // Calling this throws; DbType keeps whatever was last set and is never derived from Value.
        throw new Exception("The method or operation is not implemented.");
    }

    public override bool SourceColumnNullMapping
    {
        get { return _sourcecolumnnullmapping; }
        set { _sourcecolumnnullmapping = value; }
    }

    public override DataRowVersion SourceVersion
    {
        get { return _sourceversion; }
        set { _sourceversion = value; }
    }

    public override object Value
    {
        get { return _value; }
        set { _value = value; }
    }
    #endregion

    public GestorePDF_NMA_Parametro()
    {
        // These enum fields would otherwise hold zero, which matches no member of
        // ParameterDirection or DataRowVersion; new parameters start as input bound to current row
        // values.
        _sourceversion = DataRowVersion.Current;
        _paramdirection = ParameterDirection.Input;
    }
}
