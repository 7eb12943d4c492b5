<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<%@ Register Assembly="CustomCompositeControl" Namespace="CustomCompositeControl" TagPrefix="cc" %>
<script runat="server">
	// Sections of every type on three levels, with every column the control reads.
	protected void Page_Load(object sender, EventArgs e)
	{
		DataTable sezioni = new DataTable("Sezioni");
		sezioni.Columns.Add("Descrizione", typeof(string));
		sezioni.Columns.Add("IdSezione", typeof(string));
		sezioni.Columns.Add("InternalSectionCode", typeof(string));
		sezioni.Columns.Add("IsDefault", typeof(bool));
		sezioni.Columns.Add("IsMandatory", typeof(bool));
		sezioni.Columns.Add("Livello", typeof(int));
		sezioni.Columns.Add("NomeControlloGruppo", typeof(string));
		sezioni.Columns.Add("TpSezione", typeof(int));
		sezioni.Columns.Add("SezionePers", typeof(bool));
		sezioni.Columns.Add("NomeImmagine", typeof(string));
		sezioni.Columns.Add("CSSClass", typeof(string));
		sezioni.Columns.Add("NoParentBehaviour", typeof(bool));
		sezioni.Columns.Add("NoCheckedByParent", typeof(int));
		sezioni.Columns.Add("IsSectionPrinting", typeof(bool));
		sezioni.Rows.Add("Portafoglio", "100", "PTF", false, true, 0, null, 0, false, null, "sezione", false, 0, true);
		sezioni.Rows.Add("Sintesi patrimoniale", "110", "SIN", true, false, 1, null, 1, true, "images/arrowDown.png", "voce", false, 0, true);
		sezioni.Rows.Add("Per asset class", "111", "ASS", true, false, 2, "Dettaglio", 2, true, null, "voce", false, 0, true);
		sezioni.Rows.Add("Per strumento", "112", "STR", false, false, 2, "Dettaglio", 2, true, null, "voce", false, 0, true);
		sezioni.Rows.Add("Analisi di rischio", "120", "RIS", false, false, 1, null, 3, false, null, "voce", false, 0, true);
		sezioni.Rows.Add("Value at Risk", "121", "VAR", false, true, 2, null, 1, false, null, "voce", false, 0, true);
		sezioni.Rows.Add("Stress test", "122", "STS", false, false, 2, null, 9, true, null, "voce", false, 0, true);
		sezioni.Rows.Add("Appendice", "200", "APP", false, false, 0, null, 0, true, null, "sezione", false, 0, false);
		sezioni.Rows.Add("Glossario", "210", "GLO", true, false, 1, null, 1, true, null, "voce", true, 0, false);
		sezioni.Rows.Add("Note legali", "211", "NOT", false, true, 1, null, 1, false, null, "voce", false, 1, true);
		Sezioni.DataSource = sezioni;
		Sezioni.DataBind();
	}
</script>
<html>
<head><title>TreeViewCompositeControl</title></head>
<body>
	<form id="form1" runat="server">
		<cc:TreeViewCompositeControl ID="Sezioni" runat="server" />
	</form>
</body>
</html>
