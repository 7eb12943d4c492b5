/*
 * Binds TreeViewCompositeControl to tables of sections and checks the rendered HTML, the node tree
 * inside the control and the rows it keeps for postback. Sezioni builds a table with the columns
 * the control reads, Lega places the control on a page, binds it and renders it, and Input cuts
 * one section's input tag out of the HTML by its id. PaginaSezioni runs two full page requests and
 * binds only on the first, to show that the stored sections render again on a postback. The last
 * test drives TreeViewReport directly with CustomDataItem objects, without a table.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using CustomCompositeControl;
using Xunit;

namespace BackEnd.Tests.CustomCompositeControl
{
    public class TreeViewCompositeControlTests
    {
        // Rows give Descrizione, IdSezione, Livello, TpSezione, IsDefault, IsMandatory, SezionePers,
        // NomeControlloGruppo, NomeImmagine; the columns after the given values stay DBNull.
        static DataTable Sezioni(params object[][] righe)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Descrizione", typeof(string));
            dt.Columns.Add("IdSezione", typeof(string));
            dt.Columns.Add("Livello", typeof(int));
            dt.Columns.Add("TpSezione", typeof(int));
            foreach (string c in new[] { "IsDefault", "IsMandatory", "SezionePers" })
                dt.Columns.Add(c, typeof(bool));
            foreach (string c in new[] { "NomeControlloGruppo", "NomeImmagine", "CSSClass", "InternalSectionCode" })
                dt.Columns.Add(c, typeof(string));
            // The test rows give at most nine values, so the columns from CSSClass onward are
            // always DBNull here.
            dt.Columns.Add("NoParentBehaviour", typeof(bool));
            dt.Columns.Add("NoCheckedByParent", typeof(int));
            dt.Columns.Add("IsSectionPrinting", typeof(bool));
            foreach (object[] riga in righe)
                dt.Rows.Add(riga);
            return dt;
        }

        static TreeViewCompositeControl Lega(DataTable dt, out string html)
        {
            // Event validation is switched off for this page, which is rendered directly instead
            // of through a request.
            Page page = new Page { EnableEventValidation = false };
            TreeViewCompositeControl tree = new TreeViewCompositeControl();
            // The control is placed on a page before DataBind and RenderControl are called.
            page.Controls.Add(tree);
            tree.DataSource = dt;
            tree.DataBind();
            StringWriter sw = new StringWriter();
            tree.RenderControl(new HtmlTextWriter(sw));
            html = sw.ToString();
            return tree;
        }

        static string Input(string html, string idSezione)
        {
            // Finds the first input tag whose id attribute equals idSezione; the id goes into the
            // pattern unescaped, and when no tag is found the Contains assertions fail.
            return Regex.Match(html, "<input[^>]* id=\"" + idSezione + "\"[^>]*>").Value;
        }

        [Fact]
        public void EverySectionRendersTheInputOfItsType()
        {
            string html;
            TreeViewCompositeControl tree = Lega(Sezioni(
                new object[] { "Portafoglio", "100", 0, 0, false, false, true },
                new object[] { "Sintesi", "110", 1, 1, false, false, true, "Sintesi", "images/sintesi.png" },
                new object[] { "Per asset", "111", 2, 2, false, false, true, "Dettaglio" },
                new object[] { "Rischio", "120", 1, 3, false, false, true },
                new object[] { "Stress", "122", 2, 9, false, false, true },
                new object[] { "Appendice", "200", 0, 0, false, false, true }), out html);

            // The level-0 row renders as a checkbox.
            Assert.Contains("type=\"checkbox\"", Input(html, "100"));
            // The toggle scripts use the node's row index, which counts every row: 0 for the first
            // root and 5 for the last row.
            Assert.Contains("TreeView_ToggleNode(MyTreeView1_Data,0,MyTreeView1n0,", html);
            Assert.Contains("TreeView_ToggleNode(MyTreeView1_Data,5,MyTreeView1n5,", html);
            // The image is written immediately before the checkbox of the same section.
            Assert.Contains("<img src=\"images/sintesi.png\" /><input type=\"checkbox\" id=\"110\"", html);
            Assert.Contains("name=\"Sintesi\"", Input(html, "110"));
            // TpSezione 2 gives a radio button named after NomeControlloGruppo, so the radios of
            // one group share that name.
            Assert.Contains("type=\"radio\"", Input(html, "111"));
            Assert.Contains("name=\"Dettaglio\"", Input(html, "111"));
            // TpSezione 3 gives no visible control: a hidden input marked with tipo SEZIONI,
            // followed by the description in a span.
            Assert.Matches("<input type=\"hidden\" tipo=\"SEZIONI\"[^>]*/><span[^>]*>Rischio<", html);
            // TpSezione 9 falls back to a checkbox, as RetrievedDataPostBack also shows for this
            // row.
            Assert.Contains("type=\"checkbox\"", Input(html, "122"));
            // There are six input tags in all, one per row, the hidden one included.
            Assert.Equal(6, Regex.Matches(html, "<input ").Count);

            // RetrievedDataPostBack keeps one CustomDataItem per bound row, in row order.
            ArrayList righe = tree.RetrievedDataPostBack;
            Assert.Equal(6, righe.Count);
            Assert.Equal("images/sintesi.png", ((CustomDataItem)righe[1]).Image);
            // A row without NomeImmagine gets an empty Image, not null.
            Assert.Equal("", ((CustomDataItem)righe[2]).Image);
            Assert.Equal(TipoControllo.CheckBox, ((CustomDataItem)righe[4]).TipoControllo);
        }

        [Fact]
        public void MandatorySectionsAreCheckedAndLockedDefaultOnesChecked()
        {
            string html;
            Lega(Sezioni(
                new object[] { "Obbligatoria", "1", 0, 1, false, true, true },
                new object[] { "Predefinita", "2", 0, 2, true, false, true },
                new object[] { "Libera", "3", 0, 1, false, false, true },
                new object[] { "Radice obbligatoria", "4", 0, 0, false, true, true }), out html);

            // IsMandatory both locks and checks the input, with the attributes written in this
            // order.
            Assert.Contains("disabled=\"true\" checked=\"true\"", Input(html, "1"));
            // IsDefault only checks the input and leaves it enabled.
            Assert.Contains("checked=\"true\"", Input(html, "2"));
            Assert.DoesNotContain("disabled", Input(html, "2"));
            Assert.DoesNotContain("checked", Input(html, "3"));
            Assert.DoesNotContain("disabled", Input(html, "3"));
            // A mandatory level-0 row is locked and checked in the same way.
            Assert.Contains("disabled=\"true\" checked=\"true\"", Input(html, "4"));
        }

        [Fact]
        public void DeeperRowsNestUnderTheLastOneAndShallowerRowsClimbBack()
        {
            string html;
            TreeViewCompositeControl tree = Lega(Sezioni(
                new object[] { "A", "1", 0, 0, false, false, true },
                new object[] { "B", "2", 1, 1, false, false, true },
                new object[] { "C", "3", 2, 1, false, false, true },
                new object[] { "D", "4", 3, 2, false, false, true },
                new object[] { "E", "5", 1, 1, false, false, true },
                new object[] { "F", "6", 2, 2, false, false, true },
                new object[] { "G", "7", 0, 0, false, false, true },
                new object[] { "H", "8", 1, 1, false, false, true }), out html);

            // The control's first child is the TreeViewReport that holds the node tree.
            TreeViewReport report = (TreeViewReport)tree.Controls[0];
            // Rows nest by Livello: a row one level deeper becomes a child of the row before it,
            // and a shallower row climbs back to the last node one level above it, so E (level 1)
            // returns under A and G (level 0) starts a second root.
            Assert.Equal(2, report.Nodes.Count);
            Assert.Equal("1", Chiave(report.Nodes[0]));
            Assert.Equal("2", Chiave(report.Nodes[0].ChildNodes[0]));
            Assert.Equal("3", Chiave(report.Nodes[0].ChildNodes[0].ChildNodes[0]));
            Assert.Equal("4", Chiave(report.Nodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0]));
            Assert.Equal("5", Chiave(report.Nodes[0].ChildNodes[1]));
            Assert.Equal("6", Chiave(report.Nodes[0].ChildNodes[1].ChildNodes[0]));
            Assert.Equal("7", Chiave(report.Nodes[1]));
            Assert.Equal("8", Chiave(report.Nodes[1].ChildNodes[0]));
        }

        static object Chiave(object node)
        {
            // Nodes are read as IDictionaryEnumerator, whose Key holds the section id.
            return ((IDictionaryEnumerator)node).Key;
        }

        // A page that binds the tree only on its first request, keeping its state between requests.
        class PaginaSezioni : Page
        {
            /// <summary>
            /// Static, so a new page instance on the next request reads the state that the previous
            /// request saved.
            /// </summary>
            static object stato;
            TreeViewCompositeControl tree = new TreeViewCompositeControl { ID = "Sezioni" };

            protected override void OnInit(EventArgs e)
            {
                base.OnInit(e);
                // Makes the page persist its state through the two overrides below.
                RegisterViewStateHandler();
                Controls.Add(tree);
            }

            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                // Binding happens only on the first request; a postback relies on the state
                // restored from stato.
                if (!IsPostBack)
                {
                    tree.DataSource = Sezioni(new object[] { "Portafoglio", "100", 0, 0, false, false, true }, new object[] { "Sintesi", "110", 1, 1, false, false, true });
                    tree.DataBind();
                }
            }

            protected override void SavePageStateToPersistenceMedium(object s) { stato = s; }
            protected override object LoadPageStateFromPersistenceMedium() { return stato; }

            /// <summary>
            /// Runs one full request on a new page; a query containing __VIEWSTATE makes ASP.NET
            /// treat the request as a postback.
            /// </summary>
            public static string Richiesta(string query)
            {
                StringWriter sw = new StringWriter();
                new PaginaSezioni().ProcessRequest(new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/tree/Default.aspx", query), new HttpResponse(sw)));
                return sw.ToString();
            }
        }

        [Fact]
        public void APostbackThatDoesNotBindAgainRendersTheStoredSections()
        {
            // The first request binds the tree and saves the state.
            Assert.Contains("type=\"checkbox\"", Input(PaginaSezioni.Richiesta(""), "110"));

            // The __VIEWSTATE field only marks the request as a postback, while the state itself
            // comes from the static field.
            string html = PaginaSezioni.Richiesta("__VIEWSTATE=");

            Assert.Contains("type=\"checkbox\"", Input(html, "100"));
            Assert.Contains("type=\"checkbox\"", Input(html, "110"));
        }

        [Fact]
        public void AnImageSectionIsACheckboxWithItsImage()
        {
            // MyTreeView1 is the same id that appears in the toggle scripts of the bound control.
            TreeViewReport report = new TreeViewReport("MyTreeView1");
            report.CreateTreeView(new[] {
                new CustomDataItem { Descrizione = "Portafoglio", IdSezione = "100", TipoControllo = TipoControllo.MenuRoot },
                new CustomDataItem { Descrizione = "Grafico", IdSezione = "101", Livello = 1, TipoControllo = TipoControllo.Image, Image = "images/grafico.png" } });

            Assert.Equal("101", Chiave(report.Nodes[0].ChildNodes[0]));
            // The Image item becomes a checkbox node, and its preImage holds the image path.
            Assert.Equal("images/grafico.png", ((MyTreeNodeCheck)report.Nodes[0].ChildNodes[0]).preImage);
        }
    }
}
