/*
 * Lists subscription pre-sales in an inherited search grid, lets the user bill or reverse the
 * focused one, and allows edits and deletes only while it is open. Every action reads the focused
 * row's "handle" value and loads that record through AssinaturasBLL to check its Status. Billing
 * needs status ABERTA and runs GerarFaturamento inside a transaction. Reversal needs user
 * permission, status FATURADA and no blocking reason from any linked note, and then runs
 * Desfazer_Faturamento inside a transaction. After either succeeds, LoadData(handle) refreshes the
 * grid, and BeforeLoadData narrows the query by the user's vendor-visibility flags beforehand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Transactions;
using System.Data.SqlClient;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// The grid, filter panel, label and standard buttons come from FormPes. This class adds two
    /// buttons and the rules behind them.
    /// </summary>
    public class FormPesAssinaturasPreVenda : Zalneren.Forms.Pesquisa.FormPes
    {
        public DevExpress.XtraEditors.SimpleButton btnFaturar;
        public DevExpress.XtraEditors.SimpleButton btnEstornar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.ComponentModel.IContainer components = null;

        #region Construtores

        public FormPesAssinaturasPreVenda()
        {
            InitializeComponent();

            // Key points at the same "handle" field the handlers below read, and ClassForm sets
            // the maintenance form used for this record.
            Key = "handle";
            Chave = "pesassinaturasprevenda";
            ClassForm = typeof(FormManAssinaturasPreVenda);
        }
        #endregion

        protected override void Delete(object value)
        {
            try
            {
                // value must be the boxed int key of the focused record, because it is unboxed
                // directly. The manager is cleared before the delete call.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<AssinaturasPreVenda>((int)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Metodo responsavel por validar as operações de insert, update e delete.
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        protected override bool ValidarManutencao(OperationForm op)
        {
            // With no rows the handle falls back to 0, so the status check is skipped and the
            // operation is allowed.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                AssinaturasPreVenda assinatura = new AssinaturasPreVenda();

                assinatura = new AssinaturasBLL().LoadAssinaturasPreVenda(handle);

                // Insert is never blocked here. For example, a FATURADA record returns false for
                // Update or Delete, but still passes for Insert.
                if ((op == OperationForm.Update
                 || op == OperationForm.Delete)
                 && assinatura.Status != "ABERTA")
                {
                    ControlMessage.ShowMessage("Esta operação só é permitida caso o status seja ABERTA.");
                    return false;
                }
            }
            return true;
        }

        private void btnFaturar_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                // Billing reuses the Update rule, so only ABERTA pre-sales can be billed, and
                // nothing runs until the user confirms.
                if ( ValidarManutencao(OperationForm.Update)
                && ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaFaturamentoRegistro))
                {
                    List<pAssinatura_Gerar_Faturamento> retorno = null;

                    ControlMessage.ShowMessageWait("Gerando faturamento.");

                    try
                    {
                        EntityManagerNHibernate manager = new EntityManagerNHibernate();
                        // Only a SqlException rolls back and shows its message, leaving retorno
                        // null. Any other exception leaves this method, but the finally block
                        // still closes the wait message.
                        try
                        {
                            manager.BeginTransaction();
                            retorno = AssinaturasBLL.GerarFaturamento(handle, GlobalUsuario.Usuario.Login);
                            manager.CommitTransaction();
                        }
                        catch (SqlException ex)
                        {
                            manager.RollBackTransaction();
                            ControlMessage.ShowMessageError(ex.Message);
                        }

                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }

                    // Success is taken to mean that the first returned entry has a positive
                    // HANDLE_NOTAS. Only then is the message shown and the grid reloaded on the
                    // same handle.
                    if (retorno != null
                    && retorno[0].HANDLE_NOTAS > 0)
                    {
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        LoadData(handle);
                    }
                }
            }
        }

        private void btnEstornar_Click(object sender, EventArgs e)
        {

            // Reversal needs a logged-in user whose PermiteEstornar flag is set. Otherwise only a
            // message is shown.
            if (GlobalUsuario.Usuario != null && GlobalUsuario.Usuario.PermiteEstornar)
            {
                int handle = 0;
                object valorHandle = gridViewPes.GetFocusedRowCellValue("handle");
                // The value is type-checked here rather than cast, so an empty grid or a null cell
                // returns silently.
                if (!(valorHandle is int))
                    return;
                handle = (int)valorHandle;
                AssinaturasPreVenda assinatura = new AssinaturasPreVenda();
                
                assinatura = new AssinaturasBLL().LoadAssinaturasPreVenda(handle);

                // Only FATURADA records can be reversed. Any other status gets the not-allowed
                // message.
                if (assinatura.Status == "FATURADA")
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEstornoRegistro))
                    {
                        // Each note column holds a note handle, and 0 means that note was not
                        // generated, so its check is skipped.
                        int notaVenda = (int)gridViewPes.GetFocusedRowCellValue("nta_handle_venda");
                        int notaEF = (int)gridViewPes.GetFocusedRowCellValue("nta_handle_entrega_futura");
                        int notaRemessa = (int)gridViewPes.GetFocusedRowCellValue("nta_handle_remessa");
                        int notaBrinde = (int)gridViewPes.GetFocusedRowCellValue("nta_handle_brinde");

                        string sRetorno = "";

                        // A nonzero entrega futura note blocks reversal at once, so the per-note
                        // checks in the else branch only run when notaEF is 0.
                        if (notaEF > 0)
                            sRetorno = "Esta Pré Venda possui assinatura.";
                        else
                        {
                            string sTabela;

                            // A non-empty result is a reason the note cannot be deleted, and
                            // sTabela is not used afterwards. For example, failures on venda and
                            // brinde only give "A\r\nB\r\n".
                            string sNotaVenda = notaVenda > 0 ? FaturamentoBLL.getValidarExclusaoFaturamento(notaVenda, out sTabela, true, "Excluir") : "";
                            string sNotaEF = notaEF > 0 ? FaturamentoBLL.getValidarExclusaoFaturamento(notaEF, out sTabela, true, "Excluir") : "";
                            string sNotaRemessa = notaRemessa > 0 ? FaturamentoBLL.getValidarExclusaoFaturamento(notaRemessa, out sTabela, true, "Excluir") : "";
                            string sNotaBrinde = notaBrinde > 0 ? FaturamentoBLL.getValidarExclusaoFaturamento(notaBrinde, out sTabela, true, "Excluir") : "";
                            sRetorno = (string.IsNullOrEmpty(sNotaVenda) ? "" : sNotaVenda + "\r\n") +
                                       (string.IsNullOrEmpty(sNotaEF) ? "" : sNotaEF + "\r\n") +
                                       (string.IsNullOrEmpty(sNotaRemessa) ? "" : sNotaRemessa + "\r\n") +
                                       (string.IsNullOrEmpty(sNotaBrinde) ? "" : sNotaBrinde + "\r\n");
                        }
                        // An empty sRetorno means no note blocked the reversal. The undo and
                        // commit then run, and the grid reloads on the same handle.
                        if (string.IsNullOrEmpty(sRetorno))
                        {
                            EntityManagerBLL manager = new EntityManagerBLL();
                            manager.BeginTransaction();
                            try
                            {
                                new AssinaturasBLL().Desfazer_Faturamento(handle);
                                manager.CommitTransaction();
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                                LoadData(handle);
                            }
                            catch (SqlException ex)
                            {
                                // On a SqlException the undo is rolled back and the message is
                                // shown. Other exception types are not caught here.
                                manager.RollBackTransaction();
                                ControlMessage.ShowMessageError(ex.Message);
                            }
                        }
                        else
                            ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelEstornarRegistro, sRetorno));
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoEstornarRegistro);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.UsuarioNaoPodeExecutarAcao);
        }

        /// <summary>
        /// Formata o filtro de pesquisa de acordo com  tela
        /// </summary>
        public override void BeforeLoadData()
        {
            // The filter is rebuilt from scratch on every load.
            Filter = string.Empty;

            // This is an SQL fragment on alias APV. If both flags are true, no filter is set. With
            // all vendors but no unassigned rows, only rows that have a vendor are kept. Without
            // all vendors, rows are limited to the vendors linked to the user's Handle in
            // USUARIO_VENDEDORES, plus rows with no vendor when VisualizarMovimentosSemVendedor is
            // set.
            if (!GlobalUsuario.Usuario.VisualizarTodosVendedores || !GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND ";

                if (GlobalUsuario.Usuario.VisualizarTodosVendedores && !GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
                    Filter = string.Format(@"{0} COALESCE(APV.VEN_HANDLE,0) > 0", Filter);
                else if (!GlobalUsuario.Usuario.VisualizarTodosVendedores && GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
                    Filter = string.Format(@"{0} APV.HANDLE IN (SELECT HANDLE FROM ASSINATURAS_PREVENDA WHERE VEN_HANDLE IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1}) OR COALESCE(VEN_HANDLE,0) = 0) ", Filter, GlobalUsuario.Usuario.Handle);
                else if (!GlobalUsuario.Usuario.VisualizarTodosVendedores && !GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
                    Filter = string.Format(@"{0} APV.HANDLE IN (SELECT HANDLE FROM ASSINATURAS_PREVENDA WHERE VEN_HANDLE IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1}))", Filter, GlobalUsuario.Usuario.Handle);
            }

            lblStatusFiltro.Visible = true;
            // The label tells the user whether the visibility filter is narrowing the list.
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";

        }

        private void FormPesAssinaturasPreVenda_Load(object sender, EventArgs e)
        {
            // This only ever turns billing off. An already disabled button stays disabled, and an
            // enabled one is disabled when the configured license is expired.
            if (btnFaturar.Enabled)
                btnFaturar.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the two new buttons are docked right on the inherited bar, and fourteen
        /// columns are bound. Their FieldName values, such as handle, status and the four
        /// nta_handle_* fields, must match the names the handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFaturar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEstornar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnFaturar);
            this.panelControlBarra.Controls.Add(this.btnEstornar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 428);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEstornar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFaturar, 0);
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
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn14,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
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
            // 
            // txtCarregarAuto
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
            this.gridControlPes.Size = new System.Drawing.Size(790, 371);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            this.btnFaturar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFaturar.Image = Resources.money;
            this.btnFaturar.Location = new System.Drawing.Point(605, 5);
            this.btnFaturar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturar.Name = "btnFaturar";
            this.btnFaturar.Size = new System.Drawing.Size(75, 30);
            this.btnFaturar.TabIndex = 51;
            this.btnFaturar.Tag = "-1";
            this.btnFaturar.Text = "&Faturar";
            this.btnFaturar.ToolTip = "Processar o faturamento, podendo gerar notas de Venda, Entrega Futura, Remessa e Brinde";
            this.btnFaturar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFaturar.Click += new System.EventHandler(this.btnFaturar_Click);
            // 
            // btnEstornar
            // 
            this.btnEstornar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEstornar.Image = Resources._1327001750_coins_delete;
            this.btnEstornar.Location = new System.Drawing.Point(680, 5);
            this.btnEstornar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Size = new System.Drawing.Size(75, 30);
            this.btnEstornar.TabIndex = 52;
            this.btnEstornar.Tag = "-1";
            this.btnEstornar.Text = "E&stornar";
            this.btnEstornar.ToolTip = "Estornar o faturamento";
            this.btnEstornar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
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
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome Pessoa";
            this.gridColumn3.FieldName = "pes_nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 147;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome Vendedor";
            this.gridColumn4.FieldName = "ven_nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Sub-Total";
            this.gridColumn5.FieldName = "subtotal";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Desconto";
            this.gridColumn6.FieldName = "desconto";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Total";
            this.gridColumn7.FieldName = "total";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Status";
            this.gridColumn8.FieldName = "status";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Filial";
            this.gridColumn9.FieldName = "fil_handle";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 39;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Nota Venda";
            this.gridColumn10.FieldName = "nta_handle_venda";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Nota Entrega Futura";
            this.gridColumn11.FieldName = "nta_handle_entrega_futura";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Nota Remessa";
            this.gridColumn12.FieldName = "nta_handle_remessa";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Nota Brinde";
            this.gridColumn13.FieldName = "nta_handle_brinde";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 13;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Data Base";
            this.gridColumn14.FieldName = "data_base";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn14.Width = 69;
            // 
            // FormPesAssinaturasPreVenda
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 468);
            this.Name = "FormPesAssinaturasPreVenda";
            this.nameForm = "FormPes";
            this.Text = "Pré Vendas de Assinaturas ";
            this.Load += new System.EventHandler(this.FormPesAssinaturasPreVenda_Load);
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
            this.ResumeLayout(false);
        }
    }
}
