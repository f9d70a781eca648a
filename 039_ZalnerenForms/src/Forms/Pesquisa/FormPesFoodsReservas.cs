/*
 * Search grid of table reservations built on the FormPes base. Inserting and editing go through
 * FoodsUtil.abrirCadastroReservaMesa, and the positive handle it returns is stored in
 * handleManutencao. The row-action buttons follow one pattern: read the focused row's "handle"
 * cell, reload the FoodsReservas through FoodsBLL, branch on Confirmada, act, then call LoadData
 * with that handle. The _foodsConfig loaded in the Shown event is shared by insert, edit, both
 * e-mail senders and the e-mail configuration dialog. Those actions therefore rely on Shown having
 * run first. Confirmed rows are recoloured by the RowStyle handler.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesFoodsReservas : FormPes
    {
        /// <summary>
        /// Null until FormPesFoodsReservas_Shown runs; if FoodsBLL returns no configuration there,
        /// the form closes instead of working with a null value.
        /// </summary>
        private FoodsConfig _foodsConfig;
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
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private DevExpress.XtraEditors.SimpleButton btnEnviarEmail;
        public DevExpress.XtraEditors.SimpleButton btnConfirmarReserva;
        public DevExpress.XtraEditors.SimpleButton btnDesconfirmarReserva;
        public DevExpress.XtraEditors.SimpleButton btnConfigurarEmail;
        private DevExpress.XtraEditors.SimpleButton btnEnviarEmailConfirmacao;
        private GridColumn gridColumn15;
        /// <summary>
        /// Read only by BeforeLoadData, so changing it takes effect on the next load.
        /// </summary>
        public bool _mostrarSomenteNaoConfirmadas = false;
        private IContainer components = null;
        /// <summary>
        /// Key matches the FieldName of the first grid column, which is the same "handle" field
        /// every row-action handler reads from the focused row.
        /// </summary>
        public FormPesFoodsReservas() : base()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "PesFoodsReservas";
            ClassForm = typeof(FormManFoodsReservas);
        }

        protected override void Delete(object value)
        {
            try
            {
                // Clearing and deleting use two separate EntityManagerBLL instances; the (int)
                // cast also sits inside the try, so a non-int value ends up in the wrapped
                // exception below.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<FoodsReservas>((int)value);
            }
            catch (Exception ex)
            {
                // The rethrown message joins the generic text with the outer message and, when
                // present, the inner exception's message separated by a blank line.
                throw new Exception("Não foi possível excluir esta Reserva.\n" + (ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message)));
            }
        }

        protected override bool Insert()
        {
            // A result above zero means a reservation was saved; zero or less returns false and
            // leaves handleManutencao untouched.
            int handleManConsulta = FoodsUtil.abrirCadastroReservaMesa(_foodsConfig, OperationForm.Insert);

            if (handleManConsulta > 0)
            {
                handleManutencao = handleManConsulta;
                return true;
            }
            else
                return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            // Same contract as Insert, but it forwards the operation and the selected key value to
            // the reservation dialog.
            int handleManConsulta = FoodsUtil.abrirCadastroReservaMesa(_foodsConfig, op, value);

            if (handleManConsulta > 0)
            {
                handleManutencao = handleManConsulta;
                return true;
            }
            else
                return false;
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            // With an empty grid, handle stays 0 and validation passes without looking anything
            // up.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FoodsReservas reservaFoods = new FoodsBLL().getReservaPorHandle(handle);

                if (reservaFoods.Confirmada)
                {
                    if (op == OperationForm.Delete)
                    {
                        // Accepting runs the undo handler, which re-reads the focused row itself;
                        // control then falls through to return true, so the delete proceeds.
                        if (ControlMessage.ShowMessageConfirmationDefaultNo("A Reserva está confirmada.\nDeseja desfazer a confirmação para prosseguir com a exclusão ?"))
                            btnDesconfirmarReserva_Click(null, null);
                        else
                            return false;
                    }
                    else
                    {
                        // Any operation other than Delete on a confirmed reservation is refused
                        // outright.
                        ControlMessage.ShowMessage(Properties.ResourceMessage.ReservaConfirmadaOperacaoNaoPermitida);
                        return false;
                    }
                }
            }

            return true;
        }

        private void gridViewPes_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            // Negative row handles are not data rows, so they are never recoloured.
            if (e.RowHandle >= 0)
            {
                // Columns is indexed by FieldName here, so renaming the "confirmada" field in
                // InitializeComponent silently disables the colouring.
                GridColumn column = View.Columns["confirmada"];
                string Reserva = column != null ? View.GetRowCellDisplayText(e.RowHandle, column) : "";

                // The test compares the cell's display text with "Checked" rather than the
                // underlying value.
                if (Reserva == "Checked")
                {
                    Color RowBg = ColorTranslator.FromHtml("#ff6766");
                    e.Appearance.BackColor = RowBg;
                }
            }
        }

        private void btnConfirmarReserva_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FoodsReservas reservaFoods = new FoodsBLL().getReservaPorHandle(handle);

                if (reservaFoods.Confirmada)
                    ControlMessage.ShowMessage("Esta reserva já está confirmada, para confirmar novamente será necessário desfazer a confirmação atual.");
                else
                {
                    // Confirmation happens only if the maintenance dialog, opened on this
                    // reservation, closes with OK.
                    using (FormManFoodsReservas form = new FormManFoodsReservas()
                    {
                        _Reserva = reservaFoods
                    })
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                            confirmarReserva(reservaFoods);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FoodsReservas reservaFoods = new FoodsBLL().getReservaPorHandle(handle);

                // The reservation e-mail can be sent only while the reservation is still
                // unconfirmed; the grid reloads only when sending reports true.
                if (reservaFoods.Confirmada)
                    ControlMessage.ShowMessage(Properties.ResourceMessage.ReservaConfirmadaOperacaoNaoPermitida);
                else
                {
                    if (FoodsUtil.enviarEmailReserva(reservaFoods, _foodsConfig))
                        this.LoadData(reservaFoods.Handle);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnDesconfirmarReserva_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FoodsReservas reservaFoods = new FoodsBLL().getReservaPorHandle(handle);

                if (!reservaFoods.Confirmada)
                    ControlMessage.ShowMessage("Esta reserva ainda não foi confirmada.");
                else
                {
                    // The current user's login is passed to FoodsBLL along with the reservation;
                    // the grid reloads only when the call returns true.
                    bool ret = new FoodsBLL().setDesconfirmarReservaDeMesas(reservaFoods, GlobalUsuario.Usuario.Login);

                    if (ret)
                    {
                        ControlMessage.ShowMessageInformation("Reserva desconfirmada com sucesso.");
                        this.LoadData(handle);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnConfigurarEmail_Click(object sender, EventArgs e)
        {
            using (FormFoodsConfigArquivoMensagemEmail form = new FormFoodsConfigArquivoMensagemEmail()
            {
                _foodsConfig = this._foodsConfig
            })
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the three message-file properties are copied from the dialog's
                    // config into this form's config, which the e-mail senders use afterwards.
                    this._foodsConfig.ArquivoMensagemEmailReserva = form._foodsConfig.ArquivoMensagemEmailReserva;
                    this._foodsConfig.ArquivoMensagemEmailReservaConfirmada = form._foodsConfig.ArquivoMensagemEmailReservaConfirmada;
                    this._foodsConfig.ArquivoMensagemEmailAgradecimento = form._foodsConfig.ArquivoMensagemEmailAgradecimento;
                    ControlMessage.ShowMessageInformation("Mensagens de e-mails salvas com sucesso.");
                }
            }
        }

        private void FormPesFoodsReservas_Shown(object sender, EventArgs e)
        {
            // Loaded on Shown rather than in the constructor, so the check and Close happen once
            // the window is already visible.
            _foodsConfig = new FoodsBLL().getConfig();

            if (_foodsConfig == null)
            {
                ControlMessage.ShowMessage("Não foi encontrada configuração disponível no menu Foods -> Configurações");
                this.Close();
            }
        }

        private void confirmarReserva(FoodsReservas reserva)
        {
            // After a successful confirmation, the user is offered the confirmation e-mail.
            // LoadData runs whether or not the e-mail is sent.
            bool ret = new FoodsBLL().setConfirmarReservaDeMesas(reserva, GlobalUsuario.Usuario.Login);

            if (ret)
            {
                if (ControlMessage.ShowMessageConfirmation("Reserva confirmada com sucesso.\nDeseja enviar e-mail sobre a confirmação da reserva ?"))
                    FoodsUtil.enviarEmailConfirmacaoReserva(reserva, this._foodsConfig);

                this.LoadData(reserva.Handle);
            }
        }

        private void btnEnviarEmailConfirmacao_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FoodsReservas reservaFoods = new FoodsBLL().getReservaPorHandle(handle);

                if (reservaFoods.Confirmada)
                {
                    // This is the counterpart of btnEnviarEmail_Click: it works only on confirmed
                    // reservations and reloads on a true result.
                    if (FoodsUtil.enviarEmailConfirmacaoReserva(reservaFoods, _foodsConfig))
                        this.LoadData(reservaFoods.Handle);
                }
                else
                    ControlMessage.ShowMessage("Esta reserva ainda não foi confirmada, confirme a reserva para enviar o e-mail.");
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #region Carregando dados

        public override void BeforeLoadData()
        {
            // Filter is reset on every load, so clearing the flag removes the restriction. With
            // the flag set, the filter keeps rows whose Data equals the database's current
            // date/time, formatted by DateTimeUtil.DateTimeSQL. COALESCE treats a null Confirmada
            // as 0, so null rows count as unconfirmed.
            this.Filter = "";

            if (_mostrarSomenteNaoConfirmadas)            
                this.Filter = string.Format("Data = '{0}' AND COALESCE(Confirmada,0) = 0", DateTimeUtil.DateTimeSQL(FuncoesBLL.getDataHoraAtualBanco()));
            
            lblStatusFiltro.Visible = true;
            // The label reads "Com Filtro" only when Filter is non-empty after the step above.
            lblStatusFiltro.Text = !string.IsNullOrEmpty(this.Filter) ? "Com Filtro" : "Sem Filtro";
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; everything else is left to the base
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The five new buttons are docked Right, and their SetChildIndex(…, 0) order decides their
        /// left-to-right placement in the bar. The grid column array order differs from
        /// VisibleIndex, and VisibleIndex is what sets on-screen order. The column with FieldName
        /// "confirmada" must keep that name for the RowStyle handler to find it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesFoodsReservas));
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
            this.btnEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmarReserva = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesconfirmarReserva = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfigurarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarEmailConfirmacao = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Controls.Add(this.btnEnviarEmail);
            this.panelControlBarra.Controls.Add(this.btnConfirmarReserva);
            this.panelControlBarra.Controls.Add(this.btnEnviarEmailConfirmacao);
            this.panelControlBarra.Controls.Add(this.btnDesconfirmarReserva);
            this.panelControlBarra.Controls.Add(this.btnConfigurarEmail);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfigurarEmail, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDesconfirmarReserva, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarEmailConfirmacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmarReserva, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarEmail, 0);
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
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn14,
            this.gridColumn15,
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
            this.gridViewPes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPes_RowStyle);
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 53;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome Pessoa";
            this.gridColumn2.FieldName = "pesnome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "E-mail Pessoa";
            this.gridColumn3.FieldName = "pesemail";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Telefone Pessoa";
            this.gridColumn4.FieldName = "pestelefone";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data";
            this.gridColumn5.FieldName = "data";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Lista de Mesas";
            this.gridColumn6.FieldName = "listahandlemesa";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Qtd Pessoas";
            this.gridColumn7.FieldName = "quantidadepessoas";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 79;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Observação";
            this.gridColumn8.FieldName = "observacao";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Confirmada";
            this.gridColumn9.FieldName = "confirmada";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 69;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Usuário Inclusão";
            this.gridColumn10.FieldName = "i_usuario";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Dt. Hr. Inclusão";
            this.gridColumn11.DisplayFormat.FormatString = "g";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn11.FieldName = "i_datahora";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Usuário Alteração";
            this.gridColumn12.FieldName = "a_usuario";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 13;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Dt. Hr. Alteração";
            this.gridColumn13.DisplayFormat.FormatString = "g";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.FieldName = "a_datahora";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 14;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "E-mail Reserva Enviado";
            this.gridColumn14.FieldName = "emailenviado";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarEmail.Image")));
            this.btnEnviarEmail.Location = new System.Drawing.Point(221, 5);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(106, 30);
            this.btnEnviarEmail.TabIndex = 55;
            this.btnEnviarEmail.Text = "Enviar E-&mail";
            this.btnEnviarEmail.ToolTip = "Enviar e-mail referente a solicitação de reserva";
            this.btnEnviarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // btnConfirmarReserva
            // 
            this.btnConfirmarReserva.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmarReserva.Image = Properties.Resources.confirmar;
            this.btnConfirmarReserva.Location = new System.Drawing.Point(327, 5);
            this.btnConfirmarReserva.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmarReserva.Name = "btnConfirmarReserva";
            this.btnConfirmarReserva.Size = new System.Drawing.Size(82, 30);
            this.btnConfirmarReserva.TabIndex = 56;
            this.btnConfirmarReserva.Tag = "-1";
            this.btnConfirmarReserva.Text = "Confi&rmar";
            this.btnConfirmarReserva.ToolTip = "Confirmar reserva de mesa";
            this.btnConfirmarReserva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmarReserva.Click += new System.EventHandler(this.btnConfirmarReserva_Click);
            // 
            // btnDesconfirmarReserva
            // 
            this.btnDesconfirmarReserva.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDesconfirmarReserva.Image = Properties.Resources.undo;
            this.btnDesconfirmarReserva.Location = new System.Drawing.Point(540, 5);
            this.btnDesconfirmarReserva.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesconfirmarReserva.Name = "btnDesconfirmarReserva";
            this.btnDesconfirmarReserva.Size = new System.Drawing.Size(95, 30);
            this.btnDesconfirmarReserva.TabIndex = 58;
            this.btnDesconfirmarReserva.Tag = "-1";
            this.btnDesconfirmarReserva.Text = "Desconfirmar";
            this.btnDesconfirmarReserva.ToolTip = "Para desfazer a confirmação da reserva de mesa";
            this.btnDesconfirmarReserva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDesconfirmarReserva.Click += new System.EventHandler(this.btnDesconfirmarReserva_Click);
            // 
            // btnConfigurarEmail
            // 
            this.btnConfigurarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigurarEmail.Image = Properties.Resources.order;
            this.btnConfigurarEmail.Location = new System.Drawing.Point(635, 5);
            this.btnConfigurarEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigurarEmail.Name = "btnConfigurarEmail";
            this.btnConfigurarEmail.Size = new System.Drawing.Size(120, 30);
            this.btnConfigurarEmail.TabIndex = 59;
            this.btnConfigurarEmail.Tag = "-1";
            this.btnConfigurarEmail.Text = "Confi&gurar E-mail";
            this.btnConfigurarEmail.ToolTip = "Para configurar o texto do e-mail enviado";
            this.btnConfigurarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfigurarEmail.Click += new System.EventHandler(this.btnConfigurarEmail_Click);
            // 
            // btnEnviarEmailConfirmacao
            // 
            this.btnEnviarEmailConfirmacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarEmailConfirmacao.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarEmailConfirmacao.Image")));
            this.btnEnviarEmailConfirmacao.Location = new System.Drawing.Point(409, 5);
            this.btnEnviarEmailConfirmacao.Name = "btnEnviarEmailConfirmacao";
            this.btnEnviarEmailConfirmacao.Size = new System.Drawing.Size(131, 30);
            this.btnEnviarEmailConfirmacao.TabIndex = 57;
            this.btnEnviarEmailConfirmacao.Text = "E-mail Confirmação";
            this.btnEnviarEmailConfirmacao.ToolTip = "Enviar e-mail referente a confirmação de reserva";
            this.btnEnviarEmailConfirmacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarEmailConfirmacao.Click += new System.EventHandler(this.btnEnviarEmailConfirmacao_Click);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "E-mail Confirmação Enviado";
            this.gridColumn15.FieldName = "emailconfirmacaoenviado";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 10;
            // 
            // FormPesFoodsReservas
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 518);
            this.Name = "FormPesFoodsReservas";
            this.Text = "Reservas de Mesas";
            this.Shown += new System.EventHandler(this.FormPesFoodsReservas_Shown);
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
