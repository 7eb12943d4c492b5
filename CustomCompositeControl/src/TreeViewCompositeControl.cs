/*
 * A data-bound control that turns rows from its data source into a TreeViewReport child.
 * PerformSelect asks the data source view for rows and passes them to a callback. The callback
 * copies each row into a CustomDataItem, stores the list in view state and builds the tree from
 * it. On later postbacks that do not bind again, CreateChildControls rebuilds the tree from that
 * stored list without a new query. The tree id and root CSS class come from fields set before
 * binding.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

namespace CustomCompositeControl
{
	[ToolboxData("<{0}:TreeViewCompositeControl runat=\"server\"> </{0}:TreeViewCompositeControl>"),
	DefaultProperty("DataTextField")]
	[System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.Demand,Level = System.Web.AspNetHostingPermissionLevel.Minimal),
	System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.InheritanceDemand, Level = System.Web.AspNetHostingPermissionLevel.Minimal)
	]
	public class TreeViewCompositeControl : DataBoundControl
	{
		#region OVERLOADED PROPERTIES
		private string _idTreeView = "MyTreeView1";
		private string _cssclass = "stateTitle";
		private TreeViewReport _treeviewcontrolstate;
		
		/// <summary>
		/// Kept in view state. Changing it after initialization calls OnDataPropertyChanged, which
		/// marks the control as needing a new data bind.
		/// </summary>
		public string DataTextField
		{
			get
			{
				object value;
				value = ViewState["DataTextField"];
				return (value == null ? String.Empty : (string)value);
			}
			set
			{
				ViewState["DataTextField"] = value;
				if (Initialized)
				{
					OnDataPropertyChanged();
				}
			}
		}
		public string IDTreeView
		{
			get { return _idTreeView; }
			set { _idTreeView = value; }
		}
		/// <summary>
		/// List of CustomDataItem built by the last bind. It is null until a bind has happened,
		/// which is what CreateChildControls checks.
		/// </summary>
		public ArrayList RetrievedDataPostBack
		{
			get
			{
				return (ArrayList)ViewState["RetrievedDataPostBack"];
			}
			set
			{
				ViewState["RetrievedDataPostBack"] = value;
			}
		}
		#endregion //OVERLOADED PROPERTIES
		#region CONSTRUCTOR
		public TreeViewCompositeControl()
		{
		}
		#endregion
		#region OVERLOADED METHODS
		protected override void PerformSelect()
		{
			// With DataSourceID binding, DataBinding is raised in the callback instead, so each
			// select raises it once on either path.
			if (!IsBoundUsingDataSourceID)
			{
				OnDataBinding(EventArgs.Empty);
			}

			//"Select" method Callback: whenever data is available, the method calls this callback function.
			GetData().Select(CreateDataSourceSelectArguments(),
				new DataSourceViewSelectCallback(OnDataSourceViewSelectCallback));
			// Marks the bind as done so the base control does not bind again in this request.
			RequiresDataBinding = false;
			MarkAsDataBound();
			OnDataBound(EventArgs.Empty);
		}

		//Callback Function: When the data is available, "PerformSelect" method calls a Callback with the data as a parameter.
		private void OnDataSourceViewSelectCallback(IEnumerable retrievedData)
		{
			//If the databinding is being processed, then raise the DatBinding event
			//before creating the treeview, even if the bindings are not on the databound control.
			if (IsBoundUsingDataSourceID)
			{
				OnDataBinding(EventArgs.Empty);
			}

			// Rows are converted before binding so the same list can be reused from view state on
			// postback.
			RetrievedDataPostBack = setRetrievedDataPostBack(retrievedData);
			PerformDataBinding(RetrievedDataPostBack);
		}

		//Create the control
		protected override void PerformDataBinding(IEnumerable retrievedData)
		{
			base.PerformDataBinding(retrievedData);
			if (retrievedData != null)
			{
				// A new bind replaces the tree built before.
				this.Controls.Clear();
				//Create the TreeView
				TreeViewReport _treeview = new TreeViewReport(_idTreeView);
				_treeview.RootNodeStyle.CssClass = _cssclass;
				_treeview.ShowExpandCollapse = false;
				// Matches the id passed to the constructor, which TreeViewReport hands to each
				// node for its client script names.
				_treeview.ID = _idTreeView;
				_treeview.CreateTreeView(retrievedData);

				//Aggiunta TreeView alla collezione di controlli
				//da renderizzare con il metodo physical Add
				this.Controls.Add(_treeview);
				// Marks child controls as created so EnsureChildControls does not call
				// CreateChildControls and build a second tree.
				ChildControlsCreated = true;
			}
		}

		// On a postback that does not bind again, the tree is rebuilt from the stored rows.
		protected override void CreateChildControls()
		{
			if (RetrievedDataPostBack != null)
				PerformDataBinding(RetrievedDataPostBack);
		}

		#endregion //OVERLOADED METHODS

		#region CUSTOM METHODS
		private ArrayList setRetrievedDataPostBack(IEnumerable retrievedData)
		{
			CustomDataItem _item;
			ArrayList _mydata = new ArrayList();
			// The data source must yield a DataView, and every column read below must exist;
			// otherwise the cast or the row indexer throws.
			foreach (Object item in (DataView)retrievedData)
			{
				_item = new CustomDataItem();
				if (((DataRowView)item)["Descrizione"] != System.DBNull.Value)
					_item.Descrizione = ((DataRowView)item)["Descrizione"].ToString();
				if (((DataRowView)item)["IdSezione"] != System.DBNull.Value)
					_item.IdSezione = ((DataRowView)item)["IdSezione"].ToString();
				if (((DataRowView)item)["InternalSectionCode"] != System.DBNull.Value)
					_item.InternalSectionCode = ((DataRowView)item)["InternalSectionCode"].ToString();
				if (((DataRowView)item)["IsDefault"] != System.DBNull.Value)
					_item.IsDefault = Convert.ToBoolean(((DataRowView)item)["IsDefault"]);
				// IsMandatory, Image and CSSClassName get explicit defaults when the column is
				// null. Other null columns leave the property's default (null, 0 or false).
				if (((DataRowView)item)["IsMandatory"] != System.DBNull.Value)
					_item.IsMandatory = Convert.ToBoolean(((DataRowView)item)["IsMandatory"]);
				else
					_item.IsMandatory = false;
				if (((DataRowView)item)["Livello"] != System.DBNull.Value)
					_item.Livello = Convert.ToInt32(((DataRowView)item)["Livello"]);
				if (((DataRowView)item)["NomeControlloGruppo"] != System.DBNull.Value)
					_item.NomeControlloGruppo = ((DataRowView)item)["NomeControlloGruppo"].ToString();
				if (((DataRowView)item)["TpSezione"] != System.DBNull.Value)
					_item.TpSezione = Convert.ToInt32(((DataRowView)item)["TpSezione"]);
				if (((DataRowView)item)["SezionePers"] != System.DBNull.Value)
					_item.SezionePersonalizzata = Convert.ToBoolean(((DataRowView)item)["SezionePers"]);
				if (((DataRowView)item)["NomeImmagine"] != System.DBNull.Value)
					_item.Image = ((DataRowView)item)["NomeImmagine"].ToString();
				else _item.Image = "";
				if (((DataRowView)item)["CSSClass"] != DBNull.Value)
					_item.CSSClassName = ((DataRowView)item)["CSSClass"].ToString();
				else _item.CSSClassName = "";
				if (((DataRowView)item)["NoParentBehaviour"] != DBNull.Value)
					_item.NoParentBehaviour = Convert.ToBoolean(((DataRowView)item)["NoParentBehaviour"]);
				// Read as a 16-bit value and widened to int; values outside that range throw
				// during conversion.
				if (((DataRowView)item)["NoCheckedByParent"] != DBNull.Value)
					_item.NoCheckedByParent = Convert.ToInt16(((DataRowView)item)["NoCheckedByParent"]);
				if (((DataRowView)item)["IsSectionPrinting"] != DBNull.Value)
					_item.IsSectionPrinting = Convert.ToBoolean(((DataRowView)item)["IsSectionPrinting"]);
				// Derived last from TpSezione, so the node type follows the stored section type.
				_item.TipoControllo = getTipoControllo(_item.TpSezione);
				_mydata.Add(_item);
			}
			return _mydata;
		}

		/// <summary>
		/// Maps 0 to 3 to the matching control types. Any other value, including 4 for Image,
		/// becomes CheckBox; for example, TpSezione 7 gives CheckBox.
		/// </summary>
		private TipoControllo getTipoControllo(int TpSezione)
		{
			TipoControllo _tipocontrollo;
			switch (TpSezione)
			{
				case 0:
					_tipocontrollo = TipoControllo.MenuRoot;
					break;
				case 1:
					_tipocontrollo = TipoControllo.CheckBox;
					break;
				case 2:
					_tipocontrollo = TipoControllo.RadioButton;
					break;
				case 3:
					_tipocontrollo = TipoControllo.Label;
					break;
				default:
					_tipocontrollo = TipoControllo.CheckBox;
					break;
			}
			return _tipocontrollo;
		}
		#endregion //CUSTOM METHODS
	}
}
