/*
 * Shows service orders in the top grid and, below it, the product and service items of whichever
 * order is current. When the form is first shown, and again after the filter dialog closes with
 * OK, BeforeLoadData reads the filter values kept in FormFiltroConsultaOS.xml under
 * GlobalUsuario.PathConfig. It resolves the client and vehicle, queries the orders and binds them
 * to bsOs. Every change of the current order in bsOs reloads both item grids. Each grid's layout
 * can be saved to, restored from or deleted in its own XML file, and each grid has a right-click
 * menu that exports it to an Excel file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System.Xml;
using System.IO;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotConsultaOSProdutosServicos : FormBase
    {
        private DevExpress.XtraEditors.PanelControl pnlCentral;
        private DevExpress.XtraEditors.PanelControl pnlItens;
        private DevExpress.XtraEditors.PanelControl pnlOS;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl gbbProdutos;
        public DevExpress.XtraGrid.GridControl gridControlPesOSProdutos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPesOsProdutos;
        private DevExpress.XtraEditors.GroupControl gbbServicos;
        public DevExpress.XtraGrid.GridControl gridControlPesServicos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPesOsServicos;
        /// <summary>
        /// bsOs is the only source the designer binds to a grid (gridControlPesOS) and it carries
        /// the PositionChanged handler. bsOsProdutos and bsOsServicos only hold the item lists;
        /// their grids are given the lists directly in bsOs_PositionChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOs;
        private System.Windows.Forms.BindingSource bsOsProdutos;
        private System.Windows.Forms.BindingSource bsOsServicos;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraEditors.SimpleButton btnAplicaFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SplitContainerControl splGrids;
        private DevExpress.XtraEditors.GroupControl groupControlOS;
        public DevExpress.XtraGrid.GridControl gridControlPesOS;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPesOS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

        /// <summary>
        /// Raw text of the saved filter as read from the XML; only BeforeLoadData sets or reads
        /// these.
        /// </summary>
        private string _datainicial { get; set; }
        private string _datafinal { get; set; }
        private string _cliente { get; set; }
        private string _placa { get; set; }
        private string _nroOS { get; set; }
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.SimpleButton btnSalvarLayoutGrid;
        private DevExpress.XtraEditors.SimpleButton btnRestaurarLayoutGrid;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        private DevExpress.XtraEditors.PanelControl pnlGrid;
        public ContextMenuStrip cmsExportarProdutos;
        private System.Windows.Forms.ToolStripMenuItem toolStripExportarProdutos;
        private ContextMenuStrip cmsExportarServico;
        private ContextMenuStrip cmsExportarOS;
        private System.Windows.Forms.ToolStripMenuItem exportarServicos;
        private System.Windows.Forms.ToolStripMenuItem exportarOS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;

        public FormRotConsultaOSProdutosServicos()
        {
            InitializeComponent();
            // Gives both item sources an OsItens source before any order is loaded; the item grids
            // are not bound until bsOs_PositionChanged runs.
            bsOsProdutos.DataSource = new OsItens();
            bsOsServicos.DataSource = new OsItens();
        }

        /// <summary>
        /// Does nothing when the filter file does not exist, so the grids keep whatever they showed
        /// before. This happens on the first Shown before any filter has been saved.
        /// </summary>
        private void BeforeLoadData()
        {
            // PathConfig is prefixed with no separator added, so it must already end in one for
            // the file to sit inside that folder.
            string arquivoFiltro = string.Format("{0}FormFiltroConsultaOS.xml", GlobalUsuario.PathConfig);

            if (File.Exists(arquivoFiltro))
            {
                XmlDocument document = new XmlDocument();
                document.Load(arquivoFiltro);

                // Each value comes from the first matching element under Root/Filter; a missing
                // element yields an empty string, which later stands for "no filter" on that
                // field.
                var xmlNodeList = document.SelectNodes("Root/Filter/DataInicial");
                _datainicial = (xmlNodeList.Count > 0) ? (xmlNodeList.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeList = document.SelectNodes("Root/Filter/DataFinal");
                _datafinal = (xmlNodeList.Count > 0) ? (xmlNodeList.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeList = document.SelectNodes("Root/Filter/Cliente");
                _cliente = (xmlNodeList.Count > 0) ? (xmlNodeList.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeList = document.SelectNodes("Root/Filter/PlacaVeiculo");
                _placa = (xmlNodeList.Count > 0) ? (xmlNodeList.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeList = document.SelectNodes("Root/Filter/NroOS");
                _nroOS = (xmlNodeList.Count > 0) ? (xmlNodeList.Item(0) as XmlElement).InnerText : string.Empty;

                int Cliente;
                if (!string.IsNullOrEmpty(_cliente))
                {
                    // The client text is split on '|' and the trimmed first part is parsed as a
                    // code, e.g. "15 | Name" gives 15, which is looked up to get the person's
                    // handle. If that first part is not numeric, Convert.ToInt32 throws
                    // FormatException.
                    string[] Arr = _cliente.Split('|');
                    Cliente = Convert.ToInt32(new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(Arr[0].Trim())));
                }
                else
                    Cliente = 0;

                // An empty OS number becomes 0 and empty dates become null. Non-empty dates are
                // parsed by Convert.ToDateTime with the current culture, so they must be in a
                // format that culture accepts.
                int nroOS = (!string.IsNullOrEmpty(_nroOS)) ? Convert.ToInt32(_nroOS) : 0;
                string placa = _placa;
                DateTime? datainicial = (string.IsNullOrEmpty(_datainicial)) ? default(DateTime?) : Convert.ToDateTime(_datainicial);
                DateTime? datafinal = (string.IsNullOrEmpty(_datafinal)) ? default(DateTime?) : Convert.ToDateTime(_datafinal);

                IList<Os> ListOS = new List<Os>();
                // The client handle goes in as a string ("0" when no client was chosen) and the
                // plate goes in even when empty; how those cases are filtered is up to the called
                // BLL methods.
                ListOS = new OsBLL().ListConsultaOS(PessoasBLL.GetPessoasPorHandle(Cliente.ToString()), datainicial, datafinal, VeiculoBLL.GetVeiculoPorPlaca(placa), nroOS);
                bsOs.DataSource = ListOS;
                // Calling the handler directly makes the item grids follow the new first order (or
                // clear when the list is empty) without depending on whether replacing DataSource
                // raised PositionChanged.
                bsOs_PositionChanged(bsOs, EventArgs.Empty);
            }
        }

        private void bsOs_PositionChanged(object sender, EventArgs e)
        {
            // Items load only when the current row is an Os with a non-zero Handle. An empty list,
            // no selection or an unsaved order all fall to the else branch, which clears both item
            // grids.
            if (bsOs.Current is Os && (bsOs.Current as Os).Handle != 0)
            {
                // The type strings must match the stored item type exactly, accent included in
                // "Serviço"; any other spelling returns the wrong items or none.
                IList<OsItens> ListaProdutos = OsBLL.ListItensdaOsPorTipo((bsOs.Current as Os), "Produto");
                IList<OsItens> ListaServicos = OsBLL.ListItensdaOsPorTipo((bsOs.Current as Os), "Serviço");

                if (ListaProdutos != null)
                {
                    bsOsProdutos.DataSource = ListaProdutos;
                    // The grid is bound to the list itself, not to the BindingSource, so it shows
                    // exactly what bsOsProdutos.DataSource holds after this call.
                    gridControlPesOSProdutos.DataSource = bsOsProdutos.DataSource;
                }
                else
                {
                    // A null result clears the products grid instead of leaving the previous
                    // order's items on screen.
                    bsOsProdutos.DataSource = null;
                    gridControlPesOSProdutos.DataSource = bsOsProdutos.DataSource;
                }


                if (ListaServicos != null)
                {
                    bsOsServicos.DataSource = ListaServicos;
                    gridControlPesServicos.DataSource = bsOsServicos.DataSource;

                } else
                {
                    bsOsServicos.DataSource = null;
                    gridControlPesServicos.DataSource = bsOsServicos.DataSource;
                }
            }
            else
            {
                bsOsProdutos.DataSource = null;
                gridControlPesOSProdutos.DataSource = null;

                bsOsServicos.DataSource = null;
                gridControlPesServicos.DataSource = null;
            }
        }

        /// <summary>
        /// Writes one file per grid, named PathConfig + form Name + suffix, e.g. Name
        /// "FormRotConsultaOSProdutosServicos" gives
        /// "FormRotConsultaOSProdutosServicos_OS_GRID.xml". The products grid uses the
        /// _ITENS_OS_GRID suffix. LoadGridConfXml and DeleteGridConfXml build the same three names,
        /// so a suffix changed here must change there too.
        /// </summary>
        private void SaveGridConfXml()
        {
            // Grid de Ordem de Servico
            gridViewPesOS.SaveLayoutToXml(string.Format("{0}{1}_OS_GRID.xml", GlobalUsuario.PathConfig, Name), OptionsLayoutBase.FullLayout);

            // Grid de Itens de OS
            gridViewPesOsProdutos.SaveLayoutToXml(string.Format("{0}{1}_ITENS_OS_GRID.xml", GlobalUsuario.PathConfig, Name), OptionsLayoutBase.FullLayout);

            // Grid de Servicos de OS
            gridViewPesOsServicos.SaveLayoutToXml(string.Format("{0}{1}_SERVICOS_OS_GRID.xml", GlobalUsuario.PathConfig, Name), OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Deletes only after the user confirms and only the files that exist. The grids on screen
        /// keep their current layout; the designer layout returns the next time the form loads and
        /// LoadGridConfXml finds no file.
        /// </summary>
        private void DeleteGridConfXml()
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaRestaurarConfiguracaoGrid))
            {
                if (File.Exists(string.Format("{0}{1}_OS_GRID.xml", GlobalUsuario.PathConfig, Name)))
                    File.Delete(string.Format("{0}{1}_OS_GRID.xml", GlobalUsuario.PathConfig, Name));

                if (File.Exists(string.Format("{0}{1}_ITENS_OS_GRID.xml", GlobalUsuario.PathConfig, Name)))
                    File.Delete(string.Format("{0}{1}_ITENS_OS_GRID.xml", GlobalUsuario.PathConfig, Name));

                if (File.Exists(string.Format("{0}{1}_SERVICOS_OS_GRID.xml", GlobalUsuario.PathConfig, Name)))
                    File.Delete(string.Format("{0}{1}_SERVICOS_OS_GRID.xml", GlobalUsuario.PathConfig, Name));
            }
        }

        /// <summary>
        /// Restores each grid on its own, so a missing file leaves only that grid with its designer
        /// layout.
        /// </summary>
        private void LoadGridConfXml()
        {
            // Grid de Ordem de Servico
            if (File.Exists(string.Format("{0}{1}_OS_GRID.xml", GlobalUsuario.PathConfig, Name)))
                gridViewPesOS.RestoreLayoutFromXml(string.Format("{0}{1}_OS_GRID.xml", GlobalUsuario.PathConfig, Name), OptionsLayoutBase.FullLayout);

            // Grid de Itens de OS
            if (File.Exists(string.Format("{0}{1}_ITENS_OS_GRID.xml", GlobalUsuario.PathConfig, Name)))
                gridViewPesOsProdutos.RestoreLayoutFromXml(string.Format("{0}{1}_ITENS_OS_GRID.xml", GlobalUsuario.PathConfig, Name), OptionsLayoutBase.FullLayout);

            // Grid de Servico de OS
            if (File.Exists(string.Format("{0}{1}_SERVICOS_OS_GRID.xml", GlobalUsuario.PathConfig, Name)))
                gridViewPesOsServicos.RestoreLayoutFromXml(string.Format("{0}{1}_SERVICOS_OS_GRID.xml", GlobalUsuario.PathConfig, Name), OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Runs on Load, before Shown loads any data, so restored layouts are in place before rows
        /// arrive.
        /// </summary>
        private void FormRotConsultaOSProdutosServicos_Load(object sender, EventArgs e)
        {
            LoadGridConfXml();
            // Overrides the designer's splitter position of 400 with half the form width, e.g. an
            // 800-pixel-wide form puts the split at 400.
            splitContainerControl1.SplitterPosition = Width / 2;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRestaurarLayoutGrid_Click_1(object sender, EventArgs e)
        {
            DeleteGridConfXml();
        }

        private void btnSalvarLayoutGrid_Click_1(object sender, EventArgs e)
        {
            SaveGridConfXml();
        }

        /// <summary>
        /// The filter form is shown modally and disposed by the using block; the order grid reloads
        /// only when it returns OK, and Cancel leaves the current rows untouched.
        /// </summary>
        private void btnFiltro_Click(object sender, EventArgs e)
        {
            using (FormFiltroConsultaOS form = new FormFiltroConsultaOS())
            {
                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    BeforeLoadData();
            }
        }

        private void toolStripExportarProdutos_Click(object sender, EventArgs e)
        {
            // An empty result means the dialog was cancelled, and then nothing is exported.
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", "OSProdutos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(arquivo))
            {
                // The upper-cased name is checked for ".XLSX" anywhere in the path. "os.xlsx"
                // exports as xlsx; "os.xls" or a name with no extension falls through to xls.
                if (arquivo.ToUpper().Contains(".XLSX"))
                    gridViewPesOsProdutos.ExportToXlsx(arquivo);
                else
                    gridViewPesOsProdutos.ExportToXls(arquivo);
            }
        }

        private void FormRotConsultaOSProdutosServicos_Shown(object sender, EventArgs e)
        {
            // Loading on Shown instead of Load lets the window appear before the order query and
            // item lookups run.
            BeforeLoadData();
        }

        /// <summary>
        /// Same save-dialog and extension choice as the products export, applied to the services
        /// grid.
        /// </summary>
        private void exportarServicos_Click(object sender, EventArgs e)
        {
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", "OSServicos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(arquivo))
            {
                if (arquivo.ToUpper().Contains(".XLSX"))
                    gridViewPesOsServicos.ExportToXlsx(arquivo);
                else
                    gridViewPesOsServicos.ExportToXls(arquivo);
            }
        }

        /// <summary>
        /// Same pattern again, exporting the service order grid with the default name "OS".
        /// </summary>
        private void exportarOS_Click(object sender, EventArgs e)
        {
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", "OS", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(arquivo))
            {
                if (arquivo.ToUpper().Contains(".XLSX"))
                    gridViewPesOS.ExportToXlsx(arquivo);
                else
                    gridViewPesOS.ExportToXls(arquivo);
            }
        }
    }
}
