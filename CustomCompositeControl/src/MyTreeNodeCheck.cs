/*
 * A tree node that renders, before its text, an optional image and then a checkbox input. The
 * checkbox carries the section's flags as attributes for the client script treeViewCheck.
 * TreeViewReport creates it for CheckBox and Image rows through the long constructor, which chains
 * to the two shorter ones so the child-node enumerator and the node key are set first. The node
 * also acts as a dictionary enumerator: Key and Value come from a stored DictionaryEntry, while
 * MoveNext, Current and Reset walk its own child nodes.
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
public class MyTreeNodeCheck :
	TreeNode,
	IDictionaryEnumerator
{
	#region PRIVATE VARIABLES
	/// <summary>
	/// Struct holding the key (the section id) and an optional value. Entry returns a copy, so
	/// changes made to it do not reach the node.
	/// </summary>
	DictionaryEntry nodeEntry;
	/// <summary>
	/// Enumerator over ChildNodes, taken once in the parameterless constructor and shared by
	/// MoveNext, Current and Reset.
	/// </summary>
	IEnumerator enumerator;
	bool stateEnabled = true;
	bool stateCheck = false;
	bool isMandatory = false;
	bool noparentbehaviour = false;
	bool issectionprinting = false;
	int nocheckbyparent = 0;
	string _preImage;
	string Name = "";
	string _idtreeview;
	string _css;
	string _nodeStyle;
	#endregion //PRIVATE VARIABLES
	#region CONSTRUCTORS

	public MyTreeNodeCheck()
	{
		enumerator = ChildNodes.GetEnumerator();
	}
	public MyTreeNodeCheck(string value, string idSezione)
		: this()
	{
		base.Value = value;
		base.SelectAction = TreeNodeSelectAction.None;
		NodeKey = idSezione;
	}
	public MyTreeNodeCheck(string _id,
		string value,
		string _nomecontrollogruppo,
		bool enabled,
		bool _isMandatory,
		bool check,
		string idSezione,
		string image,
		string css,
		bool _noparentbehaviour,
		bool _issectionprinting
		, int _nocheckbyparent
		)
		: this(value, idSezione)
	{
		isMandatory = _isMandatory;
		stateEnabled = enabled;
		stateCheck = check;
		NodeKey = idSezione;
		_idtreeview = _id;
		preImage = image;
		CssClassName = css;
		noparentbehaviour = _noparentbehaviour;
		issectionprinting = _issectionprinting;
		nocheckbyparent = _nocheckbyparent;
		// A null group name keeps Name empty, and render then leaves out the name attribute.
		if (_nomecontrollogruppo != null)
			Name = _nomecontrollogruppo;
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
		// Nodes made without an image have a null or empty _preImage and render no img.
		if (!String.IsNullOrEmpty(_preImage))
		{
			writer.AddAttribute("src", _preImage);
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
			writer.RenderEndTag();
		}
		writer.AddAttribute("type", "checkbox");
		writer.AddAttribute("id", NodeKey);
		writer.AddAttribute("tipo", "SEZIONI");
		if (noparentbehaviour) writer.AddAttribute("noparentbehaviour", "true");
		else writer.AddAttribute("noparentbehaviour", "false");
		writer.AddAttribute("nocheckbyparent", nocheckbyparent.ToString());
		if (Name != null && Name != "")
			writer.AddAttribute("name", Name);
		if (issectionprinting) writer.AddAttribute("issectionprinting", "true");
		else writer.AddAttribute("issectionprinting", "false");
		writer.AddAttribute("class", "TreeViewItemClass");
		writer.AddAttribute("onclick", "javascript:treeViewCheck(this);");
		// Disabled when the node is not enabled or is mandatory. For example, enabled=true with
		// mandatory=true gives a disabled, checked box.
		if (!(stateEnabled && !isMandatory)) writer.AddAttribute("disabled", "true");
		if (stateCheck || isMandatory) writer.AddAttribute("checked", "true");
		writer.RenderBeginTag(HtmlTextWriterTag.Input);
		writer.RenderEndTag();
		// HtmlTextWriter keeps this attribute for the next tag opened, which is the node text the
		// base TreeNode renders after this method.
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
	/// Expects the one-element array made by SaveViewState. Any other non-null object makes the
	/// cast give null, and the indexing then throws.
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
	public string preImage
	{
		get { return _preImage; }
		set { _preImage = value; }
	}
	public string NodeKey
	{
		// A node made by the parameterless constructor has no key until NodeKey is assigned, and
		// this getter throws while the key is null.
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
