/*
 * A tree node that renders a radio input before its text. The radio is grouped by the name passed
 * as gruppo, so choices in one group exclude each other in the browser, and it is wired to the
 * same treeViewCheck client script as the checkbox nodes. TreeViewReport uses the long
 * constructor, which chains to the four-argument one for name, text, key and tree id and then sets
 * the state flags. Key/value and child enumeration work as in the other node types.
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
public class MyTreeNodeRadio :
	TreeNode,
	IDictionaryEnumerator
{
	#region PRIVATE VARIABLES

	/// <summary>
	/// Holds the section id as its key. The NodeKey getter throws if it is read while the key is
	/// null.
	/// </summary>
	DictionaryEntry nodeEntry;
	IEnumerator enumerator;
	bool stateEnabled = true;
	bool stateCheck = false;
	bool isMandatory = false;
	bool noparentbehaviour = false;
	bool issectionprinting = false;
	int nocheckbyparent = 0;
	string _nodeStyle;
	/// <summary>
	/// Group name from NomeControlloGruppo; radios with the same name form one exclusive group.
	/// </summary>
	string Name;
	string _idtreeview;
	string _css;
	#endregion //PRIVATE VARIABLES
	#region CONSTRUCTORS

	public MyTreeNodeRadio()
	{
		enumerator = ChildNodes.GetEnumerator();
	}
	/// <summary>
	/// Sets NodeKey and _idtreeview, which the long constructor then sets again with the same
	/// values.
	/// </summary>
	public MyTreeNodeRadio(string _id, string value, string gruppo, string idSezione)
		: this()
	{
		Name = gruppo;
		base.Value = value;
		base.SelectAction = TreeNodeSelectAction.None;
		NodeKey = idSezione;
		_idtreeview = _id;
	}

	public MyTreeNodeRadio(string _id,
		string value,
		string gruppo,
		bool enabled,
		bool _isMandatory,
		bool check,
		string idSezione,
		string css,
		bool _noparentbehaviour,
		bool _issectionprinting,
		int _nocheckbyparent)
		: this(_id, value, gruppo, idSezione)
	{
		isMandatory = _isMandatory;
		stateEnabled = enabled;
		stateCheck = check;
		NodeKey = idSezione;
		_idtreeview = _id;
		CssClassName = css;
		noparentbehaviour = _noparentbehaviour;
		issectionprinting = _issectionprinting;
		nocheckbyparent = _nocheckbyparent;
	}

	#endregion //CONSTRUCTORS
	#region PROPERTIES
	public string CssClassName
	{
		get { return _css; }
		set { _css = value; }
	}
	public string IdTreeView
	{
		get { return _idtreeview; }
		set { _idtreeview = value; }
	}
	#endregion //PROPERTIES
	#region METHODS

	protected override void RenderPreText(HtmlTextWriter writer)
	{
		writer.AddAttribute("type", "radio");
		writer.AddAttribute("onclick", "javascript:treeViewCheck(this);");
		writer.AddAttribute("id", NodeKey);
		writer.AddAttribute("tipo", "SEZIONI");
		if (noparentbehaviour) writer.AddAttribute("noparentbehaviour", "true");
		else writer.AddAttribute("noparentbehaviour", "false");
		writer.AddAttribute("class", "TreeViewItemClass");
		if (issectionprinting) writer.AddAttribute("issectionprinting", "true");
		else writer.AddAttribute("issectionprinting", "false");
		writer.AddAttribute("nocheckbyparent", nocheckbyparent.ToString());
		// Follows the same rule as the checkbox: disabled unless enabled and not mandatory, and
		// checked if default or mandatory. A mandatory radio is therefore shown selected and
		// locked.
		if (!(stateEnabled && !isMandatory)) writer.AddAttribute("disabled", "true");
		if (stateCheck || isMandatory) writer.AddAttribute("checked", "true");
		writer.AddAttribute("name", Name);
		writer.AddAttribute("ShowCheckboxes", "true");
		writer.RenderBeginTag(HtmlTextWriterTag.Input);
		writer.RenderEndTag();
		// New attributes are for span tag
		writer.AddAttribute("class", CssClassName);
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
	/// Expects the one-element array made by SaveViewState. Another non-null type makes the cast
	/// give null, and the indexing then throws.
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
