/*
 * Search screen for bank movement records, built on FormPesAbas, with a second "Enquadramento" tab
 * that shows the movements and rateios of the focused record. BeforeLoadData reads a per-user XML
 * filter file and turns its values into a SQL condition string stored in Filter. After a load, or
 * when the second tab is selected, setAtualizarInfoMovPosicionado loads the focused record's
 * MovBanco, fills the header labels and rebinds _listMovimentos to grdMovimentos through
 * bsMovimentos. Moving the position in bsMovimentos then loads that movement's rateios into
 * grdRateios. The buttons and menu items act on the "handle" cell of the focused row in
 * gridViewPes, check the record's Origem or transfer link, open modal dialogs and reload the
 * search.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using NHibernate.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Pesquisa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraReports.UI;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Classe de Pesquisa - FormPesTesouraria
    /// </summary>
    public class FormPesTesouraria : FormPesAbas
    {
        #region Campos e Propriedades

        /// <summary>
        /// Second tab page; the detail refresh runs only while this page is visible, and the
        /// tab-change handler also requires it to be the selected page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabEnquadramento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl grpEnquandramento;
        public DevExpress.XtraGrid.GridControl grdMovimentos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwMovimentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PanelControl panelControl2;
        private SimpleButton btnMovAlterarContaFin;
        /// <summary>
        /// Sits between _listMovimentos and grdMovimentos; its PositionChanged event drives the
        /// loading of rateios for the current movement.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMovimentos;
        private GroupControl grpRateios;
        public DevExpress.XtraGrid.GridControl grdRateios;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRateios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Holds the rateio list of the current movement; grdRateios is given this source's
        /// DataSource (the list itself), not the binding source.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRateios;
        private SimpleButton btnConferirDocto;
        private SimpleButton btnSaldo;
        /// <summary>
        /// Movements of the MovBanco focused in the search grid; loads replace the whole list, and
        /// the tab handler clears it. It starts as an empty list.
        /// </summary>
        private IList<Movimentos> _listMovimentos = new List<Movimentos>();
        private PanelControl pnlDocumento;
        private LabelControl lblData;
        private LabelControl lblTesValor;
        private LabelControl lblValdo;
        private LabelControl lblTesOrigem;
        private LabelControl lblOrigem;
        private LabelControl lblTesFilHandle;
        private LabelControl lblFil;
        private LabelControl lblTesBanHandle;
        private LabelControl lblBanco;
        private LabelControl lblTesES;
        private LabelControl lblES;
        private LabelControl lblTesData;
        private LabelControl lblTesControle;
        private LabelControl lblControle;
        private SimpleButton btnExcluirBaixas;
        /// <summary>
        /// Search-grid column bound to "handle", the field that every focused-row handler in this
        /// form reads and unboxes as Int32.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Controle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem bbiConsultarFinanceiro;
        private DevExpress.XtraBars.BarButtonItem bbiAlterarGrupoGerencial;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DropDownButton btnMenu;
        private SimpleButton btnMovAlterarContaCtb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        /// <summary>
        /// Check editor for the Contabilizado column: the value 1 shows as checked and 0 as
        /// unchecked, matching the integer test in AbrirTelaAlterarConta.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Container that owns bsMovimentos, bsRateios, barmMenu and popupMenu; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Inicialização

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public FormPesTesouraria()
        {
            // Controls must exist before the base-class settings below are assigned.
            this.InitializeComponent();
            // Key column name; it matches the "handle" field that the focused-row handlers read.
            this.Key = "handle";
            this.Chave = "PesTesouraria";
            // Stores on the base class the maintenance form type used for this search.
            this.ClassForm = typeof(Manutencao.FormManTesouraria);
            this.inclusaoContinua = true;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Shows the filter dialog modally. Only an OK result reloads the data and returns true.
        /// Cancel or close returns false with no reload. The using block disposes the dialog on
        /// both paths.
        /// </summary>
        protected override Boolean ExecutarFiltro()
        {
            using (Util.FormFiltroPesquisaTesouraria form = new Util.FormFiltroPesquisaTesouraria())
            {
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the focused row's value in the given column as text, or an empty string when
        /// GetFocusedDataRow gives null (no focused row or no DataRow behind it); callers treat
        /// empty as "nothing selected".
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna, DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            String HandleRegistroSelecionado = string.Empty;

            DataRow dataRow = grid.GetFocusedDataRow();
            if (dataRow != null)
                HandleRegistroSelecionado = grid.GetFocusedRowCellValue(coluna).ToString();

            return HandleRegistroSelecionado;
        }
        /// <summary>
        /// Normalises a comma-separated handle list for an SQL IN clause: each item is trimmed,
        /// empty items are dropped, and each one is parsed as Int64 and written back in invariant
        /// form, e.g. " 3, 015,,7 " becomes "3,15,7". An item that is not an integer makes
        /// Convert.ToInt64 throw.
        /// </summary>
        private static string ListaHandlesFiltro(string valores)
        {
            return string.Join(",", valores.Split(',')
                .Select(v => v.Trim())
                .Where(v => v.Length > 0)
                .Select(v => Convert.ToInt64(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }
        /// <summary>
        /// Setting null before each assignment turns every assignment into a real change, even when
        /// _listMovimentos is still the same instance (for example after Clear), so the grid
        /// rebuilds its rows from the current contents.
        /// </summary>
        private void AtualizarGridMovimentos()
        {
            this.bsMovimentos.DataSource = null;
            this.bsMovimentos.DataSource = this._listMovimentos;
            this.grdMovimentos.DataSource = null;
            this.grdMovimentos.DataSource = this.bsMovimentos;
        }
        /// <summary>
        /// Reads "handle" from the focused search row; if one is present, it loads the MovBanco and
        /// its movements. Labels and grid are then refreshed either way. With no focused row, only
        /// the labels are blanked and _listMovimentos keeps its contents, which is why
        /// tabCentral_SelectedPageChanged clears it first.
        /// </summary>
        private void setAtualizarInfoMovPosicionado()
        {
            String handle = getValorRegistroPosicionadoNoGrid("handle", this.gridViewPes);

            MovBanco movBanco = null;

            if (!string.IsNullOrEmpty(handle))
            {
                // The handle text is converted to Int32 for the generic load, e.g. "42" loads
                // entity 42.
                movBanco = new EntityManagerBLL().Load<MovBanco>(Convert.ToInt32(handle));
                this._listMovimentos = new TesourariaBLL().ListMovimentosPorMovBanco(movBanco);
            }
            setLabelTesouraria(movBanco);
            AtualizarGridMovimentos();
        }
        /// <summary>
        /// Checks PageVisible rather than the selection, so the refresh after each load runs even
        /// while the first tab is the one showing, as long as the second page exists visibly.
        /// </summary>
        public override void AfterLoadData()
        {
            if (this.tabEnquadramento.PageVisible)
                setAtualizarInfoMovPosicionado();
        }
        /// <summary>
        /// Rebuilds Filter from the saved filter file before each load. If the file does not exist,
        /// Filter is not touched and keeps whatever value it already had; the status label below is
        /// still updated from that value.
        /// </summary>
        public override void BeforeLoadData()
        {
            // The file name is appended straight to PathConfig, so that path must already end with
            // a directory separator.
            String fileConfig = string.Format("{0}FormFiltroPesquisaTesouraria.xml", GlobalUsuario.PathConfig);

            if (File.Exists(fileConfig))
            {
                XmlDocument xmlDocConfig = new XmlDocument();
                xmlDocConfig.Load(fileConfig);
                // Every value below follows one pattern: the InnerText of the first node matching
                // the path, or an empty string when the node is absent; an empty value adds no
                // condition.
                var resNodeFilial = xmlDocConfig.SelectNodes("Root/Filter/Filial");
                String filial = resNodeFilial.Count > 0 ? (resNodeFilial.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeBanco = xmlDocConfig.SelectNodes("Root/Filter/Banco");
                String banco = resNodeBanco.Count > 0 ? (resNodeBanco.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeOperacao = xmlDocConfig.SelectNodes("Root/Filter/Operacao");
                String operacao = resNodeOperacao.Count > 0 ? (resNodeOperacao.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodePessoa = xmlDocConfig.SelectNodes("Root/Filter/Pessoa");
                String pessoa = resNodePessoa.Count > 0 ? (resNodePessoa.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodePortador = xmlDocConfig.SelectNodes("Root/Filter/Portador");
                String portador = resNodePortador.Count > 0 ? (resNodePortador.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeDataInicial = xmlDocConfig.SelectNodes("Root/Filter/DataInicial");
                String dataInicial = resNodeDataInicial.Count > 0 ? (resNodeDataInicial.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeDataFinal = xmlDocConfig.SelectNodes("Root/Filter/DataFinal");
                String dataFinal = resNodeDataFinal.Count > 0 ? (resNodeDataFinal.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeDataConferenciaIni = xmlDocConfig.SelectNodes("Root/Filter/DataConfIni");
                String dataConferenciaIni = resNodeDataConferenciaIni.Count > 0 ? (resNodeDataConferenciaIni.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeDataConferenciaFin = xmlDocConfig.SelectNodes("Root/Filter/DataConfFin");
                String dataConferenciaFin = resNodeDataConferenciaFin.Count > 0 ? (resNodeDataConferenciaFin.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeDataLancIni = xmlDocConfig.SelectNodes("Root/Filter/DataLancIni");
                String dataLancIni = resNodeDataLancIni.Count > 0 ? (resNodeDataLancIni.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeDataLancFin = xmlDocConfig.SelectNodes("Root/Filter/DataLancFin");
                String dataLancFin = resNodeDataLancFin.Count > 0 ? (resNodeDataLancFin.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeNumChequeIni = xmlDocConfig.SelectNodes("Root/Filter/NumChequeIni");
                String numChequeIni = resNodeNumChequeIni.Count > 0 ? (resNodeNumChequeIni.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeNumChequeFin = xmlDocConfig.SelectNodes("Root/Filter/NumChequeFin");
                String numChequeFin = resNodeNumChequeFin.Count > 0 ? (resNodeNumChequeFin.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeValorInicial = xmlDocConfig.SelectNodes("Root/Filter/ValorInicial");
                String valorInicial = resNodeValorInicial.Count > 0 ? (resNodeValorInicial.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeValorFinal = xmlDocConfig.SelectNodes("Root/Filter/ValorFinal");
                String valorFinal = resNodeValorFinal.Count > 0 ? (resNodeValorFinal.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeConferido = xmlDocConfig.SelectNodes("Root/Filter/Conferido");
                String conferido = resNodeConferido.Count > 0 ? (resNodeConferido.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeNaoConferido = xmlDocConfig.SelectNodes("Root/Filter/NaoConferido");
                String naoConferido = resNodeNaoConferido.Count > 0 ? (resNodeNaoConferido.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeEntrada = xmlDocConfig.SelectNodes("Root/Filter/Entrada");
                String entrada = resNodeEntrada.Count > 0 ? (resNodeEntrada.Item(0) as XmlElement).InnerText : String.Empty;
                var resNodeSaida = xmlDocConfig.SelectNodes("Root/Filter/Saida");
                String saida = resNodeSaida.Count > 0 ? (resNodeSaida.Item(0) as XmlElement).InnerText : String.Empty;

                // Each clause below adds " AND " only when Filter already holds text, then formats
                // "{0} clause". Worked example: filial "1,2" gives " MBA.FIL_HANDLE IN (1,2)";
                // adding banco "5" then gives " MBA.FIL_HANDLE IN (1,2) AND  MBA.BAN_HANDLE IN
                // (5)".
                Filter = string.Empty;

                if (!string.IsNullOrEmpty(filial))
                    Filter = string.Format("{0} MBA.FIL_HANDLE IN ({1})", Filter, ListaHandlesFiltro(filial));

                if (!string.IsNullOrEmpty(banco))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} MBA.BAN_HANDLE IN ({1})", Filter, ListaHandlesFiltro(banco));
                }

                if (!string.IsNullOrEmpty(operacao))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} MBA.OPB_HANDLE IN ({1})", Filter, ListaHandlesFiltro(operacao));
                }

                if (!string.IsNullOrEmpty(pessoa))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    // Only the text before the first '|' is used: it is trimmed, parsed as an
                    // Int32 code and turned into a person handle through PessoasBLL. The clause
                    // keeps MBA rows that have a MOVIMENTOS row with that person.
                    String[] cod = pessoa.Split('|');
                    String handlePes = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(cod[0].Trim()));

                    Filter = string.Format("{0} MBA.HANDLE IN(SELECT MBA_HANDLE FROM MOVIMENTOS WHERE PES_HANDLE = {1})", Filter, handlePes);
                }

                if (!string.IsNullOrEmpty(portador))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    // Single quotes are doubled so the value stays inside the SQL literal; LIKE
                    // with a trailing % matches names that start with the value.
                    Filter = string.Format("{0} MBA.PESSOA_NOME LIKE '{1}%'", Filter, portador.Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(dataInicial))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    // Convert.ToDateTime parses with the current thread culture, so the saved
                    // dates must be in that culture's format; DateTimeUtil.DateTimeSQL then writes
                    // the value used inside the quotes.
                    DateTime dtInicial = Convert.ToDateTime(dataInicial);
                    Filter = string.Format("{0} MBA.DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtInicial));
                }

                if (!string.IsNullOrEmpty(dataFinal))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    DateTime dtFinal = Convert.ToDateTime(dataFinal);
                    Filter = string.Format("{0} MBA.DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtFinal));
                }

                if (!string.IsNullOrEmpty(dataConferenciaIni))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    DateTime dtConfIni = Convert.ToDateTime(dataConferenciaIni);
                    // Same parse-and-format rule applied to the conciliation date range.
                    Filter = string.Format("{0} MBA.DATA_CONCILIACAO >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtConfIni));
                }

                if (!string.IsNullOrEmpty(dataConferenciaFin))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    DateTime dtConfFin = Convert.ToDateTime(dataConferenciaFin);
                    Filter = string.Format("{0} MBA.DATA_CONCILIACAO <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtConfFin));
                }

                if (!string.IsNullOrEmpty(dataLancIni))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    DateTime dtLancIni = Convert.ToDateTime(dataLancIni);
                    // Same rule applied to the I_DATA range.
                    Filter = string.Format("{0} MBA.I_DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtLancIni));
                }

                if (!string.IsNullOrEmpty(dataLancFin))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    DateTime dtLancFin = Convert.ToDateTime(dataLancFin);
                    Filter = string.Format("{0} MBA.I_DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtLancFin));
                }

                if (!string.IsNullOrEmpty(numChequeIni))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    // The cheque bounds go into quoted literals with single quotes doubled, as
                    // with the portador value.
                    Filter = string.Format("{0} MBA.CHEQUE >= '{1}'", Filter, numChequeIni.Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(numChequeFin))
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";
                    Filter = string.Format("{0} MBA.CHEQUE <= '{1}'", Filter, numChequeFin.Replace("'", "''"));
                }

                // A value bound applies only when it parses above zero, so 0 or a negative value
                // means no limit. The number is parsed in the current culture and written in
                // invariant culture, e.g. "1.234,50" under a comma-decimal culture becomes
                // "1234.50" in the SQL.
                if (!string.IsNullOrEmpty(valorInicial) && Convert.ToDecimal(valorInicial) > 0)
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    string vlrInicial = Convert.ToDecimal(valorInicial).ToString(CultureInfo.InvariantCulture);

                    Filter = string.Format("{0} MBA.VALOR >= {1}", Filter, vlrInicial);
                }

                if (!string.IsNullOrEmpty(valorFinal) && Convert.ToDecimal(valorFinal) > 0)
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    string vlrFinal = Convert.ToDecimal(valorFinal).ToString(CultureInfo.InvariantCulture);

                    Filter = string.Format("{0} MBA.VALOR <= {1}", Filter, vlrFinal);
                }

                // When both flags hold the same text (both "True", both "False" or both absent),
                // no condition is added. Only a difference selects one side: Conferido "True" with
                // NaoConferido "" gives IS NOT NULL, and "False" with "True" gives IS NULL.
                if (conferido != naoConferido)
                {
                    if (!string.IsNullOrEmpty(conferido) && conferido == "True")
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";
                        Filter = string.Format("{0} MBA.DATA_CONCILIACAO IS NOT NULL", Filter);
                    }

                    if (!string.IsNullOrEmpty(naoConferido) && naoConferido == "True")
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";
                        Filter = string.Format("{0} MBA.DATA_CONCILIACAO IS NULL ", Filter);
                    }
                }

                // Same rule for the direction flags: only when exactly one differs does it filter
                // E_S to 'E' or to 'S'; equal flags leave both directions in.
                if (entrada != saida)
                {
                    if (!string.IsNullOrEmpty(entrada) && entrada == "True")
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";
                        Filter = string.Format("{0} MBA.E_S = '{1}'", Filter, "E");
                    }

                    if (!string.IsNullOrEmpty(saida) && saida == "True")
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";
                        Filter = string.Format("{0} MBA.E_S = '{1}'", Filter, "S");
                    }
                }
            }

            // The label reflects Filter whether or not the file was read, so an old filter kept
            // from a previous load still shows "Com Filtro".
            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
        }
        /// <summary>
        /// Runs only when the Enquadramento page is visible and has just been selected. The list is
        /// cleared first so that, if the focused row has no handle, the grid shows nothing instead
        /// of the previous record's movements.
        /// </summary>
        private void tabCentral_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.tabEnquadramento.PageVisible && this.tabCentral.SelectedTabPage == tabEnquadramento)
            {
                if (this._listMovimentos != null && this._listMovimentos.Any())
                    this._listMovimentos.Clear();

                setAtualizarInfoMovPosicionado();
            }
        }
        /// <summary>
        /// Preenche o Label da Tesouraria com Informações
        /// </summary>
        private void setLabelTesouraria(MovBanco movBanco)
        {
            // A null record blanks all seven value labels; otherwise each label shows one field of
            // the record.
            if (movBanco != null)
            {
                lblTesControle.Text = movBanco.Handle.ToString();
                lblTesData.Text = DateTimeUtil.DateTimeToStr(movBanco.Data);
                lblTesES.Text = movBanco.ES;
                // Bank and branch show the referenced entity's handle number, or blank when the
                // reference is null.
                lblTesBanHandle.Text = movBanco.BanHandle != null ? movBanco.BanHandle.Handle.ToString() : "";
                lblTesFilHandle.Text = movBanco.FilHandle != null ? movBanco.FilHandle.Handle.ToString() : "";
                lblTesOrigem.Text = movBanco.Origem;
                // Uses the default ToString, so the value is formatted in the current culture.
                lblTesValor.Text = movBanco.Valor.ToString();
            }
            else
            {
                lblTesControle.Text = string.Empty;
                lblTesData.Text = string.Empty;
                lblTesES.Text = string.Empty;
                lblTesBanHandle.Text = string.Empty;
                lblTesFilHandle.Text = string.Empty;
                lblTesOrigem.Text = string.Empty;
                lblTesValor.Text = string.Empty;
            }
        }
        #endregion

        #region Eventos do Grid

        /// <summary>
        /// Loads rateios only when a movement is current and the rateio group is visible; a null
        /// result empties the grid. When Current is null, nothing is changed, so the rateio grid
        /// keeps what it last showed.
        /// </summary>
        private void bsMovimentos_PositionChanged(object sender, EventArgs e)
        {
            if (bsMovimentos.Current != null)
            {
                if (grpRateios.Visible)
                {
                    IList<Rateios> ListRateios = new FinanceiroBLL().ListRateiosPorMovimento(bsMovimentos.Current as Movimentos);
                    if (ListRateios != null)
                    {
                        bsRateios.DataSource = ListRateios;
                        grdRateios.DataSource = bsRateios.DataSource;
                    }
                    else
                    {
                        bsRateios.DataSource = null;
                        grdRateios.DataSource = bsRateios.DataSource;
                    }
                }
            }
        }
        /// <summary>
        /// Same checks and dialog as the accounting button, with tipoConta "Financeira"; this type
        /// is not blocked by the Contabilizado flag.
        /// </summary>
        private void btnMovAlterarContaFin_Click(object sender, EventArgs e)
        {
            this.AbrirTelaAlterarConta("Financeira");
        }

        #endregion

        /// <summary>
        /// With "Contábil", AbrirTelaAlterarConta first refuses movements whose Contabilizado value
        /// is 1.
        /// </summary>
        private void btnMovAlterarContaCtb_Click(object sender, EventArgs e)
        {
            this.AbrirTelaAlterarConta("Contábil");
        }
        /// <summary>
        /// Abre a tela para Conferência Bancária do MovBanco informado
        /// </summary>
        /// <param name="movBanco"></param>
        public void AbrirTelaConferenciaBancaria(MovBanco movBanco)
        {
            // Opens the conciliation dialog modally for the given record; the dialog result is not
            // checked, and the caller reloads afterwards.
            using (Rotina.FormRotConferenciaBancaria form = new Rotina.FormRotConferenciaBancaria())
            {
                form.movBanco = movBanco;
                form.ShowDialog();
            }
        }
        private void btnConferirDocto_Click(object sender, EventArgs e)
        {
            // Handle is 0 when the search grid has no rows; the cast unboxes the cell, so the
            // "handle" column must hold Int32 values.
            Int32 handle = this.gridViewPes.RowCount > 0 ? (Int32)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                MovBanco movBanco = new TesourariaBLL().LoadMovBanco(handle);
                AbrirTelaConferenciaBancaria(movBanco);

                // Reloads after the dialog closes whatever its result, passing the handle of the
                // row that was acted on, so conciliation changes appear in the list.
                LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        /// <summary>
        /// Abrir tela de Consulta Saldo de Bancos
        /// </summary>
        public void AbrirTelaConsultaSaldoBanco()
        {
            // Modal balance dialog; nothing on this form is refreshed afterwards.
            using (Rotina.FormRotConsultaSaldoTesouraria form = new Rotina.FormRotConsultaSaldoTesouraria())
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Acts on bsMovimentos.Current. Accounting changes are refused for movements with
        /// Contabilizado 1, and both types require Origem "Tesouraria". Only an OK result reloads
        /// the movements and shows the success message.
        /// </summary>
        private void AbrirTelaAlterarConta(string tipoConta)
        {
            if (this.bsMovimentos != null && this.bsMovimentos.Count > 0)
            {
                Movimentos movimento = this.bsMovimentos.Current as Movimentos;
                if (tipoConta == "Contábil" && movimento.Contabilizado == 1)
                {
                    ControlMessage.ShowMessage("Será permitido alterar a conta somente para registros não contabilizados.");
                }
                else
                {
                    if (movimento.Origem == "Tesouraria")
                    {
                        using (Forms.Rotina.FormRotFinAlterarConta form = new Rotina.FormRotFinAlterarConta())
                        {
                            form._tipoConta = tipoConta;
                            form._movimento = movimento;
                            form.ShowDialog();
                            if (form.DialogResult == DialogResult.OK)
                            {
                                // Reloads through the movement's own MbaHandle rather than the
                                // search grid's focused row, then rebinds through
                                // AtualizarGridMovimentos so the edited account shows.
                                this._listMovimentos = new TesourariaBLL().ListMovimentosPorMovBanco(movimento.MbaHandle);
                                AtualizarGridMovimentos();
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                            }
                        }
                    }
                    else
                        ControlMessage.ShowMessage("Será permitido alterar a conta quando a origem for igual a 'Tesouraria'.");
                }
            }
        }
        private void btnSaldo_Click(object sender, EventArgs e)
        {
            AbrirTelaConsultaSaldoBanco();
        }
        /// <summary>
        /// Returning false blocks the base-class operation. With no focused row or no record
        /// loaded, the method returns true. A record whose Origem is not "Tesouraria" is always
        /// blocked, and the message names its origin and the operation, e.g. Origem "Financeiro"
        /// with Delete gives "...Sua exclusão deverá ser feita a partir do módulo de origem."
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            Int32 handle = this.gridViewPes.RowCount > 0 ? (Int32)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                MovBanco movBanco = new TesourariaBLL().LoadMovBanco(handle);
                if (movBanco != null)
                {
                    if (movBanco.Origem != "Tesouraria")
                    {
                        ControlMessage.ShowMessage("Esse registro teve origem no " + movBanco.Origem + "\nSua " + (op == OperationForm.Delete ? "exclusão" : "alteração") + " deverá ser feita a partir do módulo de origem.");
                        return false;
                    }
                    else
                    {
                        // For a linked transfer (TransfHandle above 0), Delete goes ahead only
                        // after the user confirms removing both sides. Update is always refused,
                        // and any other operation passes.
                        if (movBanco.TransfHandle > 0 && op == OperationForm.Delete)
                        {
                            if (!ControlMessage.ShowMessageConfirmation("Esse documento é uma Transferência.\nDeseja excluir o lançamento de origem e destino ?"))
                                return false;
                        }
                        if (movBanco.TransfHandle > 0 && op == OperationForm.Update)
                        {
                            ControlMessage.ShowMessageExclamation("Esse documento é uma Transferência.\nNão é possivel alterar o registro");
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// The value is cast to int and passed to TesourariaBLL.Excluir; a false result shows no
        /// message.
        /// </summary>
        protected override void Delete(object value)
        {
            Boolean res = new TesourariaBLL().Excluir((int)value); ;

            if (res)
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }
        /// <summary>
        /// Only records with Origem "Financeiro" may have their linked documents deleted, and only
        /// after confirmation; a null record or any other origin shows the refusal message, and an
        /// empty grid asks the user to select a row.
        /// </summary>
        private void btnExcluirBaixas_Click(object sender, EventArgs e)
        {
            Int32 handle = this.gridViewPes.RowCount > 0 ? (Int32)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                MovBanco movBanco = new TesourariaBLL().LoadMovBanco(handle);
                if (movBanco != null && movBanco.Origem == "Financeiro")
                {
                    if (ControlMessage.ShowMessageConfirmation("Existem documentos vinculados a esta baixa.\nDeseja excluí-los ?"))
                    {
                        // Static call keyed by the record's own handle; the search is reloaded
                        // with the same handle afterwards.
                        TesourariaBLL.ExcluirBaixas(movBanco.Handle);
                        LoadData(handle);
                    }
                }
                else
                    ControlMessage.ShowMessage("Baixa não pode ser excluída !.");
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        /// <summary>
        /// Detaches gridViewPes_DoubleClick from the search grid once the form is shown, so
        /// double-clicking a row no longer runs that handler.
        /// </summary>
        private void FormPesTesouraria_Shown(object sender, EventArgs e)
        {
            this.gridViewPes.DoubleClick -= new EventHandler(gridViewPes_DoubleClick);
        }
        /// <summary>
        /// After a delete, this reloads using the focused row's handle, or 0 when no data row is
        /// focused, since the deleted row may be gone.
        /// </summary>
        public override void AfterBtnDeleteClick()
        {
            DataRow dataRow = this.gridViewPes.GetFocusedDataRow();
            Int32 handle = dataRow != null ? (Int32)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            LoadData(handle);
        }

        #region

        /// <summary>
        /// Opens the popup attached to btnMenu, which holds the group-change and financial-query
        /// items.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            this.btnMenu.ShowDropDown();
        }
        /// <summary>
        /// Opens the financial search unfiltered by lookup mode, seeded with the origin tuple
        /// ("Tesouraria", handle) of the focused row; nothing is reloaded here afterwards.
        /// </summary>
        private void bbiConsultarFinanceiro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Int32 handle = this.gridViewPes.RowCount > 0 ? (Int32)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                using (FormPesFinanceiro form = new FormPesFinanceiro())
                {
                    form._origemFinanceiro = new Tuple<String, Int32>("Tesouraria", handle);  //Ajuste dos Parâmetros Filtro Tela (Financeiro)
                    form.isLookup = false;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        /// <summary>
        /// Abre a tela para alterar o Grupo Gerencial
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiAlterarGrupoGerencial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the focused handle and the record's current GrgHandle to the dialog; only an
            // OK result shows the success message and reloads the search on the same handle.
            Int32 handle = this.gridViewPes.RowCount > 0 ? (Int32)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                MovBanco movBanco = new TesourariaBLL().LoadMovBanco(handle);
                using (Rotina.FormRotAlterarGrupoGerencial form = new Rotina.FormRotAlterarGrupoGerencial())
                {
                    form._origem = 3;
                    form._handleOrigem = handle;
                    form._grupoGerencial = movBanco.GrgHandle;
                    form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                    {
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        LoadData(handle);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region CODIGO GERADO POR FRAMEWORK
        /// <summary>
        /// Disposing the container also releases the binding sources, bar manager and popup created
        /// with it, before the base form disposes its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: base and new controls are put in BeginInit/SuspendLayout, configured,
        /// then ended in the matching order. Here the event wiring is set: tab change,
        /// bsMovimentos.PositionChanged, button clicks, menu items and Shown. The search grid's
        /// columns bind lowercase row fields (handle, data, e_s...), while the movement and rateio
        /// grids bind entity properties such as Handle and LgCcHandle.CDsCCusto.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.tabEnquadramento = new DevExpress.XtraTab.XtraTabPage();
            this.grpRateios = new DevExpress.XtraEditors.GroupControl();
            this.grdRateios = new DevExpress.XtraGrid.GridControl();
            this.grdvwRateios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grpEnquandramento = new DevExpress.XtraEditors.GroupControl();
            this.grdMovimentos = new DevExpress.XtraGrid.GridControl();
            this.bsMovimentos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwMovimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlDocumento = new DevExpress.XtraEditors.PanelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblTesValor = new DevExpress.XtraEditors.LabelControl();
            this.lblValdo = new DevExpress.XtraEditors.LabelControl();
            this.lblTesOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lblOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lblTesFilHandle = new DevExpress.XtraEditors.LabelControl();
            this.lblFil = new DevExpress.XtraEditors.LabelControl();
            this.lblTesBanHandle = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblTesES = new DevExpress.XtraEditors.LabelControl();
            this.lblES = new DevExpress.XtraEditors.LabelControl();
            this.lblTesData = new DevExpress.XtraEditors.LabelControl();
            this.lblTesControle = new DevExpress.XtraEditors.LabelControl();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnMovAlterarContaCtb = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovAlterarContaFin = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsRateios = new System.Windows.Forms.BindingSource(this.components);
            this.btnConferirDocto = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaldo = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirBaixas = new DevExpress.XtraEditors.SimpleButton();
            this.Controle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.bbiConsultarFinanceiro = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAlterarGrupoGerencial = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).BeginInit();
            this.tabCentral.SuspendLayout();
            this.tabPes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.tabEnquadramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).BeginInit();
            this.grpRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquandramento)).BeginInit();
            this.grpEnquandramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).BeginInit();
            this.pnlDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnMenu);
            this.panelControlBarra.Controls.Add(this.btnExcluirBaixas);
            this.panelControlBarra.Controls.Add(this.btnConferirDocto);
            this.panelControlBarra.Controls.Add(this.btnSaldo);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 493);
            this.panelControlBarra.Size = new System.Drawing.Size(778, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnSaldo, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConferirDocto, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnExcluirBaixas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMenu, 0);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Controle,
            this.gridColumn16,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn6});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(778, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes.EmbeddedNavigator
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(778, 436);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(743, 5);
            // 
            // tabCentral
            // 
            this.tabCentral.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabCentral.SelectedTabPage = this.tabPes;
            this.tabCentral.Size = new System.Drawing.Size(784, 561);
            this.tabCentral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEnquadramento});
            this.tabCentral.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCentral_SelectedPageChanged);
            this.tabCentral.Controls.SetChildIndex(this.tabEnquadramento, 0);
            this.tabCentral.Controls.SetChildIndex(this.tabPes, 0);
            // 
            // tabPes
            // 
            this.tabPes.Size = new System.Drawing.Size(778, 533);
            this.tabPes.Text = "Movimentações";
            // 
            // styleController.AppearanceDisabled
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // tabEnquadramento
            // 
            this.tabEnquadramento.Controls.Add(this.grpRateios);
            this.tabEnquadramento.Controls.Add(this.splitterControl1);
            this.tabEnquadramento.Controls.Add(this.grpEnquandramento);
            this.tabEnquadramento.Name = "tabEnquadramento";
            this.tabEnquadramento.Size = new System.Drawing.Size(778, 533);
            this.tabEnquadramento.Text = "Enquadramento";
            // 
            // grpRateios
            // 
            this.grpRateios.Controls.Add(this.grdRateios);
            this.grpRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRateios.Location = new System.Drawing.Point(0, 268);
            this.grpRateios.Name = "grpRateios";
            this.grpRateios.Size = new System.Drawing.Size(778, 265);
            this.grpRateios.TabIndex = 11;
            this.grpRateios.Text = "Rateios";
            // 
            // grdRateios
            // 
            this.grdRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdRateios.EmbeddedNavigator
            // 
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdRateios.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRateios.Location = new System.Drawing.Point(2, 20);
            this.grdRateios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRateios.MainView = this.grdvwRateios;
            this.grdRateios.Name = "grdRateios";
            this.grdRateios.Size = new System.Drawing.Size(774, 243);
            this.grdRateios.TabIndex = 15;
            this.grdRateios.UseEmbeddedNavigator = true;
            this.grdRateios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRateios,
            this.gridView3,
            this.gridView2});
            // 
            // grdvwRateios
            // 
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRateios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn32});
            this.grdvwRateios.GridControl = this.grdRateios;
            this.grdvwRateios.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRateios.Name = "grdvwRateios";
            this.grdvwRateios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRateios.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRateios.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRateios.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRateios.OptionsView.ColumnAutoWidth = false;
            this.grdvwRateios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRateios.OptionsView.ShowFooter = true;
            this.grdvwRateios.OptionsView.ShowGroupedColumns = true;
            this.grdvwRateios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Controle";
            this.gridColumn27.FieldName = "Handle";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Centro de Custo";
            this.gridColumn28.FieldName = "LgCcHandle.CDsCCusto";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 330;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Valor";
            this.gridColumn32.FieldName = "Valor";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdRateios;
            this.gridView3.Name = "gridView3";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdRateios;
            this.gridView2.Name = "gridView2";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 263);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(778, 5);
            this.splitterControl1.TabIndex = 12;
            this.splitterControl1.TabStop = false;
            // 
            // grpEnquandramento
            // 
            this.grpEnquandramento.Controls.Add(this.grdMovimentos);
            this.grpEnquandramento.Controls.Add(this.pnlDocumento);
            this.grpEnquandramento.Controls.Add(this.panelControl2);
            this.grpEnquandramento.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEnquandramento.Location = new System.Drawing.Point(0, 0);
            this.grpEnquandramento.Name = "grpEnquandramento";
            this.grpEnquandramento.Size = new System.Drawing.Size(778, 263);
            this.grpEnquandramento.TabIndex = 10;
            this.grpEnquandramento.Text = "Enquadramento";
            // 
            // grdMovimentos
            // 
            this.grdMovimentos.DataSource = this.bsMovimentos;
            this.grdMovimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdMovimentos.EmbeddedNavigator
            // 
            this.grdMovimentos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdMovimentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdMovimentos.Location = new System.Drawing.Point(2, 55);
            this.grdMovimentos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdMovimentos.MainView = this.grdvwMovimentos;
            this.grdMovimentos.Name = "grdMovimentos";
            this.grdMovimentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdMovimentos.Size = new System.Drawing.Size(774, 170);
            this.grdMovimentos.TabIndex = 14;
            this.grdMovimentos.UseEmbeddedNavigator = true;
            this.grdMovimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMovimentos,
            this.gridView1});
            // 
            // bsMovimentos
            // 
            this.bsMovimentos.PositionChanged += new System.EventHandler(this.bsMovimentos_PositionChanged);
            // 
            // grdvwMovimentos
            // 
            this.grdvwMovimentos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMovimentos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwMovimentos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMovimentos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwMovimentos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwMovimentos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwMovimentos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwMovimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn15,
            this.gridColumn35});
            this.grdvwMovimentos.GridControl = this.grdMovimentos;
            this.grdvwMovimentos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwMovimentos.Name = "grdvwMovimentos";
            this.grdvwMovimentos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwMovimentos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwMovimentos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwMovimentos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwMovimentos.OptionsView.ColumnAutoWidth = false;
            this.grdvwMovimentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwMovimentos.OptionsView.ShowFooter = true;
            this.grdvwMovimentos.OptionsView.ShowGroupedColumns = true;
            this.grdvwMovimentos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Controle";
            this.gridColumn24.FieldName = "Handle";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Data";
            this.gridColumn25.FieldName = "Data";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Operação";
            this.gridColumn26.FieldName = "Operacao._CodigoFormatadoDescricao";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 150;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Origem";
            this.gridColumn29.FieldName = "Origem";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Tipo";
            this.gridColumn30.FieldName = "Tipo";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 4;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Valor";
            this.gridColumn31.FieldName = "Valor";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Cta. Fin.";
            this.gridColumn33.FieldName = "LgPctaHandleFin.NReduzido";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 6;
            this.gridColumn33.Width = 51;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Conta Contábil";
            this.gridColumn34.FieldName = "LgPctaHandle.Reduzido_Descricao";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 7;
            this.gridColumn34.Width = 185;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Contabilizado";
            this.gridColumn15.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn15.FieldName = "Contabilizado";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 8;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Handle";
            this.gridColumn35.FieldName = "Handle";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdMovimentos;
            this.gridView1.Name = "gridView1";
            // 
            // pnlDocumento
            // 
            this.pnlDocumento.Controls.Add(this.lblData);
            this.pnlDocumento.Controls.Add(this.lblTesValor);
            this.pnlDocumento.Controls.Add(this.lblValdo);
            this.pnlDocumento.Controls.Add(this.lblTesOrigem);
            this.pnlDocumento.Controls.Add(this.lblOrigem);
            this.pnlDocumento.Controls.Add(this.lblTesFilHandle);
            this.pnlDocumento.Controls.Add(this.lblFil);
            this.pnlDocumento.Controls.Add(this.lblTesBanHandle);
            this.pnlDocumento.Controls.Add(this.lblBanco);
            this.pnlDocumento.Controls.Add(this.lblTesES);
            this.pnlDocumento.Controls.Add(this.lblES);
            this.pnlDocumento.Controls.Add(this.lblTesData);
            this.pnlDocumento.Controls.Add(this.lblTesControle);
            this.pnlDocumento.Controls.Add(this.lblControle);
            this.pnlDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocumento.Location = new System.Drawing.Point(2, 20);
            this.pnlDocumento.Name = "pnlDocumento";
            this.pnlDocumento.Size = new System.Drawing.Size(774, 35);
            this.pnlDocumento.TabIndex = 10040;
            // 
            // lblData
            // 
            this.lblData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(138, 11);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(36, 13);
            this.lblData.TabIndex = 18;
            this.lblData.Text = "Data : ";
            // 
            // lblTesValor
            // 
            this.lblTesValor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTesValor.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTesValor.Location = new System.Drawing.Point(659, 11);
            this.lblTesValor.Name = "lblTesValor";
            this.lblTesValor.Size = new System.Drawing.Size(4, 13);
            this.lblTesValor.TabIndex = 17;
            this.lblTesValor.Text = ".";
            // 
            // lblValdo
            // 
            this.lblValdo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValdo.Location = new System.Drawing.Point(615, 11);
            this.lblValdo.Name = "lblValdo";
            this.lblValdo.Size = new System.Drawing.Size(38, 13);
            this.lblValdo.TabIndex = 16;
            this.lblValdo.Text = "Valor : ";
            // 
            // lblTesOrigem
            // 
            this.lblTesOrigem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTesOrigem.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTesOrigem.Location = new System.Drawing.Point(554, 11);
            this.lblTesOrigem.Name = "lblTesOrigem";
            this.lblTesOrigem.Size = new System.Drawing.Size(4, 13);
            this.lblTesOrigem.TabIndex = 15;
            this.lblTesOrigem.Text = ".";
            // 
            // lblOrigem
            // 
            this.lblOrigem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigem.Location = new System.Drawing.Point(501, 11);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(47, 13);
            this.lblOrigem.TabIndex = 14;
            this.lblOrigem.Text = "Origem :";
            // 
            // lblTesFilHandle
            // 
            this.lblTesFilHandle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTesFilHandle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTesFilHandle.Location = new System.Drawing.Point(467, 11);
            this.lblTesFilHandle.Name = "lblTesFilHandle";
            this.lblTesFilHandle.Size = new System.Drawing.Size(4, 13);
            this.lblTesFilHandle.TabIndex = 13;
            this.lblTesFilHandle.Text = ".";
            // 
            // lblFil
            // 
            this.lblFil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFil.Location = new System.Drawing.Point(428, 11);
            this.lblFil.Name = "lblFil";
            this.lblFil.Size = new System.Drawing.Size(31, 13);
            this.lblFil.TabIndex = 12;
            this.lblFil.Text = "Filial :";
            // 
            // lblTesBanHandle
            // 
            this.lblTesBanHandle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTesBanHandle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTesBanHandle.Location = new System.Drawing.Point(394, 11);
            this.lblTesBanHandle.Name = "lblTesBanHandle";
            this.lblTesBanHandle.Size = new System.Drawing.Size(4, 13);
            this.lblTesBanHandle.TabIndex = 11;
            this.lblTesBanHandle.Text = ".";
            // 
            // lblBanco
            // 
            this.lblBanco.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBanco.Location = new System.Drawing.Point(345, 11);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(43, 13);
            this.lblBanco.TabIndex = 10;
            this.lblBanco.Text = "Banco : ";
            // 
            // lblTesES
            // 
            this.lblTesES.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTesES.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTesES.Location = new System.Drawing.Point(325, 11);
            this.lblTesES.Name = "lblTesES";
            this.lblTesES.Size = new System.Drawing.Size(4, 13);
            this.lblTesES.TabIndex = 7;
            this.lblTesES.Text = ".";
            // 
            // lblES
            // 
            this.lblES.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblES.Location = new System.Drawing.Point(294, 11);
            this.lblES.Name = "lblES";
            this.lblES.Size = new System.Drawing.Size(25, 13);
            this.lblES.TabIndex = 6;
            this.lblES.Text = "E/S :";
            // 
            // lblTesData
            // 
            this.lblTesData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTesData.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTesData.Location = new System.Drawing.Point(181, 11);
            this.lblTesData.Name = "lblTesData";
            this.lblTesData.Size = new System.Drawing.Size(4, 13);
            this.lblTesData.TabIndex = 5;
            this.lblTesData.Text = ".";
            // 
            // lblTesControle
            // 
            this.lblTesControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTesControle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTesControle.Location = new System.Drawing.Point(63, 11);
            this.lblTesControle.Name = "lblTesControle";
            this.lblTesControle.Size = new System.Drawing.Size(4, 13);
            this.lblTesControle.TabIndex = 1;
            this.lblTesControle.Text = ".";
            // 
            // lblControle
            // 
            this.lblControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControle.Location = new System.Drawing.Point(5, 11);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(57, 13);
            this.lblControle.TabIndex = 0;
            this.lblControle.Text = "Controle : ";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnMovAlterarContaCtb);
            this.panelControl2.Controls.Add(this.btnMovAlterarContaFin);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 225);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(774, 36);
            this.panelControl2.TabIndex = 10039;
            // 
            // btnMovAlterarContaCtb
            // 
            this.btnMovAlterarContaCtb.Location = new System.Drawing.Point(655, 2);
            this.btnMovAlterarContaCtb.Name = "btnMovAlterarContaCtb";
            this.btnMovAlterarContaCtb.Size = new System.Drawing.Size(95, 32);
            this.btnMovAlterarContaCtb.TabIndex = 53;
            this.btnMovAlterarContaCtb.Text = "Conta &Contábil";
            this.btnMovAlterarContaCtb.ToolTip = "Alterar conta contábil";
            this.btnMovAlterarContaCtb.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnMovAlterarContaCtb.Click += new System.EventHandler(this.btnMovAlterarContaCtb_Click);
            // 
            // btnMovAlterarContaFin
            // 
            this.btnMovAlterarContaFin.Location = new System.Drawing.Point(554, 2);
            this.btnMovAlterarContaFin.Name = "btnMovAlterarContaFin";
            this.btnMovAlterarContaFin.Size = new System.Drawing.Size(95, 32);
            this.btnMovAlterarContaFin.TabIndex = 52;
            this.btnMovAlterarContaFin.Text = "Conta &Financeira";
            this.btnMovAlterarContaFin.ToolTip = "Alterar conta financeira";
            this.btnMovAlterarContaFin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnMovAlterarContaFin.Click += new System.EventHandler(this.btnMovAlterarContaFin_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Data";
            this.gridColumn1.FieldName = "data";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "E/S";
            this.gridColumn2.FieldName = "e_s";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 32;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Banco";
            this.gridColumn3.FieldName = "ban_handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 44;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Filial";
            this.gridColumn4.FieldName = "fil_handle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 38;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Origem";
            this.gridColumn5.FieldName = "origem";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Documento";
            this.gridColumn7.FieldName = "documento";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "N° Cheque";
            this.gridColumn8.FieldName = "cheque";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Operação";
            this.gridColumn9.FieldName = "opb_handle";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Conferência";
            this.gridColumn10.FieldName = "data_conciliacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Valor";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "valor";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Portador CH";
            this.gridColumn12.FieldName = "pessoa_nome";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            this.gridColumn12.Width = 250;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Complemento de Histórico";
            this.gridColumn13.FieldName = "his_complemento";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 13;
            this.gridColumn13.Width = 250;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Data Lançamento";
            this.gridColumn14.FieldName = "i_data";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 14;
            this.gridColumn14.Width = 100;
            // 
            // btnConferirDocto
            // 
            this.btnConferirDocto.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConferirDocto.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnConferirDocto.Location = new System.Drawing.Point(573, 5);
            this.btnConferirDocto.Name = "btnConferirDocto";
            this.btnConferirDocto.Size = new System.Drawing.Size(104, 30);
            this.btnConferirDocto.TabIndex = 53;
            this.btnConferirDocto.Text = "Conferir Docto";
            this.btnConferirDocto.Click += new System.EventHandler(this.btnConferirDocto_Click);
            // 
            // btnSaldo
            // 
            this.btnSaldo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaldo.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnSaldo.Location = new System.Drawing.Point(677, 5);
            this.btnSaldo.Name = "btnSaldo";
            this.btnSaldo.Size = new System.Drawing.Size(66, 30);
            this.btnSaldo.TabIndex = 54;
            this.btnSaldo.Text = "Saldo";
            this.btnSaldo.Click += new System.EventHandler(this.btnSaldo_Click);
            // 
            // btnExcluirBaixas
            // 
            this.btnExcluirBaixas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcluirBaixas.Image = global::Zalneren.Forms.Properties.Resources.RemoveAll;
            this.btnExcluirBaixas.Location = new System.Drawing.Point(469, 5);
            this.btnExcluirBaixas.Name = "btnExcluirBaixas";
            this.btnExcluirBaixas.Size = new System.Drawing.Size(104, 30);
            this.btnExcluirBaixas.TabIndex = 52;
            this.btnExcluirBaixas.Text = "Excluir Baixa(s)";
            this.btnExcluirBaixas.Click += new System.EventHandler(this.btnExcluirBaixas_Click);
            // 
            // Controle
            // 
            this.Controle.Caption = "Controle";
            this.Controle.FieldName = "handle";
            this.Controle.Name = "Controle";
            this.Controle.Visible = true;
            this.Controle.VisibleIndex = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Transferência";
            this.gridColumn16.FieldName = "transf_handle";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Grupo Gerencial";
            this.gridColumn6.FieldName = "grg_handle";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 15;
            // 
            // barmMenu
            // 
            this.barmMenu.DockControls.Add(this.barDockControl5);
            this.barmMenu.DockControls.Add(this.barDockControl6);
            this.barmMenu.DockControls.Add(this.barDockControl7);
            this.barmMenu.DockControls.Add(this.barDockControl8);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiConsultarFinanceiro,
            this.bbiAlterarGrupoGerencial});
            this.barmMenu.MaxItemId = 29;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 561);
            this.barDockControl6.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(784, 0);
            this.barDockControl8.Size = new System.Drawing.Size(0, 561);
            // 
            // bbiConsultarFinanceiro
            // 
            this.bbiConsultarFinanceiro.Caption = "Consultar Financeiro";
            this.bbiConsultarFinanceiro.Glyph = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiConsultarFinanceiro.Id = 24;
            this.bbiConsultarFinanceiro.Name = "bbiConsultarFinanceiro";
            this.bbiConsultarFinanceiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultarFinanceiro_ItemClick);
            // 
            // bbiAlterarGrupoGerencial
            // 
            this.bbiAlterarGrupoGerencial.Caption = "Alterar Grupo Gerencial";
            this.bbiAlterarGrupoGerencial.Glyph = global::Zalneren.Forms.Properties.Resources.geraped;
            this.bbiAlterarGrupoGerencial.Id = 26;
            this.bbiAlterarGrupoGerencial.Name = "bbiAlterarGrupoGerencial";
            this.bbiAlterarGrupoGerencial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAlterarGrupoGerencial_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAlterarGrupoGerencial),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConsultarFinanceiro)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popupMenu;
            this.btnMenu.Location = new System.Drawing.Point(403, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(66, 30);
            this.btnMenu.TabIndex = 51;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // FormPesTesouraria
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Name = "FormPesTesouraria";
            this.nameForm = "FormPesAbas";
            this.Text = "Movimentações do Banco";
            this.Shown += new System.EventHandler(this.FormPesTesouraria_Shown);
            this.Controls.SetChildIndex(this.barDockControl5, 0);
            this.Controls.SetChildIndex(this.barDockControl6, 0);
            this.Controls.SetChildIndex(this.barDockControl8, 0);
            this.Controls.SetChildIndex(this.barDockControl7, 0);
            this.Controls.SetChildIndex(this.tabCentral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).EndInit();
            this.tabCentral.ResumeLayout(false);
            this.tabPes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.tabEnquadramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).EndInit();
            this.grpRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquandramento)).EndInit();
            this.grpEnquandramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).EndInit();
            this.pnlDocumento.ResumeLayout(false);
            this.pnlDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
