/*
 * Shows, for each classification, the receivable, payable and balance totals for a date range and
 * an optional management group, with a detail grid for one clicked row. The Filtrar button runs
 * p_BI_FLUXO_GRG and binds the flat result to the tree, which the designer turns into a hierarchy
 * by linking each row's CtaClassificacaoAnterior to a parent's CtaClassificacao. A left click on a
 * row of Tipo "A" runs p_BI_FLUXO_GRG_ANALITICO with the same filters plus that row's
 * classification, fills the grid, and stores the texts the grid's print header reads later.
 * Closing writes the splitter, dates and group to pathConfigForm, and Load reads them back.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using Zalneren.Bi.Base;
using Zalneren.Bi.Business;
using Zalneren.Bi.Tabelas;
using Zalneren.Bi.Tabelas.Dto;
using DevExpress.XtraEditors.Controls;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Dashboard;
using Zalneren.Bi.Cadastros;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;

namespace Zalneren.Bi.Dashboard
{
    public partial class FormTreeViewFluxo : FormBase
    {
        /// <summary>
        /// Both data layers are created once in the constructor: the flow layer serves the Filtrar
        /// query and the detail query, and the group layer serves only the combo's Leave lookup.
        /// </summary>
        private LayerGrupoGerencialFluxo layerGrupoGerencialFluxo;
        private LayerGrupoGerencial layerGrupoGerencial;
        /// <summary>
        /// Set by treeList1_MouseDown and read by ValidacoesImpressaoGrid. Until a row is clicked
        /// they stay null, and string.Replace with a null value removes the placeholder, so that
        /// header line prints empty.
        /// </summary>
        public string classificacao;
        public string valores;

        public FormTreeViewFluxo()
        {
            InitializeComponent();
            layerGrupoGerencialFluxo = new LayerGrupoGerencialFluxo();
            layerGrupoGerencial = new LayerGrupoGerencial();
            this.lblClassificacao.Text = "";

            // The tree gets its menu items here at runtime, while the designer's cms_GridView is
            // attached only to the grid.
            treeListFluxo.PopupMenuShowing += OnPopupMenuShowing;
        }
        private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the node menu opened by right-clicking a node gets the items; other tree menus
            // are left unchanged.
            if (e.Menu is TreeListNodeMenu)
            {
                AddItem(e.Menu, NodeMenuItemID.Save);
                AddItem(e.Menu, NodeMenuItemID.Restore);
                AddItem(e.Menu, NodeMenuItemID.Excel);
                AddItem(e.Menu, NodeMenuItemID.Texto);
                AddItem(e.Menu, NodeMenuItemID.PDF);
                AddItem(e.Menu, NodeMenuItemID.HTML);
                AddItem(e.Menu, NodeMenuItemID.Imprimir);
                e.Allow = true;
            }
        }
        /// <summary>
        /// Builds one menu item. The id is kept in Tag, and the if chain reads it back to pick the
        /// caption and handler. BeginGroup puts a separator before Excel and before Imprimir, which
        /// splits the menu into layout, export and print groups. All seven ids passed by
        /// OnPopupMenuShowing have a branch.
        /// </summary>
        private void AddItem(TreeListMenu menu, NodeMenuItemID id)
        {
            DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem();
            item.Tag = id;
            if ((NodeMenuItemID)item.Tag == NodeMenuItemID.Save)
            {
                item.Caption = "Salvar Layout";
                item.Click += OnMenuItemClick_Save;
            }
            else if ((NodeMenuItemID)item.Tag == NodeMenuItemID.Restore)
            {
                item.Caption = "Restaurar Layout";
                item.Click += OnMenuItemClick_Restore;
            }
            else if ((NodeMenuItemID)item.Tag == NodeMenuItemID.Excel)
            {
                item.Caption = "Exportar para Excel";
                item.Click += OnMenuItemClick_Excel;
                item.BeginGroup = true;
            }
            else if ((NodeMenuItemID)item.Tag == NodeMenuItemID.Texto)
            {
                item.Caption = "Exportar para Texto";
                item.Click += OnMenuItemClick_Texto;
            }
            else if ((NodeMenuItemID)item.Tag == NodeMenuItemID.PDF)
            {
                item.Caption = "Exportar para PDF";
                item.Click += OnMenuItemClick_PDF;
            }
            else if ((NodeMenuItemID)item.Tag == NodeMenuItemID.HTML)
            {
                item.Caption = "Exportar para HTML";
                item.Click += OnMenuItemClick_HTML;
            }
            else if ((NodeMenuItemID)item.Tag == NodeMenuItemID.Imprimir)
            {
                item.Caption = "Imprimir";
                item.Click += OnMenuItemClick_Imprimir;
                item.BeginGroup = true;
            }
            menu.Items.Add(item);
        }
        /// <summary>
        /// The values are used only as Tag keys compared inside AddItem, so nothing here depends on
        /// the number each member carries.
        /// </summary>
        private enum NodeMenuItemID
        {
            Save = 6,
            Restore,
            Excel,
            Texto,
            PDF,
            HTML,
            Imprimir
        }
        private void OnMenuItemClick_Save(object sender, EventArgs e)
        {
            try
            {
                // The key "TreeViewFluxo" matches the one Load passes to loadConfXmlTreeList and
                // the one Restore uses to build the file name.
                GridUtil.saveConfXmlTreeList(this.treeListFluxo, this.nameForm, "TreeViewFluxo");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void OnMenuItemClick_Restore(object sender, EventArgs e)
        {
            try
            {
                // Only the file is removed, and only if it exists. The layout now on screen is not
                // changed by this handler.
                if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "TreeViewFluxo")))
                {
                    File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "TreeViewFluxo"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void OnMenuItemClick_Excel(object sender, EventArgs e)
        {
            // An empty path means the dialog gave no file, so nothing is written.
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Excel", Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(caminho))
            {
                // The test ignores case: "rel.XlsX" goes to ExportToXlsx, and any path without
                // ".xlsx", such as "rel.xls", goes to ExportToXls.
                if (caminho.ToUpper().Contains(".XLSX"))
                    this.treeListFluxo.ExportToXlsx(caminho);
                else
                    this.treeListFluxo.ExportToXls(caminho);
            }
        }
        private void OnMenuItemClick_Texto(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Texto", Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(caminho))
            {
                this.treeListFluxo.ExportToText(caminho);
            }
        }
        private void OnMenuItemClick_PDF(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Pdf", Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(caminho))
            {
                this.treeListFluxo.ExportToPdf(caminho);
            }
        }
        private void OnMenuItemClick_HTML(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Html", Name, "Arquivos Html|*.html");
            if (!string.IsNullOrEmpty(caminho))
            {
                this.treeListFluxo.ExportToHtml(caminho);
            }
        }
        private void OnMenuItemClick_Imprimir(object sender, EventArgs e)
        {
            // Unlike the grid's print action, this preview gets no RTF page header.
            this.treeListFluxo.ShowPrintPreview();
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked. A start date after the end date still goes to the
            // procedure.
            if (edtDataInicial.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Campo Data Inicial é de preenchimento obrigatório.");
                edtDataInicial.Focus();
                return;
            }
            if (edtDataFinal.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Campo Data Final é de preenchimento obrigatório.");
                edtDataFinal.Focus();
                return;
            }
            // The "ConectionString" entry is passed through Crypto._Decrypt before use.
            // treeList1_MouseDown repeats the same two steps.
            var connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;
            connectionString = Crypto._Decrypt(connectionString, true);

            SqlParameter[] parametros = new SqlParameter[3];
            parametros[0] = new SqlParameter("@pDataI", System.Data.SqlDbType.DateTime);
            parametros[0].Value = Convert.ToDateTime(this.edtDataInicial.EditValue);

            parametros[1] = new SqlParameter("@pDataF", System.Data.SqlDbType.DateTime);
            parametros[1].Value = Convert.ToDateTime(this.edtDataFinal.EditValue);

            parametros[2] = new SqlParameter("@pGrupoGerencial", System.Data.SqlDbType.Int);
            // Only the text before the first '|' becomes the id: "12|x" gives 12, and "12" alone
            // also gives 12. A null or empty value sends 0. Text before the '|' that is not a
            // number makes Convert.ToInt32 throw.
            parametros[2].Value = !string.IsNullOrEmpty(Convert.ToString(pcbGrupoGerencial.EditValue)) ? Convert.ToInt32(pcbGrupoGerencial.EditValue.ToString().Split('|')[0]) : 0;


            // The rows come back typed as GrupoGerencialFluxoBI and are copied into a list before
            // binding.
            var list = layerGrupoGerencialFluxo.ExecuteSqlDataAdapter<GrupoGerencialFluxoBI>(connectionString, "p_BI_FLUXO_GRG", parametros);
            this.treeListFluxo.DataSource = null;
            this.treeListFluxo.DataSource = list.ToList();
            // Expanding after binding opens every level of the new hierarchy at once.
            this.treeListFluxo.ExpandAll();
        }
        private void pcbGrupoGerencial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // The search form opens modally as a lookup. If donotlookup is set after it
                // closes, result stays null and the combo keeps its value. Otherwise the selected
                // row's Handle text becomes the EditValue. The form is disposed once that value
                // has been read.
                FormPesGrupoGerencial form = new FormPesGrupoGerencial();
                form.isLookup = true;
                form.ShowDialog();

                var result = form.donotlookup ? null : form.GetValueSelectedByFieldName("Handle");
                form.Dispose();

                if (result != null)
                    this.pcbGrupoGerencial.EditValue = result.ToString();

                this.pcbGrupoGerencial.Focus();
            }

            // Clearing the value makes later queries send group 0.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.pcbGrupoGerencial.EditValue = null;
            }
        }
        private void pcbGrupoGerencial_Leave(object sender, EventArgs e)
        {
            // On leaving the combo, the group whose Descricao contains the typed text is looked
            // up. A match replaces the text with its LookupText, and no match leaves the typed
            // text as it is.
            GrupoGerencial result = layerGrupoGerencial.Lookup(this.pcbGrupoGerencial, l => l.Descricao.Contains(this.pcbGrupoGerencial.Text), "LookupText");
            if (result != null)
            {
                this.pcbGrupoGerencial.Text = pcbGrupoGerencial != null ? result.LookupText : string.Empty;
            }
        }
        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            // Right clicks are skipped here so that they only open the node menu.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            var hit = treeListFluxo.CalcHitInfo(e.Location);

            // Clicks on headers or empty space have no row cell and are ignored.
            if (hit.InRowCell)
            {
                var row = treeListFluxo.GetRow(hit.Node.Id) as GrupoGerencialFluxoBI;

                // Rows whose Tipo is not "A" leave the grid and label showing the previous detail.
                if (row.Tipo != "A")
                    return;

                var connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;
                connectionString = Crypto._Decrypt(connectionString, true);

                // The dates and group are read from the editors again now. If the user changed
                // them after Filtrar, the detail uses the new filters while the tree still shows
                // the old ones.
                SqlParameter[] parametros = new SqlParameter[4];
                parametros[0] = new SqlParameter("@pDataI", System.Data.SqlDbType.DateTime);
                parametros[0].Value = Convert.ToDateTime(this.edtDataInicial.EditValue);

                parametros[1] = new SqlParameter("@pDataF", System.Data.SqlDbType.DateTime);
                parametros[1].Value = Convert.ToDateTime(this.edtDataFinal.EditValue);

                parametros[2] = new SqlParameter("@pGrupoGerencial", System.Data.SqlDbType.Int);
                parametros[2].Value = !string.IsNullOrEmpty(Convert.ToString(pcbGrupoGerencial.EditValue)) ? Convert.ToInt32(pcbGrupoGerencial.EditValue.ToString().Split('|')[0]) : 0;

                parametros[3] = new SqlParameter("@pClassificacao", System.Data.SqlDbType.VarChar);
                parametros[3].Value = row.CtaClassificacao;


                var list = layerGrupoGerencialFluxo.ExecuteSqlDataAdapter<GrupoGerencialFluxoBI>(connectionString, "p_BI_FLUXO_GRG_ANALITICO", parametros);

                classificacao = "";
                valores = "";

                classificacao = string.Format("{0}", row.Classificacao);
                // C2 uses the current culture: a Saldo of 1234.5 shows with that culture's
                // currency symbol and two decimals.
                valores = string.Format("Saldo: {0:C2}", row.Saldo);

                // The label shows the classification on the first line and the balance on the
                // second; the print header reuses both texts.
                lblClassificacao.Text = string.Format("{0}\n{1}", classificacao, valores);

                gridFluxoAnalitico.DataSource = null;
                gridFluxoAnalitico.DataSource = list.ToList();


            }
        }
        private void FormTreeViewFluxo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the file is missing, a document with a Root element is created first, so the
            // Load call that follows has something to read.
            XmlDocument doc = new XmlDocument();

            try
            {
                if (!File.Exists(pathConfigForm))
                {
                    XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);
                }

                doc.Load(pathConfigForm);

                XmlElement nodSplitter = XmlUtil.GetNodo(doc, null, "Root/Splitter");
                // The splitter position is written as plain integer text, which Load converts back
                // with Convert.ToInt32.
                XmlUtil.GetNodo(doc, nodSplitter, "Root/Splitter/SplitterPosition").InnerText = this.splitContainerControl1.SplitterPosition.ToString();

                XmlElement nodPeriodo = XmlUtil.GetNodo(doc, null, "Root/Periodo");
                // Dates are written as dd/MM/yyyy and read back on load with Convert.ToDateTime
                // under the current culture, so the round trip only works where that culture
                // parses day first. An empty date is saved as "" and restored as an empty editor.
                XmlUtil.GetNodo(doc, nodPeriodo, "Root/Periodo/PeriodoInicial").InnerText = edtDataInicial.EditValue != null ? Convert.ToDateTime(edtDataInicial.EditValue).ToString("dd/MM/yyyy") : "";
                XmlUtil.GetNodo(doc, nodPeriodo, "Root/Periodo/PeriodoFinal").InnerText = edtDataFinal.EditValue != null ? Convert.ToDateTime(edtDataFinal.EditValue).ToString("dd/MM/yyyy") : "";

                XmlElement nodGrupoGerencial = XmlUtil.GetNodo(doc, null, "Root/GrupoGerencial");
                // A null group is saved as "". Load assigns that empty string back, and Filtrar
                // then sends 0.
                XmlUtil.GetNodo(doc, nodGrupoGerencial, "Root/GrupoGerencial/Valor").InnerText =
                    this.pcbGrupoGerencial.EditValue != null ? this.pcbGrupoGerencial.EditValue.ToString() : "";

                doc.Save(pathConfigForm);
                doc = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void FormTreeViewFluxo_Load(object sender, EventArgs e)
        {
            try
            {
                // The saved layouts are applied first, and the saved filter values after them.
                GridUtil.loadConfXmlTreeList(treeListFluxo, nameForm, "TreeViewFluxo");
                GridUtil.loadConfXmlGrid(gridViewFluxoAnalitico, nameForm, "GridFluxoAnalitico");

                XmlDocument doc = new XmlDocument();

                try
                {
                    // On a first run the file does not exist, so this Load throws and the catch
                    // below runs. The date editors then stay empty, because the today defaults are
                    // never reached.
                    doc.Load(pathConfigForm);

                    XmlNodeList xmlSplitterPosition = doc.SelectNodes("Root/Splitter/SplitterPosition");
                    // A missing node keeps the designer's splitter position (504), and missing
                    // dates fall back to today in dd/MM/yyyy.
                    string SplitterPosition = xmlSplitterPosition.Count > 0 ? (xmlSplitterPosition.Item(0) as XmlElement).InnerText : this.splitContainerControl1.SplitterPosition.ToString();

                    XmlNodeList xmlPeriodoInicial = doc.SelectNodes("Root/Periodo/PeriodoInicial");
                    string PeriodoInicial = xmlPeriodoInicial.Count > 0 ? (xmlPeriodoInicial.Item(0) as XmlElement).InnerText : DateTime.Today.ToString("dd/MM/yyyy");

                    XmlNodeList xmlPeriodoFinal = doc.SelectNodes("Root/Periodo/PeriodoFinal");
                    string PeriodoFinal = xmlPeriodoFinal.Count > 0 ? (xmlPeriodoFinal.Item(0) as XmlElement).InnerText : DateTime.Today.ToString("dd/MM/yyyy");

                    XmlNodeList xmlGrupoGerencial = doc.SelectNodes("Root/GrupoGerencial/Valor");
                    string grupoGerencial = xmlGrupoGerencial.Count > 0 ? (xmlGrupoGerencial.Item(0) as XmlElement).InnerText : null;


                    this.splitContainerControl1.SplitterPosition = Convert.ToInt32(SplitterPosition);
                    // An empty saved date, written when the editor was null at closing, restores
                    // as an empty editor instead of failing in Convert.ToDateTime.
                    this.edtDataInicial.EditValue = string.IsNullOrEmpty(PeriodoInicial) ? null : (object)Convert.ToDateTime(PeriodoInicial);
                    this.edtDataFinal.EditValue = string.IsNullOrEmpty(PeriodoFinal) ? null : (object)Convert.ToDateTime(PeriodoFinal);

                    this.pcbGrupoGerencial.EditValue = grupoGerencial;
                }
                catch
                {
                    // Any failure while reading, such as a bad XML file, a number or a date,
                    // deletes the settings file, so the next close starts a fresh one. Values
                    // assigned before the failure stay on screen.
                    File.Delete(pathConfigForm);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void salvarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The key "GridFluxoAnalitico" matches the one Load passes to loadConfXmlGrid and
                // the one Restore uses for the file name.
                GridUtil.saveConfXmlGrid(gridViewFluxoAnalitico, nameForm, "GridFluxoAnalitico");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void restaurarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // As with the tree, only the saved file is deleted; the grid on screen keeps its
                // current layout.
                if (File.Exists(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "GridFluxoAnalitico")))
                {
                    File.Delete(string.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "GridFluxoAnalitico"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            // The same extension rule as the tree export applies: only a path containing ".xlsx",
            // in any case, is exported as Xlsx.
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Excel", Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(caminho))
            {
                if (caminho.ToUpper().Contains(".XLSX"))
                    gridViewFluxoAnalitico.ExportToXlsx(caminho);
                else
                    gridViewFluxoAnalitico.ExportToXls(caminho);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Texto", Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(caminho))
            {
                gridViewFluxoAnalitico.ExportToText(caminho);
            }
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Pdf", Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(caminho))
            {
                gridViewFluxoAnalitico.ExportToPdf(caminho);
            }
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Html", Name, "Arquivos Html|*.html");
            if (!string.IsNullOrEmpty(caminho))
            {
                gridViewFluxoAnalitico.ExportToHtml(caminho);
            }
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            // The header is rebuilt right before each preview, so it shows the last clicked
            // classification and the editors' current texts.
            ValidacoesImpressaoGrid();
            gridViewFluxoAnalitico.ShowPrintPreview();
        }
        private void ValidacoesImpressaoGrid()
        {
        	string rtfHeader = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1046{\fonttbl{\f0\fnil\fcharset0 Arial;}}
{\*\generator Riched20 10.0.18362}\viewkind4\uc1 
\pard\sl276\slmult1\b\fs22\lang22 <classificacao>\par
<valores>\b0\fs20\par
Grupo Gerencial: <grupo-gerencial>\par
Periodo: <data-inicial> - <data-final>\par
}";
			// Each placeholder is replaced with the text it names. The group and the dates use the
			// editors' displayed Text, so the header shows them as the user sees them.
			gridViewFluxoAnalitico.OptionsPrint.RtfPageHeader = rtfHeader
				.Replace("<classificacao>", this.classificacao)
				.Replace("<valores>", this.valores)
				.Replace("<grupo-gerencial>", this.pcbGrupoGerencial.Text)
				.Replace("<data-inicial>", this.edtDataInicial.Text)
				.Replace("<data-final>", this.edtDataFinal.Text);
        }
    }
}
