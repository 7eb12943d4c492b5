/*
 * Holds one section row as plain properties with no logic of its own. TreeViewCompositeControl
 * fills one item per data row and keeps the list in view state, which is why the class is
 * serializable. TreeViewReport then reads each item to choose and configure a tree node.
 */
using System;

[Serializable()]
public class CustomDataItem
{
	#region PRIVATE VARIABLES
	private string _descrizione;
	private string _idsezione;
	/// <summary>
	/// Raw section type read from the TpSezione column. The control maps it to _tipocontrollo, and
	/// any value other than 0 to 3 becomes CheckBox.
	/// </summary>
	private int _tpSezione;
	private bool _ismandatory;
	private bool _isdefault;
	private string _nomecontrollogruppo;
	private string _cssclassname;
	private string _internalsectionCode;
	/// <summary>
	/// Nesting depth: 0 starts a new top-level node, and a larger value nests under the previous
	/// row.
	/// </summary>
	private int _livello;
	private TipoControllo _tipocontrollo;
	private bool _sezionepers;
	/// <summary>
	/// Set to an empty string rather than null when the column is null, so the checkbox node
	/// renders no image.
	/// </summary>
	private string _image;
	private bool _noparentbehaviour;
	private bool _issectionprinting;
	private int _nocheckedbyparent;
	#endregion //PRIVATE VARIABLES
	#region PUBLIC PROPERTIES
	public string Descrizione
	{
		get { return _descrizione; }
		set { _descrizione = value; }
	}
	public string IdSezione
	{
		get { return _idsezione; }
		set { _idsezione = value; }
	}
	public int TpSezione
	{
		get { return _tpSezione; }
		set { _tpSezione = value; }
	}
	public bool IsMandatory
	{
		get { return _ismandatory; }
		set { _ismandatory = value; }
	}
	public bool IsDefault
	{
		get { return _isdefault; }
		set { _isdefault = value; }
	}
	public string NomeControlloGruppo
	{
		get { return _nomecontrollogruppo; }
		set { _nomecontrollogruppo = value; }
	}
	public string CSSClassName
	{
		get { return _cssclassname; }
		set { _cssclassname = value; }
	}
	public int Livello
	{
		get { return _livello; }
		set { _livello = value; }
	}
	public string InternalSectionCode
	{
		get { return _internalsectionCode; }
		set { _internalsectionCode = value; }
	}
	public TipoControllo TipoControllo
	{
		get { return _tipocontrollo; }
		set { _tipocontrollo = value; }
	}
	public bool SezionePersonalizzata
	{
		get { return _sezionepers; }
		set { _sezionepers = value; }
	}
	public bool NoParentBehaviour
	{
		get { return _noparentbehaviour; }
		set { _noparentbehaviour = value; }
	}
	public bool IsSectionPrinting
	{
		get { return _issectionprinting; }
		set { _issectionprinting = value; }
	}
	public int NoCheckedByParent
	{
		get { return _nocheckedbyparent; }
		set { _nocheckedbyparent = value; }
	}
	#endregion //PUBLIC PROPERTIES

	public string Image
	{
		get { return _image; }
		set { _image = value; }
	}
}
