/*
 * Lets the user filter an income-statement tree by a date range, a management group and a cost
 * center, and drill into the movements behind one account. The Filtrar button runs the stored
 * procedure p_BI_DRE_GRG and binds the result to the tree. A left click on a row whose Tipo is "A"
 * runs p_BI_DRE_GRG_ANALITICO for that row, fills the grid and the header label, and sets the
 * classificacao and valores fields that the grid's print header reuses. Load restores the saved
 * tree and grid layouts and the last filter values from an XML file, and FormClosing writes those
 * values back. The tree's node popup menu and the grid's context menu offer export, print and
 * layout actions.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using Zalneren.Bi.Business;
using Zalneren.Bi.Cadastros;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Infra.Componente;
using Zalneren.Bi.Tabelas;
using Zalneren.Bi.Tabelas.Dto;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Bi.Dashboard
{
    public partial class FormTreeViewDre : Base.FormBase
    {
        #region Atributos

        /// <summary>
        /// Created in the constructor. The first runs both stored procedures; the other two resolve
        /// the combo text when the user leaves each combo.
        /// </summary>
        LayerGrupoGerencialFluxo layerGrupoGerencialFluxo;
        LayerGrupoGerencial layerGrupoGerencial;
        LayerCentroCustos layerCentroCustos;

        /// <summary>
        /// Set by a row click and read by ValidacoesImpressaoGrid. They stay null until the first
        /// analytic click, and string.Replace with a null value simply removes the placeholder from
        /// the print header.
        /// </summary>
        public string classificacao;
        public string valores;

        /// <summary>
        /// Only Save is given a number (6), so the others follow as 7 to 12. The values serve only
        /// as item tags and switch cases; the menu order comes from the order of the AddItem calls.
        /// </summary>
        private enum NodeMenuItemID { Save = 6, Restore, Excel, Texto, PDF, HTML, Imprimir }

        #endregion

        #region Construtor
        /// <summary>
        /// Construtor da classe <see cref="FormTreeViewDre"/>
        /// </summary>
        public FormTreeViewDre()
        {
            // Must run first, because the lines below use designer-created controls.
            InitializeComponent();

            layerGrupoGerencialFluxo = new LayerGrupoGerencialFluxo();
            layerGrupoGerencial = new LayerGrupoGerencial();

            // Clears the designer placeholder text so the header stays blank until a row is
            // clicked.
            this.lblClassificacao.Text = "";

            layerCentroCustos = new LayerCentroCustos();

            // Wired here rather than in the designer, so the tree gets its node menu only through
            // this handler.
            this.treeListDre.PopupMenuShowing += OnPopupMenuShowing;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Only TreeListNodeMenu, the menu shown for a node, gets the items; other tree menus are
        /// left as they are. Setting Allow makes the menu appear with the added items.
        /// </summary>
        void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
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
        /// Builds one menu item whose tag is the given id, then picks its caption and click handler
        /// from that id. BeginGroup puts a separator line before the Excel and Imprimir items,
        /// which groups the menu as layout, export and print.
        /// </summary>
        void AddItem(TreeListMenu menu, NodeMenuItemID id)
        {
            DXMenuItem item = new DXMenuItem();
            item.Tag = id;
            switch ((NodeMenuItemID)item.Tag)
            {
                case NodeMenuItemID.Save:
                    item.Caption = "Salvar Layout";
                    item.Click += OnMenuItemClick;
                    break;
                case NodeMenuItemID.Restore:
                    item.Caption = "Restaurar Layout";
                    item.Click += OnMenuItemClick_Restore;
                    break;
                case NodeMenuItemID.Excel:
                    item.Caption = "Exportar para Excel";
                    item.Click += OnMenuItemClick_Excel;
                    item.BeginGroup = true;
                    break;
                case NodeMenuItemID.Texto:
                    item.Caption = "Exportar para Texto";
                    item.Click += OnMenuItemClick_Texto;
                    break;
                case NodeMenuItemID.PDF:
                    item.Caption = "Exportar para PDF";
                    item.Click += OnMenuItemClick_PDF;
                    break;
                case NodeMenuItemID.HTML:
                    item.Caption = "Exportar para HTML";
                    item.Click += OnMenuItemClick_HTML;
                    break;
                case NodeMenuItemID.Imprimir:
                    item.Caption = "Imprimir";
                    item.Click += OnMenuItemClick_Imprimir;
                    item.BeginGroup = true;
                    break;
            }

            menu.Items.Add(item);
        }

        void OnMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // Saves under the key "TreeViewDre", the same key Load reads and Restore deletes,
                // so the three must stay in step.
                GridUtil.saveConfXmlTreeList(this.treeListDre, this.nameForm, "TreeViewDre");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void OnMenuItemClick_Restore(object sender, EventArgs e)
        {
            try
            {
                // Only the saved file is removed, and the tree keeps its current layout. At the
                // next Load, loadConfXmlTreeList finds no file for "TreeViewDre".
                if (File.Exists(String.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "TreeViewDre")))
                {
                    File.Delete(String.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "TreeViewDre"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void OnMenuItemClick_Excel(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Excel", this.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(filename))
            {
                // The choice follows the file name, not the filter picked. For example, "dre.xlsx"
                // gives XLSX, and "dre.xls" fails the check and gives XLS. An empty name from a
                // cancelled dialog exports nothing.
                if (filename.ToUpper().Contains(".XLSX"))
                    this.treeListDre.ExportToXlsx(filename);
                else
                    this.treeListDre.ExportToXls(filename);
            }
        }

        void OnMenuItemClick_Texto(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Texto", this.Name, "Arquivos Texto|*.txt");

            if (!string.IsNullOrEmpty(filename))
            {
                this.treeListDre.ExportToText(filename);
            }
        }

        void OnMenuItemClick_PDF(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Pdf", this.Name, "Arquivos PDF|*.pdf");

            if (!string.IsNullOrEmpty(filename))
            {
                this.treeListDre.ExportToPdf(filename);
            }
        }

        void OnMenuItemClick_HTML(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Html", this.Name, "Arquivos Html|*.html");

            if (!string.IsNullOrEmpty(filename))
            {
                this.treeListDre.ExportToHtml(filename);
            }
        }

        void OnMenuItemClick_Imprimir(object sender, EventArgs e)
        {
            // Previews the tree as shown, including which nodes are expanded.
            this.treeListDre.ShowPrintPreview();
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Both dates are required before any query runs. The order of the two dates is not
            // checked.
            if (this.edtDataInicial.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Campo Data Inicial é de preenchimento obrigatório.");
                this.edtDataInicial.Focus();

                return;
            }

            if (this.edtDataFinal.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Campo Data Final é de preenchimento obrigatório.");
                this.edtDataFinal.Focus();

                return;
            }

            // The connection string is read from configuration and decrypted on every click.
            string stringConnectionEncriptada = ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;
            string _stringConnection = Crypto._Decrypt(stringConnectionEncriptada, true);

            SqlParameter[] prs = new SqlParameter[4];

            prs[0] = new SqlParameter("@pDataI", SqlDbType.DateTime);
            prs[0].Value = Convert.ToDateTime(this.edtDataInicial.EditValue);

            prs[1] = new SqlParameter("@pDataF", SqlDbType.DateTime);
            prs[1].Value = Convert.ToDateTime(this.edtDataFinal.EditValue);

            prs[2] = new SqlParameter("@pGrupoGerencial", SqlDbType.Int);
            // The editor holds a value whose text before the first '|' is the numeric handle. For
            // example, "12|Vendas" sends 12, and an empty or null value sends 0. A prefix that is
            // not numeric makes Convert.ToInt32 throw.
            prs[2].Value = !string.IsNullOrEmpty(Convert.ToString(this.pcbGrupoGerencial.EditValue)) ? Convert.ToInt32(this.pcbGrupoGerencial.EditValue.ToString().Split('|')[0]) : 0;

            prs[3] = new SqlParameter("@pCentroCustos", SqlDbType.Int);
            prs[3].Value = !string.IsNullOrEmpty(Convert.ToString(this.pcbCentroCustos.EditValue)) ? Convert.ToInt32(this.pcbCentroCustos.EditValue.ToString().Split('|')[0]) : 0;

            // Each row becomes a GrupoGerencialDreBI. The tree builds its hierarchy from
            // CtaClassificacao as the key and CtaClassificacaoAnterior as the parent, as set in
            // the designer.
            var ds = layerGrupoGerencialFluxo.ExecuteSqlDataAdapter<GrupoGerencialDreBI>(_stringConnection,
                    "p_BI_DRE_GRG", prs);

            // Clearing the source first makes the tree drop the previous result before it binds
            // the new list.
            treeListDre.DataSource = null;
            this.treeListDre.DataSource = ds.ToList();

            // Expands every level so the whole statement shows after each filter.
            this.treeListDre.ExpandAll();
        }

        /// <summary>
        /// Plus opens the search form as a modal lookup. When donotlookup is false, the chosen
        /// row's Handle becomes the edit value as a string. Delete clears the value, which Filtrar
        /// then sends as 0.
        /// </summary>
        private void pcbGrupoGerencial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesGrupoGerencial formPesGrupoGerencial = new FormPesGrupoGerencial();

                formPesGrupoGerencial.isLookup = true;
                formPesGrupoGerencial.ShowDialog();

                var _valuePaciente = formPesGrupoGerencial.donotlookup == false ? formPesGrupoGerencial.GetValueSelectedByFieldName("Handle") : null;

                if (_valuePaciente != null)
                    this.pcbGrupoGerencial.EditValue = _valuePaciente.ToString();

                // Gives focus back to the combo, so its Leave handler runs when the user moves on.
                this.pcbGrupoGerencial.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                this.pcbGrupoGerencial.EditValue = null;
        }

        private void pcbGrupoGerencial_Leave(object sender, EventArgs e)
        {
            // Looks up a group whose Descricao contains the typed text. When one is found, the
            // combo shows that group's LookupText; when none is found, the text is left as typed.
            GrupoGerencial _GrupoGerencial = layerGrupoGerencial.Lookup(this.pcbGrupoGerencial, w => w.Descricao.Contains(this.pcbGrupoGerencial.Text), "LookupText");

            if (_GrupoGerencial != null)
                this.pcbGrupoGerencial.Text = (this.pcbGrupoGerencial != null ? _GrupoGerencial.LookupText : "");
        }

        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click inside a row cell can start the drill-down; clicks on headers or
            // empty space do nothing.
            if (e.Button != MouseButtons.Left) return;
            TreeListHitInfo hitInfo = this.treeListDre.CalcHitInfo(e.Location);
            if (hitInfo.InRowCell)
            {
                GrupoGerencialDreBI linha = treeListDre.GetRow(hitInfo.Node.Id) as GrupoGerencialDreBI;

                // Only rows with Tipo "A" have analytic movements to query, so other rows leave
                // the grid and label unchanged.
                if (linha.Tipo != "A") return;

                string stringConnectionEncriptada = ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;
                string _stringConnection = Crypto._Decrypt(stringConnectionEncriptada, true);

                // Uses the same four filter parameters as Filtrar, read from the editors at click
                // time, plus the clicked row's tree key. If the filters changed after the last
                // Filtrar, the grid reflects the new values.
                SqlParameter[] prs = new SqlParameter[5];

                prs[0] = new SqlParameter("@pDataI", SqlDbType.DateTime);
                prs[0].Value = Convert.ToDateTime(this.edtDataInicial.EditValue);

                prs[1] = new SqlParameter("@pDataF", SqlDbType.DateTime);
                prs[1].Value = Convert.ToDateTime(this.edtDataFinal.EditValue);

                prs[2] = new SqlParameter("@pGrupoGerencial", SqlDbType.Int);
                prs[2].Value = !string.IsNullOrEmpty(Convert.ToString(this.pcbGrupoGerencial.EditValue)) ? Convert.ToInt32(this.pcbGrupoGerencial.EditValue.ToString().Split('|')[0]) : 0;

                prs[3] = new SqlParameter("@pCentroCustos", SqlDbType.Int);
                prs[3].Value = !string.IsNullOrEmpty(Convert.ToString(this.pcbCentroCustos.EditValue)) ? Convert.ToInt32(this.pcbCentroCustos.EditValue.ToString().Split('|')[0]) : 0;

                prs[4] = new SqlParameter("@pClassificacao", SqlDbType.VarChar);
                prs[4].Value = linha.CtaClassificacao;

                var ds = layerGrupoGerencialFluxo.ExecuteSqlDataAdapter<GrupoGerencialDreBI>(_stringConnection,
                        "p_BI_DRE_GRG_ANALITICO", prs);

                classificacao = "";
                valores = "";

                classificacao = String.Format("{0}", linha.Classificacao);
                // {0:C2} formats currency under the current culture. The label shows the row's
                // MovValorEntrada and MovValorSaida, while the tree columns show the ValorRateado
                // fields.
                valores = String.Format("Vlr. Entrada: {0:C2} - Vlr. Saida: {1:C2}", linha.MovValorEntrada, linha.MovValorSaida);
                
                // The label shows two lines: the classification name, then the entry and exit
                // values.
                this.lblClassificacao.Text = String.Format("{0}\n{1}", classificacao, valores);

                // Rebinds the grid in the same clear-then-set way as the tree.
                gridFluxoAnalitico.DataSource = null;
                this.gridFluxoAnalitico.DataSource = ds.ToList();
            }
        }

        /// <summary>
        /// Writes the splitter position, the two dates and both combo values to this form's XML
        /// file, creating it with a Root element if it is missing. GetNodo is called on each parent
        /// before its child, so every path exists before InnerText is set.
        /// </summary>
        private void FormTreeViewDre_FormClosing(object sender, FormClosingEventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                if (!File.Exists(this.pathConfigForm))
                {
                    XmlUtil.CreateXmlDoc(xmlDoc, "Root", this.pathConfigForm);
                }

                xmlDoc.Load(this.pathConfigForm);

                XmlElement xnSplitter = XmlUtil.GetNodo(xmlDoc, null, "Root/Splitter");
                XmlUtil.GetNodo(xmlDoc, xnSplitter, "Root/Splitter/SplitterPosition").InnerText = this.splitContainerControl1.SplitterPosition.ToString();

                XmlElement xnPeriodo = XmlUtil.GetNodo(xmlDoc, null, "Root/Periodo");
                // An empty date editor is saved as "", and Load restores it as an empty editor.
                XmlUtil.GetNodo(xmlDoc, xnPeriodo, "Root/Periodo/PeriodoInicial").InnerText = this.edtDataInicial.EditValue != null ? Convert.ToDateTime(this.edtDataInicial.EditValue).ToString("dd/MM/yyyy") : "";
                XmlUtil.GetNodo(xmlDoc, xnPeriodo, "Root/Periodo/PeriodoFinal").InnerText = this.edtDataFinal.EditValue != null ? Convert.ToDateTime(this.edtDataFinal.EditValue).ToString("dd/MM/yyyy") : "";

                XmlElement xnGrupoGerencial = XmlUtil.GetNodo(xmlDoc, null, "Root/GrupoGerencial");
                // The combo value is stored as is, for example "12|Vendas". Load puts it back
                // unchanged, and an empty string comes back as "" rather than null, which Filtrar
                // still sends as 0.
                XmlUtil.GetNodo(xmlDoc, xnGrupoGerencial, "Root/GrupoGerencial/Valor").InnerText = this.pcbGrupoGerencial.EditValue != null ? this.pcbGrupoGerencial.EditValue.ToString() : "";

                XmlElement xnCentroCustos = XmlUtil.GetNodo(xmlDoc, null, "Root/CentroCustos");
                XmlUtil.GetNodo(xmlDoc, xnCentroCustos, "Root/CentroCustos/Valor").InnerText = this.pcbCentroCustos.EditValue != null ? this.pcbCentroCustos.EditValue.ToString() : "";

                xmlDoc.Save(this.pathConfigForm);
                xmlDoc = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The saved tree and grid layouts are applied first, then the filter values from the
        /// form's XML file.
        /// </summary>
        private void FormTreeViewDre_Load(object sender, EventArgs e)
        {
            try
            {
                GridUtil.loadConfXmlTreeList(this.treeListDre, this.nameForm, "TreeViewDre");
                GridUtil.loadConfXmlGrid(this.gridViewDreAnalitico, this.nameForm, "GridDreAnalitico");

                XmlDocument xmlDoc = new XmlDocument();
                try
                {
                    // A missing file makes this throw, and the catch below then calls File.Delete.
                    // File.Delete does not throw for a missing file, so the form opens with
                    // designer defaults and no error.
                    xmlDoc.Load(this.pathConfigForm);

                    string splitterPosition;
                    string _PeriodoInicial;
                    string _PeriodoFinal;
                    string _GrupoGerencial;
                    string _CentroCustos;

                    XmlNodeList _Xml_SplitterPosition = xmlDoc.SelectNodes("Root/Splitter/SplitterPosition");

                    // A missing node falls back to a default: the current splitter position,
                    // today's date for each period, and null for each combo.
                    if (_Xml_SplitterPosition.Count > 0)
                        splitterPosition = (_Xml_SplitterPosition.Item(0) as XmlElement).InnerText;
                    else
                        splitterPosition = this.splitContainerControl1.SplitterPosition.ToString();

                    XmlNodeList _Xml_PeriodoInicial = xmlDoc.SelectNodes("Root/Periodo/PeriodoInicial");

                    if (_Xml_PeriodoInicial.Count > 0)
                        _PeriodoInicial = (_Xml_PeriodoInicial.Item(0) as XmlElement).InnerText;
                    else
                        _PeriodoInicial = DateTime.Today.ToString("dd/MM/yyyy");

                    XmlNodeList _Xml_PeriodoFinal = xmlDoc.SelectNodes("Root/Periodo/PeriodoFinal");

                    if (_Xml_PeriodoFinal.Count > 0)
                        _PeriodoFinal = (_Xml_PeriodoFinal.Item(0) as XmlElement).InnerText;
                    else
                        _PeriodoFinal = DateTime.Today.ToString("dd/MM/yyyy");

                    XmlNodeList _Xml_GrupoGerencial = xmlDoc.SelectNodes("Root/GrupoGerencial/Valor");

                    if (_Xml_GrupoGerencial.Count > 0)
                        _GrupoGerencial = (_Xml_GrupoGerencial.Item(0) as XmlElement).InnerText;
                    else
                        _GrupoGerencial = null;

                    XmlNodeList _Xml_CentroCustos = xmlDoc.SelectNodes("Root/CentroCustos/Valor");

                    if (_Xml_CentroCustos.Count > 0)
                        _CentroCustos = (_Xml_CentroCustos.Item(0) as XmlElement).InnerText;
                    else
                        _CentroCustos = null;

                    // Empty or non-numeric text throws here and sends control to the catch, which
                    // deletes the whole file. All later values are then lost, and the next close
                    // writes a fresh file.
                    this.splitContainerControl1.SplitterPosition = Convert.ToInt32(splitterPosition);

                    // The dates are stored as "dd/MM/yyyy" but parsed with Convert.ToDateTime
                    // under the current culture. Under a culture with another day/month order,
                    // "05/03/2024" may be read as a different date or fail, which triggers the
                    // file deletion below. An empty date is restored as an empty editor.
                    this.edtDataInicial.EditValue = string.IsNullOrEmpty(_PeriodoInicial) ? null : (object)Convert.ToDateTime(_PeriodoInicial);
                    this.edtDataFinal.EditValue = string.IsNullOrEmpty(_PeriodoFinal) ? null : (object)Convert.ToDateTime(_PeriodoFinal);

                    this.pcbGrupoGerencial.EditValue = _GrupoGerencial;
                    this.pcbCentroCustos.EditValue = _CentroCustos;

                }
                catch
                {
                    // Any failure while reading the file deletes it, so a bad file is discarded
                    // rather than failing again on every open.
                    File.Delete(this.pathConfigForm);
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
                // Saves under "GridDreAnalitico", the key Load reads and Restaurar Layout deletes.
                GridUtil.saveConfXmlGrid(this.gridViewDreAnalitico, this.nameForm, "GridDreAnalitico");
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
                // As with the tree, only the saved file is removed. The grid keeps its current
                // layout until the form is opened again.
                if (File.Exists(String.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "GridDreAnalitico")))
                {
                    File.Delete(String.Format(_formatNameGrid, GlobalUsuario.PathConfig, this.nameForm, "GridDreAnalitico"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like the management-group combo, using the cost-center search form instead.
        /// </summary>
        private void pcbCentroCustos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesCentroCustos formPesCentroCustos = new FormPesCentroCustos();

                formPesCentroCustos.isLookup = true;
                formPesCentroCustos.ShowDialog();

                var _valuePaciente = formPesCentroCustos.donotlookup == false ? formPesCentroCustos.GetValueSelectedByFieldName("Handle") : null;

                if (_valuePaciente != null)
                    this.pcbCentroCustos.EditValue = _valuePaciente.ToString();

                this.pcbCentroCustos.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                this.pcbCentroCustos.EditValue = null;
        }

        private void pcbCentroCustos_Leave(object sender, EventArgs e)
        {
            // Matches cost centers whose Descricao contains the typed text, as the
            // management-group lookup does.
            CentroCustos _GrupoGerencial = layerCentroCustos.Lookup(this.pcbCentroCustos, w => w.Descricao.Contains(this.pcbCentroCustos.Text), "LookupText");

            if (_GrupoGerencial != null)
                this.pcbCentroCustos.Text = (this.pcbCentroCustos != null ? _GrupoGerencial.LookupText : "");
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Excel", this.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(filename))
            {
                // Same extension rule as the tree's Excel export, applied to the analytic grid.
                if (filename.ToUpper().Contains(".XLSX"))
                    this.gridViewDreAnalitico.ExportToXlsx(filename);
                else
                    this.gridViewDreAnalitico.ExportToXls(filename);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Texto", this.Name, "Arquivos Texto|*.txt");

            if (!string.IsNullOrEmpty(filename))
            {
                this.gridViewDreAnalitico.ExportToText(filename);
            }
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Pdf", this.Name, "Arquivos PDF|*.pdf");

            if (!string.IsNullOrEmpty(filename))
            {
                this.gridViewDreAnalitico.ExportToPdf(filename);
            }
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Html", this.Name, "Arquivos Html|*.html");

            if (!string.IsNullOrEmpty(filename))
            {
                this.gridViewDreAnalitico.ExportToHtml(filename);
            }
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            // Builds the page header before the preview, so it reflects the current filters and
            // the last clicked row.
            ValidacoesImpressaoGrid();
            this.gridViewDreAnalitico.ShowPrintPreview();
        }

        /// <summary>
        /// Fills an RTF template for the grid's printed page header by replacing each angle-bracket
        /// placeholder with the current text. The classification line is bold and the other lines
        /// are regular.
        /// </summary>
        private void ValidacoesImpressaoGrid()
        {
            var rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1046{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n" +
                "{\\*\\generator Riched20 10.0.18362}\\viewkind4\\uc1 \r\n" +
                "\\pard\\sl276\\slmult1\\b\\fs22\\lang22 <classificacao>\\par\r\n" +
                "<valores>\\b0\\fs20\\par\r\n" +
                "Grupo Gerencial: <grupo-gerencial>\\par\r\n" +
                "Centro de Custos: <centro-custo>\\par\r\n" +
                "Periodo: <data-inicial> - <data-final>\\par\r\n" +
                "}";

            // Inserts the displayed texts: the combos' text after any Leave lookup and the date
            // editors' formatted text. The header stays set on the view until the next print.
            this.gridViewDreAnalitico.OptionsPrint.RtfPageHeader = rtf.Replace("<classificacao>", classificacao)
                .Replace("<valores>", valores)
                .Replace("<grupo-gerencial>", pcbGrupoGerencial.Text)
                .Replace("<centro-custo>", pcbCentroCustos.Text)
                .Replace("<data-inicial>", edtDataInicial.Text)
                .Replace("<data-final>", edtDataFinal.Text);
        }
    }
}
