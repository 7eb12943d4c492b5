/*
 * A tree node for label rows that renders a hidden input before its text. The input carries the
 * same section flags as the other node types, but no id, onclick or name. Its text element gets
 * the CSS class and the style set through NodeStyle. It shares the enumerator and key/value
 * members of the other node types.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;

/// <summary>
/// 
/// Custom TreeViewItem with Subnodes of Image Type
/// 
/// </summary>
[Serializable()]
public class MyTreeNodeLabel :
	TreeNode,
	IDictionaryEnumerator
{
	#region PRIVATE VARIABLES
	/// <summary>
	/// Supplies Key and Value for the IDictionaryEnumerator members. It stays empty unless NodeKey
	/// or NodeValue is assigned.
	/// </summary>
	DictionaryEntry nodeEntry;
	IEnumerator enumerator;
	string _nodeStyle;
	string _idtreeview;
	string _css;
	bool noparentbehaviour = false;
	bool issectionprinting = false;
	int nocheckbyparent = 0;
	#endregion //PRIVATE VARIABLES
	#region CONSTRUCTORS

	public MyTreeNodeLabel()
	{
		enumerator = ChildNodes.GetEnumerator();
	}

	/// <summary>
	/// Takes no section id or group, so NodeKey stays unset. Reading NodeKey before assigning it
	/// throws, because the key is null.
	/// </summary>
	public MyTreeNodeLabel(string _id, string value, string css,
		bool _noparentbehaviour,
		bool _issectionprinting,
		int _nocheckbyparent)
		: this()
	{
		//Descrizione
		base.Value = value;

		base.SelectAction = TreeNodeSelectAction.None;
		_idtreeview = _id;
		noparentbehaviour = _noparentbehaviour;
		issectionprinting = _issectionprinting;
		nocheckbyparent = _nocheckbyparent;
		CssClassName = css;
	}

	#endregion //CONSTRUCTORS
	#region PROPERTIES

	public string IdTreeView
	{
		get { return _idtreeview; }
		set { _idtreeview = value; }
	}
	public string CssClassName
	{
		get { return _css; }
		set { _css = value; }
	}
	#endregion //PROPERTIES
	#region METHODS
	protected override void RenderPreText(HtmlTextWriter writer)
	{
		writer.AddAttribute("type", "hidden");
		writer.AddAttribute("tipo", "SEZIONI");
		if (noparentbehaviour) writer.AddAttribute("noparentbehaviour", "true");
		else writer.AddAttribute("noparentbehaviour", "false");
		writer.AddAttribute("nocheckbyparent", nocheckbyparent.ToString());
		if (issectionprinting) writer.AddAttribute("issectionprinting", "true");
		else writer.AddAttribute("issectionprinting", "false");
		writer.AddAttribute("class", "TreeViewItemClass");
		writer.RenderBeginTag(HtmlTextWriterTag.Input);
		writer.RenderEndTag();
		// New attributes are for span tag
		writer.AddAttribute("class", CssClassName);
		// Comes only from the NodeStyle setter; the constructor leaves it unset.
		writer.AddAttribute("style", _nodeStyle);
	}

	#endregion //METHODS

	#region OVERRIDES
	protected override object SaveViewState()
	{
		object[] state = new object[1];
		state[0] = base.SaveViewState();
		return state;
	}

	/// <summary>
	/// Unwraps the one-element array made by SaveViewState. A non-null state of another type makes
	/// the cast yield null, and the indexing then throws.
	/// </summary>
	protected override void LoadViewState(object savedState)
	{
		if (savedState != null)
		{
			object[] state = savedState as object[];
			base.LoadViewState(state[0]);
		}
	}
	#endregion //OVERRIDES
	#region ADDITIONAL
	public string NodeStyle
	{
		set { _nodeStyle = value; }
	}
	public string NodeKey
	{
		get { return nodeEntry.Key.ToString(); }
		set { nodeEntry.Key = value; }
	}
	public Object NodeValue
	{
		get { return nodeEntry.Value; }
		set { nodeEntry.Value = value; }
	}
	public DictionaryEntry Entry
	{
		get { return nodeEntry; }
	}
	public bool MoveNext()
	{
		return enumerator.MoveNext();
	}
	public Object Current
	{
		get { return enumerator.Current; }
	}
	public Object Key
	{
		get { return nodeEntry.Key; }
	}
	public Object Value
	{
		get { return nodeEntry.Value; }
	}
	public void Reset()
	{
		enumerator.Reset();
	}
	#endregion //ADDITIONAL
}
