/*
 * A top-level tree node that renders a checkbox before its text and, after it, an arrow image.
 * Clicking the arrow runs buttonExpandCollapse and then the TreeView client toggle for this node.
 * The toggle call is built from the tree id and the node number given at construction, so both
 * must agree with the names the rendered tree uses. TreeViewReport builds the node through the
 * eleven-argument constructor, which chains to the three-argument one for text, number, key and
 * the width style.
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
public class MyTreeNodeRoot :
	TreeNode,
	IDictionaryEnumerator
{
	#region PRIVATE VARIABLES
	DictionaryEntry nodeEntry;
	IEnumerator enumerator;
	string _nodeStyle;
	/// <summary>
	/// Used only in the toggle script. TreeViewReport passes the count of rows read before this
	/// one, not the count of roots.
	/// </summary>
	int numeroNodo;
	bool stateEnabled = true;
	bool stateCheck = false;
	/// <summary>
	/// Defaults to true, unlike the other node types, so a root made without the long constructor
	/// renders disabled and checked.
	/// </summary>
	bool isMandatory = true;
	bool noparentbehaviour = false;
	bool issectionprinting = false;
	int nocheckbyparent = 0;
	string _idtreeview;
	string _css;
	#endregion //PRIVATE VARIABLES
	#region CONSTRUCTORS

	public MyTreeNodeRoot()
	{
		enumerator = ChildNodes.GetEnumerator();
	}
	public MyTreeNodeRoot(string value, int nodo, string idSezione)
		: this()
	{
		numeroNodo = nodo;
		// Sets Text rather than Value, as the other node types do.
		Text = value;
		base.SelectAction = TreeNodeSelectAction.None;
		this._nodeStyle += "width: 550px;";

		NodeKey = idSezione;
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
	public MyTreeNodeRoot(string _id,
		string value,
		int nodo,
		bool enabled,
		bool _isMandatory,
		bool check,
		string idSezione,
		string css,
		bool _noparentbehaviour,
		bool _issectionprinting,
		int _nocheckbyparent)
		: this(value, nodo, idSezione)
	{
		this.isMandatory = _isMandatory;
		stateEnabled = enabled;
		stateCheck = check;
		NodeKey = idSezione;
		_idtreeview = _id;
		CssClassName = css;
		noparentbehaviour = _noparentbehaviour;
		issectionprinting = _issectionprinting;
		nocheckbyparent = _nocheckbyparent;
	}

	protected override void RenderPreText(HtmlTextWriter writer)
	{

		writer.AddAttribute("type", "checkbox");
		writer.AddAttribute("id", NodeKey);
		writer.AddAttribute("tipo", "SEZIONI");
		if (noparentbehaviour) writer.AddAttribute("noparentbehaviour", "true");
		else writer.AddAttribute("noparentbehaviour", "false");
		writer.AddAttribute("class", "TreeViewItemClass");
		if (issectionprinting) writer.AddAttribute("issectionprinting", "true");
		else writer.AddAttribute("issectionprinting", "false");
		writer.AddAttribute("nocheckbyparent", nocheckbyparent.ToString());
		writer.AddAttribute("onclick", "javascript:treeViewCheck(this);");
		// With the values TreeViewReport passes, enabled comes from SezionePersonalizzata and
		// check comes from IsDefault. A mandatory root is checked and disabled whatever those two
		// values are.
		if (!(stateEnabled && !isMandatory)) writer.AddAttribute("disabled", "true");
		if (stateCheck || isMandatory) writer.AddAttribute("checked", "true");
		writer.RenderBeginTag(HtmlTextWriterTag.Input);
		writer.RenderEndTag();
		// New attributes are for span tag
		writer.AddAttribute("class", CssClassName);
	}

	protected override void RenderPostText(HtmlTextWriter writer)
	{
		writer.AddAttribute("src", "images/arrowDown.png");
		writer.AddAttribute("state", "open");
		writer.AddAttribute("class", "image");
		// For tree id MyTreeView1 and node 4, this yields
		// TreeView_ToggleNode(MyTreeView1_Data,4,MyTreeView1n4,'%20',MyTreeView1n4Nodes), which
		// names client objects by tree id and node number. The state attribute starts as open.
		writer.AddAttribute("onclick", " javascript:buttonExpandCollapse(this); javascript:TreeView_ToggleNode(" + _idtreeview + "_Data," + numeroNodo + "," + _idtreeview + "n" + numeroNodo + ",'%20'," + _idtreeview + "n" + numeroNodo + "Nodes);");
		writer.RenderBeginTag(HtmlTextWriterTag.Img);
		writer.RenderEndTag();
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
	/// Unwraps the one-element array from SaveViewState. A non-null state of another type makes the
	/// cast yield null, and the indexing then throws.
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
