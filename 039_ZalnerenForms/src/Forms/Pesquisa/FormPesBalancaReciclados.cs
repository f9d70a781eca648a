/*
 * Lists recycling weighings (rows whose caçamba handle is set) and lets the user invoice, reverse
 * an invoice, cancel, delete, edit or print one of them. Each action handler reads the focused
 * grid row's "handle", loads the Balanca again through BalancaBLL, and branches on its status
 * handle: 2 is the status the invoicing message calls "Concluído", 3 is treated as "Faturado", and
 * 4 as "Cancelado". BeforeLoadData turns the saved filter XML into the Filter string, which the
 * base search form uses for LoadData. After a state change, a handler calls
 * LoadData(handleBalanca) so the grid shows the new status.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search form built on FormPes, which supplies gridViewPes, LoadData, Filter and the standard
    /// insert, edit, delete and filter buttons; this class adds the status rules and the invoicing
    /// actions.
    /// </summary>
    public class FormPesBalancaReciclados : FormPes
    {
        /// <summary>
        /// These three buttons are public. Each has Tag "-1" and is docked right on
        /// panelControlBarra next to the base buttons.
        /// </summary>
        public SimpleButton btnFaturar;
        public SimpleButton btnEstornarFaturamento;
        public SimpleButton btnCancelar;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn13;
        private GridColumn gridColumn12;
        private GridColumn gridColumn11;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        /// <summary>
        /// The report drop-down: btnVisualizarRel opens popupMenuRel, and barManager1 owns the
        /// menu's items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuRel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRelComprovanteCarga;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRelRomaneio;
        private DevExpress.XtraBars.BarManager barManager1;
        private DropDownButton btnVisualizarRel;

        /// <summary>
        /// Holds the rows returned by the last GerarFaturamento call. Only the first entry's
        /// HANDLE_NOTAS is read, and the field is set to null when the SQL work fails so that no
        /// success message is shown.
        /// </summary>
        private List<pBalanca_Gerar_Faturamento> _listaHandleNotas { get; set; }

        public FormPesBalancaReciclados()
        {
            InitializeComponent();

            // "handle" is the grid field (gridColumn1) that every handler here reads from the
            // focused row to get the record key.
            Key = "handle";
            Chave = "pesbalancareciclados";
            // Gives the base form the maintenance form type to use for this record.
            ClassForm = typeof(FormManBalancaReciclados);
        }

        /// <summary>
        /// Invoices the focused weighing inside one transaction, and only when its stored status is
        /// 2.
        /// </summary>
        private void btnFaturar_Click(object sender, EventArgs e)
        {
            int handleBalanca = 0;
            handleBalanca = (int)gridViewPes.GetFocusedRowCellValue("handle");

            Balanca cBalan = new Balanca();
            // The status is read from the database rather than from the grid cell, so a row
            // changed elsewhere since the last load is still checked correctly.
            cBalan = new BalancaBLL().LoadBalanca(handleBalanca);
            if (cBalan.HandleBalancaStatus.Handle != 2)
                ControlMessage.ShowMessage("Só é possível faturar Balança com status igual Concluído.");
            else
            {
                EntityManagerNHibernate em = new EntityManagerNHibernate();
                try
                {
                    em.BeginTransaction();
                    // The current user's login is passed in together with the weighing handle; the
                    // returned list carries the generated note handle(s).
                    _listaHandleNotas = BalancaBLL.GerarFaturamento(handleBalanca, GlobalUsuario.Usuario.Login);
                    em.CommitTransaction();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // On a SqlException the transaction is rolled back and the error text is
                    // shown; clearing the list skips the success branch below.
                    em.RollBackTransaction();
                    _listaHandleNotas = null;
                    ControlMessage.ShowMessageError(ex.Message);
                }

                // Success means the first entry has a positive note handle. For example,
                // HANDLE_NOTAS = 1520 shows "…Foi gerada a nota 1520" and reloads the grid.
                if (_listaHandleNotas != null && _listaHandleNotas[0].HANDLE_NOTAS > 0)
                {
                    ControlMessage.ShowMessageInformation(string.Format("{0}\nFoi gerada a nota {1}", ResourceMessage.ProcessoExecutadoComSucesso, _listaHandleNotas[0].HANDLE_NOTAS));
                    LoadData(handleBalanca);
                }
            }
        }

        /// <summary>
        /// Reverses an invoice. This needs a logged-in user with PermiteEstornar, a stored status
        /// of 3 and the user's confirmation, in that order; each failed check shows its own
        /// message.
        /// </summary>
        private void btnEstornarFaturamento_Click(object sender, EventArgs e)
        {
            if (GlobalUsuario.Usuario != null && GlobalUsuario.Usuario.PermiteEstornar)
            {
                int handleBalanca = 0;
                handleBalanca = (int)gridViewPes.GetFocusedRowCellValue("handle");
                Balanca cBalan = new Balanca();
                cBalan = new BalancaBLL().LoadBalanca(handleBalanca);
                if (cBalan.HandleBalancaStatus.Handle == 3)
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEstornoRegistro))
                    {
                        // The note handle comes from the grid column balanca_handlenotas
                        // ("Controle Nota"), not from the loaded Balanca.
                        int handleNota = (int)gridViewPes.GetFocusedRowCellValue("balanca_handlenotas");
                        string numeroNota;
                        // An empty return means the note may be removed. Otherwise the returned
                        // text is the reason, which is shown after NaoFoiPossivelEstornarRegistro.
                        string ret = FaturamentoBLL.getValidarExclusaoFaturamento(handleNota, out numeroNota, true, "Excluir");
                        if (string.IsNullOrEmpty(ret))
                        {
                            EntityManagerBLL em = new EntityManagerBLL();
                            // BeginTransaction runs before the try, so only failures inside
                            // Excluir_Faturamento reach the rollback.
                            em.BeginTransaction();
                            try
                            {
                                new BalancaBLL().Excluir_Faturamento(handleBalanca, handleNota);
                                em.CommitTransaction();
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                                LoadData(handleBalanca);
                            }
                            catch (System.Data.SqlClient.SqlException ex)
                            {
                                em.RollBackTransaction();
                                ControlMessage.ShowMessageError(ex.Message);
                            }
                        }
                        else
                            ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelEstornarRegistro, ret));
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoEstornarRegistro);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.UsuarioNaoPodeExecutarAcao);
        }

        /// <summary>
        /// Cancels a weighing after confirmation, with three paths: status 4 is refused as already
        /// cancelled; status 3 also needs the note cancelled first; any other status is set
        /// straight to 4.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaCancelamentoRegistro))
            {
                int handleBalanca = 0;
                handleBalanca = (int)gridViewPes.GetFocusedRowCellValue("handle");
                Balanca cBalan = new Balanca();
                cBalan = new BalancaBLL().LoadBalanca(handleBalanca);
                if (cBalan.HandleBalancaStatus.Handle == 4)
                    ControlMessage.ShowMessage(ResourceMessage.RegistroJaFoiCancelado);
                else if (cBalan.HandleBalancaStatus.Handle == 3)
                {
                    int handleNota = (int)gridViewPes.GetFocusedRowCellValue("balanca_handlenotas");
                    // For an invoiced weighing the note must pass
                    // NotasUtil.PermitirCancelamentoNota, and FormRotCancelamentoFaturamento must
                    // close with OK; only then is the weighing's status changed.
                    if (NotasUtil.PermitirCancelamentoNota(handleNota))
                    {
                        using (FormRotCancelamentoFaturamento frmRot = new FormRotCancelamentoFaturamento { _handleNota = handleNota })
                        {
                            if (frmRot.ShowDialog() == DialogResult.OK)
                            {
                                // The status becomes 4 only after the note dialog succeeds, so a
                                // cancelled dialog leaves the weighing invoiced.
                                new BalancaBLL().setarStatus(handleBalanca, 4);
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso + "\n\nCaso o registro possua NF-e confirme o cancelamento no módulo de Emissão.");
                                LoadData(handleBalanca);
                            }
                        }
                    }
                }
                else
                {
                    new BalancaBLL().setarStatus(handleBalanca, 4);
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    LoadData(handleBalanca);
                }
            }
        }

        /// <summary>
        /// Shows the filter dialog. On OK it reloads the grid (which runs BeforeLoadData) and
        /// returns true; otherwise it returns false without reloading.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaBalancaReciclados form = new FormFiltroPesquisaBalancaReciclados())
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
        /// Rebuilds Filter before each load from FormFiltroPesquisaBalancaReciclados.xml under
        /// GlobalUsuario.PathConfig. When the file is missing, only the recycling clause is
        /// applied.
        /// </summary>
        public override void BeforeLoadData()
        {
            string xmlPathcurrent = string.Format("{0}FormFiltroPesquisaBalancaReciclados.xml", GlobalUsuario.PathConfig);

            Filter = string.Empty;

            if (File.Exists(xmlPathcurrent))
            {
                XmlDocument _document = new XmlDocument();
                _document.Load(xmlPathcurrent);

                XmlNodeList xmlNodeCollection = _document.SelectNodes("Root/Filter/DataInicial");

                // Each filter value is the inner text of the first matching Root/Filter node, or
                // an empty string when there is no such node. An empty value adds no clause.
                string dataInicial = xmlNodeCollection.Count > 0 ? (xmlNodeCollection.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeCollection = _document.SelectNodes("Root/Filter/DataFinal");

                string dataFinal = xmlNodeCollection.Count > 0 ? (xmlNodeCollection.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeCollection = _document.SelectNodes("Root/Filter/StatusOrdem");

                string status = xmlNodeCollection.Count > 0 ? (xmlNodeCollection.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeCollection = _document.SelectNodes("Root/Filter/Cliente");

                string cliente = xmlNodeCollection.Count > 0 ? (xmlNodeCollection.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeCollection = _document.SelectNodes("Root/Filter/PlacaVeiculo");

                string placaVeiculo = xmlNodeCollection.Count > 0 ? (xmlNodeCollection.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeCollection = _document.SelectNodes("Root/Filter/Obra");

                string obra = xmlNodeCollection.Count > 0 ? (xmlNodeCollection.Item(0) as XmlElement).InnerText : string.Empty;

                xmlNodeCollection = _document.SelectNodes("Root/Filter/Item");

                string item = xmlNodeCollection.Count > 0 ? (xmlNodeCollection.Item(0) as XmlElement).InnerText : string.Empty;

                Filter = string.Empty;

                if (!string.IsNullOrEmpty(cliente))
                {
                    // Client, obra and item are stored as "code|text". Only the part before the
                    // first '|' is used and turned into a handle, so "15|Some Client" looks up
                    // code 15.
                    string[] dadosCliente = cliente.Split('|');

                    string handleCliente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(dadosCliente[0].Trim()));

                    Filter = string.Format("Cliente_Handle = {0}", handleCliente);
                }

                if (!string.IsNullOrEmpty(dataInicial))
                {
                    DateTime dataFilterInicial = Convert.ToDateTime(dataInicial);

                    // Clauses are joined with " AND " only when Filter already holds a clause, so
                    // the first clause has no leading AND.
                    if (!string.IsNullOrEmpty(Filter)) Filter += " AND ";

                    // Dates are parsed with Convert.ToDateTime and written in the form
                    // DateTimeUtil.DateTimeSQL returns, inside quotes.
                    Filter = string.Format("{0} Balanca_Data >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dataFilterInicial));
                }

                if (!string.IsNullOrEmpty(dataFinal))
                {
                    DateTime dataFilterFinal = Convert.ToDateTime(dataFinal);

                    if (!string.IsNullOrEmpty(Filter)) Filter += " AND ";

                    Filter = string.Format("{0} Balanca_Data <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dataFilterFinal));
                }

                if (!string.IsNullOrEmpty(status))
                {
                    if (!string.IsNullOrEmpty(Filter)) Filter += " AND ";

                    // Text values are quoted, and any single quote is doubled, so "D'Ávila"
                    // becomes 'D''Ávila' in the expression.
                    Filter = string.Format("{0} BalancaStatus_Descricao = '{1}'", Filter, status.Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(placaVeiculo))
                {
                    if (!string.IsNullOrEmpty(Filter)) Filter += " AND ";

                    Filter = string.Format("{0} Veiculo_Placa = '{1}'", Filter, placaVeiculo.Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(obra))
                {
                    string[] dadosObra = obra.Split('|');

                    string handleObra = new BalancaBLL().GetHandleObra(Convert.ToInt32(dadosObra[0].Trim()));

                    if (!string.IsNullOrEmpty(Filter)) Filter += " AND ";

                    Filter = string.Format("{0} Handle_Obra = {1}", Filter, handleObra);
                }

                if (!string.IsNullOrEmpty(item))
                {
                    string[] dadosItem = item.Split('|');

                    string handleItem = new ItensBLL().GetHandleItemPorCodigo(dadosItem[0].Trim());

                    if (!string.IsNullOrEmpty(Filter)) Filter += " AND ";

                    Filter = string.Format("{0} Item_Handle = {1}", Filter, handleItem);
                }
            }

            // possuiFiltro is taken before the recycling clause is added, so the label reports
            // only the user's own filters.
            bool possuiFiltro = !string.IsNullOrEmpty(Filter);

            if (!string.IsNullOrEmpty(Filter)) Filter += " AND ";

            //Filtra só as balanças de reciclagem.
            Filter = string.Format(" {0} COALESCE(Cacamba_Handle,0) > {1}", Filter, "0");

            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = possuiFiltro ? "Com Filtro" : "Sem Filtro";
        }

        /// <summary>
        /// Deletes the weighing whose key is value, but only when the focused row's note passes the
        /// same removal check used for reversal. A non-empty reason is thrown as an exception
        /// carrying that reason.
        /// </summary>
        protected override void Delete(object value)
        {
            int handleNota = (int)gridViewPes.GetFocusedRowCellValue("balanca_handlenotas");
            string numeroNota;
            string ret = FaturamentoBLL.getValidarExclusaoFaturamento(handleNota, out numeroNota, true, "Excluir");
            if (ret == string.Empty)
            {
                try
                {
                    // Clears the entity manager before DeleteBalanca, which receives the key and
                    // the current user's login.
                    new EntityManagerBLL().Clear();
                    new BalancaBLL().DeleteBalanca((int)value, GlobalUsuario.Usuario.Login);
                }
                catch (Exception err)
                {
                    // Rethrows the inner exception when there is one, so the caller receives the
                    // underlying error rather than its wrapper.
                    if (err.InnerException != null)
                        throw err.InnerException;
                    else
                        throw err;
                }
            }
            else
                throw new Exception(string.Format(ResourceMessage.NaoFoiPossivelExcluirRegistro + "\n\n{0}", ret));
        }

        /// <summary>
        /// Blocks editing for weighings whose stored status is 3 or 4 and shows which status
        /// prevented it; any other status returns true.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            int handleBalanca = (int)gridViewPes.GetFocusedRowCellValue("handle");
            Balanca cBalan = new Balanca();
            cBalan = new BalancaBLL().LoadBalanca(handleBalanca);
            if (cBalan.HandleBalancaStatus.Handle == 3)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ManutencaoNaoPermitidaRegistroComStatus, "Faturado"));
                return false;
            }
            else if (cBalan.HandleBalancaStatus.Handle == 4)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ManutencaoNaoPermitidaRegistroComStatus, "Cancelado"));
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Runs the external load-receipt report, passing the focused weighing's handle as its only
        /// parameter, along with the user's login and company.
        /// </summary>
        private void barButtonItemRelComprovanteCarga_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handleBalanca = (int)gridViewPes.GetFocusedRowCellValue("handle");
            SistemasExternos sistema = new SistemasExternos();
            sistema.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", @".\Relatorios\Reciclagem\ComprovanteDescargaBalanca.rpt", handleBalanca.ToString());
        }

        /// <summary>
        /// Opens popupMenuRel when the main part of the button is clicked, so the button body works
        /// the same as its arrow.
        /// </summary>
        private void btnVisualizarRel_Click(object sender, EventArgs e)
        {
            btnVisualizarRel.ShowDropDown();
        }

        /// <summary>
        /// Disables invoicing when LicencaBLL reports the license as expired. The check runs only
        /// if the button is still enabled, so it never enables a button that is already disabled.
        /// </summary>
        private void FormPesBalancaReciclados_Load(object sender, EventArgs e)
        {
            if (btnFaturar.Enabled)
                btnFaturar.Enabled = LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca) == false;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-held components, then lets the base form release its own
        /// resources.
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
        /// Adds this form's buttons, grid columns and report menu to the base form's panels and
        /// grid. The SetChildIndex calls place the new buttons in order among the inherited ones on
        /// panelControlBarra.
        /// </summary>
        private void InitializeComponent()
        {
            btnFaturar = new DevExpress.XtraEditors.SimpleButton();
            btnEstornarFaturamento = new DevExpress.XtraEditors.SimpleButton();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenuRel = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemRelComprovanteCarga = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barButtonItemRelRomaneio = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisualizarRel = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnFaturar);
            this.panelControlBarra.Controls.Add(this.btnEstornarFaturamento);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnVisualizarRel);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(759, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnVisualizarRel, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCancelar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEstornarFaturamento, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFaturar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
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
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(759, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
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
            this.gridControlPes.Size = new System.Drawing.Size(759, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(724, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Visible = true;
            // 
            // styleController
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
            // btnFaturar
            // 
            this.btnFaturar.Dock = DockStyle.Right;
            this.btnFaturar.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnFaturar.Location = new System.Drawing.Point(416, 5);
            this.btnFaturar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturar.Name = "btnFaturar";
            this.btnFaturar.Size = new System.Drawing.Size(70, 30);
            this.btnFaturar.TabIndex = 51;
            this.btnFaturar.Tag = "-1";
            this.btnFaturar.Text = "&Faturar";
            this.btnFaturar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturar.ToolTipTitle = "Gerar faturamento";
            this.btnFaturar.Click += new System.EventHandler(this.btnFaturar_Click);
            // 
            // btnEstornarFaturamento
            // 
            this.btnEstornarFaturamento.Dock = DockStyle.Right;
            this.btnEstornarFaturamento.Image = global::Zalneren.Forms.Properties.Resources._1327001750_coins_delete;
            this.btnEstornarFaturamento.Location = new System.Drawing.Point(486, 5);
            this.btnEstornarFaturamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstornarFaturamento.Name = "btnEstornarFaturamento";
            this.btnEstornarFaturamento.Size = new System.Drawing.Size(70, 30);
            this.btnEstornarFaturamento.TabIndex = 52;
            this.btnEstornarFaturamento.Tag = "-1";
            this.btnEstornarFaturamento.Text = "E&stornar";
            this.btnEstornarFaturamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEstornarFaturamento.ToolTipTitle = "Estornar faturamento";
            this.btnEstornarFaturamento.Click += new System.EventHandler(this.btnEstornarFaturamento_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.stop1;
            this.btnCancelar.Location = new System.Drawing.Point(556, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 53;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "Ca&ncelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.ToolTipTitle = "Cancelar balança/faturamento";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Filial";
            this.gridColumn2.FieldName = "filial_handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome Cliente";
            this.gridColumn3.FieldName = "cliente_nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 230;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Data";
            this.gridColumn4.FieldName = "balanca_data";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Hora";
            this.gridColumn5.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "balanca_hora";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Valor Total";
            this.gridColumn6.FieldName = "balanca_valortotal";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Status";
            this.gridColumn7.FieldName = "balancastatus_descricao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Nome Motorista";
            this.gridColumn8.FieldName = "motorista_nome";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 230;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Condição";
            this.gridColumn9.FieldName = "condicaopgto_descricao";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Tipo Nota";
            this.gridColumn10.FieldName = "tiponota_descricao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Item";
            this.gridColumn11.FieldName = "item_descricao";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 200;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Placa";
            this.gridColumn12.FieldName = "veiculo_placa";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Controle Nota";
            this.gridColumn13.FieldName = "balanca_handlenotas";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Obra";
            this.gridColumn14.FieldName = "obra";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            this.gridColumn14.Width = 150;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Sequencia";
            this.gridColumn15.FieldName = "balanca_sequenciaanodia";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            this.gridColumn15.Width = 100;
            // 
            // popupMenuRel
            // 
            this.popupMenuRel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRelComprovanteCarga)});
            this.popupMenuRel.Manager = this.barManager1;
            this.popupMenuRel.Name = "popupMenuRel";
            // 
            // barButtonItemRelComprovanteCarga
            // 
            this.barButtonItemRelComprovanteCarga.Caption = "Relatório Comprovante de Carga";
            this.barButtonItemRelComprovanteCarga.Glyph = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.barButtonItemRelComprovanteCarga.Id = 2;
            this.barButtonItemRelComprovanteCarga.Name = "barButtonItemRelComprovanteCarga";
            this.barButtonItemRelComprovanteCarga.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRelComprovanteCarga_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockingEnabled = false;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemRelComprovanteCarga,
            this.barButtonItemRelRomaneio});
            this.barManager1.MaxItemId = 4;
            // 
            // barButtonItemRelRomaneio
            // 
            this.barButtonItemRelRomaneio.Caption = "Relatório de Romaneio";
            this.barButtonItemRelRomaneio.Glyph = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.barButtonItemRelRomaneio.Id = 3;
            this.barButtonItemRelRomaneio.Name = "barButtonItemRelRomaneio";
            // 
            // btnVisualizarRel
            // 
            this.btnVisualizarRel.Dock = DockStyle.Right;
            this.btnVisualizarRel.DropDownControl = this.popupMenuRel;
            this.btnVisualizarRel.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnVisualizarRel.Location = new System.Drawing.Point(626, 5);
            this.btnVisualizarRel.Name = "btnVisualizarRel";
            this.btnVisualizarRel.Size = new System.Drawing.Size(98, 30);
            this.btnVisualizarRel.TabIndex = 55;
            this.btnVisualizarRel.Text = "Visualizar";
            this.btnVisualizarRel.Click += new System.EventHandler(this.btnVisualizarRel_Click);
            // 
            // FormPesBalancaReciclados
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(759, 414);
            this.Name = "FormPesBalancaReciclados";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de Reciclados";
            this.Load += new System.EventHandler(this.FormPesBalancaReciclados_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
