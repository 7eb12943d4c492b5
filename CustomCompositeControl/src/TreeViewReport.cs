/*
 * A TreeView that builds its nodes from a flat, ordered list of CustomDataItem. Each item's
 * Livello sets its depth, and its TipoControllo picks the node class. CreateTreeView walks the
 * list once, keeping the last node added and the previous level in fields, and climbs parents to
 * place each row. getTreeNodeType constructs each node with the tree's own ID, so root nodes can
 * build their client toggle call.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;

/// <summary>
/// 
/// Custom TreeViewItem with Subnodes of Image Type
/// 
/// </summary>
[Serializable()]
[ToolboxData("<{0}:TreeViewReport runat=\"server\"> </{0}:TreeViewReport>"),
DefaultProperty("Text")]
[System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.Demand, Level = System.Web.AspNetHostingPermissionLevel.Minimal),
System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.InheritanceDemand, Level = System.Web.AspNetHostingPermissionLevel.Minimal)
]
public class TreeViewReport : TreeView, INamingContainer
{
	#region PRIVATE VARIABLES
	private TreeNode lastNode;
	private TreeNode child;
	/// <summary>
	/// Counts every row read, so a level-0 node gets its position in the whole list. For example,
	/// levels 0,1,2,1,0 give the two roots the numbers 0 and 4.
	/// </summary>
	int numeroNodi;
	int lastLevel;
	string radioName;
	string nodePreImage;
	CustomDataItem _treeviewitem;
	#endregion //PRIVATE VARIABLES
	//Default Constructor
	#region CONSTRUCTOR
	public TreeViewReport()
	{
		numeroNodi = 0;
		lastLevel = 0;
		radioName = "";
		nodePreImage = "";
		_treeviewitem = null;
		lastNode = null;
		child = null;
		ExpandAll();
	}
	//Constructor with ID Param
	public TreeViewReport(string _id)
	{
		numeroNodi = 0;
		lastLevel = 0;
		radioName = "";
		nodePreImage = "";
		_treeviewitem = null;
		lastNode = null;
		child = null;
		ExpandAll();
		this.ID = _id;
	}
	#endregion //CONSTRUCTOR
	#region PROPERTIES
	public string Text
	{
		get
		{
			String s = (String)ViewState["Text"];
			return ((s == null) ? String.Empty : s);
		}
		set
		{
			ViewState["Text"] = value;
		}
	}
	#endregion //PROPERTIES
	#region METHODS
	protected override TreeNode CreateNode()
	{
		//Here to avoid throwing and invalidoperationexception
		return new MyTreeNodeCheck();
	}

	/// <summary>
	/// Rows must come parent before child, and the first row must be level 0, because lastNode is
	/// null until a root is added.
	/// </summary>
	public void CreateTreeView(IEnumerable retrievedData)
	{
		foreach (Object item in retrievedData)
		{
			_treeviewitem = (CustomDataItem)item;
			if (_treeviewitem.Livello == 0)
			{
				lastNode = getTreeNodeType(_treeviewitem, numeroNodi);
				Nodes.Add(lastNode);
			}
			else
			{
				// A deeper level always nests one step under the previous node, however big the
				// jump. For example, a row at level 3 after one at level 1 becomes a child of that
				// level-1 node, at depth 2.
				if (_treeviewitem.Livello > lastLevel)
				{
					TreeNode _child = getTreeNodeType(_treeviewitem, 0);
					lastNode.ChildNodes.Add(_child);
					lastNode = _child;
				}
				if (_treeviewitem.Livello <= lastLevel)
				{
					TreeNode _child;
					TreeNode node = lastNode;
					// Climbs until the node sits at the new row's depth, then adds the row to that
					// node's parent as a sibling. For example, levels 0,1,2,1 put the last row
					// beside the first level-1 row under the root.
					while (node.Depth > _treeviewitem.Livello)
					{
						node = node.Parent;
					}
					_child = getTreeNodeType(_treeviewitem, 0);
					node.Parent.ChildNodes.Add(_child);
					lastNode = _child;
				}
			}
			// Remembered so the next row can tell whether it is deeper, or at the same or a
			// shallower level.
			lastLevel = _treeviewitem.Livello;
			numeroNodi++;
		}
	}

	/// <summary>
	/// Only level-0 nodes get a real number, used for the client toggle script. TipoControllo.Image
	/// is a checkbox node showing its image.
	/// </summary>
	private TreeNode getTreeNodeType(CustomDataItem _item, int nodo)
	{
		TreeNode node = null;
		switch (_item.TipoControllo)
		{
			case TipoControllo.MenuRoot:
				// Passes SezionePersonalizzata as the enabled flag and IsDefault as the checked
				// flag, the same mapping used for checkbox and radio nodes.
				node = new MyTreeNodeRoot(this.ID, _item.Descrizione, nodo, _item.SezionePersonalizzata, _item.IsMandatory, _item.IsDefault, _item.IdSezione, _item.CSSClassName, _item.NoParentBehaviour, _item.IsSectionPrinting, _item.NoCheckedByParent);
				break;
			case TipoControllo.CheckBox:
			case TipoControllo.Image:
				node = new MyTreeNodeCheck(this.ID, _item.Descrizione, _item.NomeControlloGruppo, _item.SezionePersonalizzata, _item.IsMandatory, _item.IsDefault, _item.IdSezione, _item.Image, _item.CSSClassName, _item.NoParentBehaviour, _item.IsSectionPrinting, _item.NoCheckedByParent);
				break;
			case TipoControllo.Label:
				node = new MyTreeNodeLabel(this.ID, _item.Descrizione, _item.CSSClassName, _item.NoParentBehaviour, _item.IsSectionPrinting, _item.NoCheckedByParent);
				break;
			case TipoControllo.RadioButton:
				node = new MyTreeNodeRadio(this.ID, _item.Descrizione, _item.NomeControlloGruppo, _item.SezionePersonalizzata, _item.IsMandatory, _item.IsDefault, _item.IdSezione, _item.CSSClassName, _item.NoParentBehaviour, _item.IsSectionPrinting, _item.NoCheckedByParent);
				break;
		}
		// Null for a TipoControllo value not listed above.
		return node;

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

	protected override void Render(HtmlTextWriter output)
	{
		base.Render(output);
	}
	#endregion //OVERRIDES
}
