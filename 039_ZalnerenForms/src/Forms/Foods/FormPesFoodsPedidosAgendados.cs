/*
 * Lists scheduled orders in a grid and hooks the base search form's insert, update and delete
 * actions into the order and schedule screens. Insert and one Update path open the
 * delivery/counter entry dialog in "Delivery" mode. Update and Delete first look up the schedule
 * linked to the focused row's handle and check whether any orders already point back to it: if so,
 * Update edits and saves the schedule itself and Delete refuses. Otherwise Update reopens the
 * order and Delete removes it. F8 or the print button reprints the focused order's statement.
 */
using DevExpress.XtraGrid.Columns;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Util;
using System.Collections.Generic;
using Zalneren.BLL;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormPesFoodsPedidosAgendados : FormPes
    {
        private GridColumn gridColumnHANDLE;
        private GridColumn gridColumnFIL_HANDLE;
        private GridColumn gridColumnDATA;
        private GridColumn gridColumnHORA;
        private GridColumn gridColumnCLI_NOME;
        private GridColumn gridColumnCLI_ENDERECO_COMPLETO;
        private GridColumn gridColumnCLI_BAIRRO;
        private GridColumn gridColumnCLI_FONE;
        private GridColumn gridColumnTOTAL;
        private GridColumn gridColumnTOTAL_DESCONTO;
        private GridColumn gridColumnVALOR_TROCO;
        private GridColumn gridColumnVALOR_FRETE;
        private GridColumn gridColumnNUMERO;
        private GridColumn gridColumnf_Situacao;
        private GridColumn gridColumnATIVO;
        private GridColumn gridColumnDATA_INICIAL;
        private GridColumn gridColumnDATA_FINAL;
        private GridColumn gridColumnDOMINGO;
        private GridColumn gridColumnSEGUNDA;
        private GridColumn gridColumnTERCA;
        private GridColumn gridColumnQUARTA;
        private GridColumn gridColumnQUINTA;
        private GridColumn gridColumnSEXTA;
        private GridColumn gridColumnSABADO;
        private GridColumn gridColumnHORA_CHEGADA;
        private GridColumn gridColumnIntervaloAgendamento;
        private DevExpress.XtraEditors.SimpleButton btnReImprimirExtrato;
        private IContainer components = null;

        public FormPesFoodsPedidosAgendados()
        {
            InitializeComponent();
            // "handle" is the FieldName of gridColumnHANDLE; Update, Delete and the reprint
            // handler all read the focused row through this same field.
            this.Key = "handle";
            this.Chave = "PesFoodsPedidosAgendados";
        }

        /// <summary>
        /// Returns true only when the entry dialog closes with OK. Any exception is shown as a
        /// message and the method returns false.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                using (var form = new FormFoodsLancamentoDeliveryBalcao()
                {
                    _modeloLancamento = "Delivery"
                })
                {
                    if (form.ShowDialog() == DialogResult.OK) return true;
                }
            }
            catch (Exception ex)
            {
                // When there is an inner exception, both messages are joined with a blank line, as
                // "outer\n\ninner"; otherwise the text is "outer\n".
                ControlMessage.ShowMessageError(string.Format(ex.InnerException != null ? "{0}\n\n{1}" : "{0}\n",
                  ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""));
            }

            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                var row = gridViewPes.GetFocusedDataRow();
                // The focused row's handle is an order handle, and the schedule taken is the first
                // one whose GPedidos has that handle.
                var AgendamentoPedido = managerBll.Consultar<AgendamentoPedido>(c => c.GPedidos.Handle == (int)row["handle"]).FirstOrDefault();
                // Collects the handles of orders that reference this schedule. A non-empty list
                // means the schedule has already produced orders, and only the schedule is then
                // edited.
                var listaPedidos = managerBll.Consultar<GPedidos>(c => c.AgendamentoPedidoHandle == AgendamentoPedido.Handle).Select(s => s.Handle).ToList();

                if(listaPedidos.Any())
                {
                    using (var formUpdateAgenda = new FormFoodsAgendamentoPedido(AgendamentoPedido))
                    {
                        // Cancel leaves without saving; any other dialog result goes on to save
                        // the schedule the dialog returns.
                        if (formUpdateAgenda.ShowDialog() == DialogResult.Cancel) return false;

                        managerBll.Clear();
                        AgendamentoPedido = formUpdateAgenda.GetInfoAgendamentoPedido;
                    }
                    // Saves the edited schedule under its own Handle and reports success to the
                    // base form.
                    managerBll.UpdateAutoTransaction(AgendamentoPedido, AgendamentoPedido.Handle);                  
                    return true;
                }
                else
                {
                    // No orders come from this schedule, so the order itself is loaded and handed
                    // to the entry dialog as ListaPedidoIntegracao for editing.
                    var pedido = managerBll.Consultar<GPedidos>(c => c.Handle == (int)row["handle"]).ToList();

                    using (var form = new FormFoodsLancamentoDeliveryBalcao()
                    {
                        _modeloLancamento = "Delivery",
                        ListaPedidoIntegracao = pedido
                    })
                    {
                        if (form.ShowDialog() == DialogResult.OK) return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(string.Format(ex.InnerException != null ? "{0}\n\n{1}" : "{0}\n",
                    ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""));
            }

            return false;
        }

        protected override void Delete(object value)
        {
            try
            {
                var row = gridViewPes.GetFocusedDataRow();
                var AgendamentoPedido = managerBll.Consultar<AgendamentoPedido>(c => c.GPedidos.Handle == (int)row["handle"]).FirstOrDefault();
                var listaPedidos = managerBll.Consultar<GPedidos>(c => c.AgendamentoPedidoHandle == AgendamentoPedido.Handle).Select(s => s.Handle).ToList();
                // Deleting is blocked once the schedule has generated orders. The thrown message
                // goes to the caller through the catch below.
                if (listaPedidos.Any()) throw new Exception("Operação não permitida pois agendamento já possui pedidos gerados.");

                var pedido = managerBll.Consultar<GPedidos>(c => c.Handle == (int)row["handle"]).FirstOrDefault();

                var pedidoBLL = new PedidoBLL();
                // Removes the focused order through PedidoBLL with the logged-in user's login and
                // the fixed reason text "Lançamento Errado".
                pedidoBLL.ExcluirPedido((int)row["handle"], GlobalUsuario.Usuario.Login, true, true, "Lançamento Errado");
            }
            catch (Exception ex)
            {
                // Errors are not shown here; they pass on to whatever called Delete.
                throw ex;
            }
        }

        private void btnReImprimirExtrato_Click(object sender, EventArgs e)
        {
            // An empty grid yields 0, which leads to the "select a record" message instead of a
            // lookup.
            var Handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (Handle > 0)
            {
                var pedido = new GPedidos();
                pedido = new Zalneren.BLL.PedidoBLL().LoadPedido(Handle);

                // If LoadPedido finds nothing, the method returns without printing or showing a
                // message.
                if (pedido == null) return;

                // The label comes from the first flag that matches, checked in the order Balcão,
                // Delivery, Cartão, Mesa. For example, an order with FoodsDelivery true and
                // FoodsMesaHandle 3 gets "Delivery". An order with none of these stays "".
                var balcao = "";
                if (pedido.FoodsBalcao)
                    balcao = "Balcão";
                else if (pedido.FoodsDelivery)
                    balcao = "Delivery";
                else if (pedido.FoodsCartaoHandle > 0)
                    balcao = "Cartão";
                else if (pedido.FoodsMesaHandle > 0)
                    balcao = "Mesa";

                var bll = new Zalneren.BLL.FoodsBLL();
                // Prints to the statement printer configured for the current user.
                bll.ImprimirExtratoPedidoTotal(pedido.Handle, balcao, GlobalUsuario.getImpressoraExtratoUsuario(), true);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void FormPesFoodsPedidosAgendados_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 moves focus to the reprint button and then runs its click handler directly, so it
            // behaves the same as clicking the button.
            if (e.KeyCode == Keys.F8)
            {
                this.btnReImprimirExtrato.Focus();
                this.btnReImprimirExtrato_Click(sender, e);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adds the 26 grid columns, whose lowercase FieldNames must match the source data columns.
        /// It also docks the reprint button on the right of the toolbar and wires both the button
        /// Click and the form KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesFoodsPedidosAgendados));
            this.gridColumnHANDLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFIL_HANDLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCLI_NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCLI_ENDERECO_COMPLETO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCLI_BAIRRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCLI_FONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTOTAL_DESCONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVALOR_TROCO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVALOR_FRETE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNUMERO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnf_Situacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnATIVO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDATA_INICIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDATA_FINAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDOMINGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSEGUNDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTERCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQUARTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQUINTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSEXTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSABADO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHORA_CHEGADA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIntervaloAgendamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnReImprimirExtrato = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnReImprimirExtrato);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReImprimirExtrato, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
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
            this.gridColumnHANDLE,
            this.gridColumnFIL_HANDLE,
            this.gridColumnDATA,
            this.gridColumnHORA,
            this.gridColumnCLI_NOME,
            this.gridColumnCLI_ENDERECO_COMPLETO,
            this.gridColumnCLI_BAIRRO,
            this.gridColumnCLI_FONE,
            this.gridColumnTOTAL,
            this.gridColumnTOTAL_DESCONTO,
            this.gridColumnVALOR_TROCO,
            this.gridColumnVALOR_FRETE,
            this.gridColumnNUMERO,
            this.gridColumnf_Situacao,
            this.gridColumnATIVO,
            this.gridColumnDATA_INICIAL,
            this.gridColumnDATA_FINAL,
            this.gridColumnDOMINGO,
            this.gridColumnSEGUNDA,
            this.gridColumnTERCA,
            this.gridColumnQUARTA,
            this.gridColumnQUINTA,
            this.gridColumnSEXTA,
            this.gridColumnSABADO,
            this.gridColumnHORA_CHEGADA,
            this.gridColumnIntervaloAgendamento});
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
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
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
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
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
            // gridColumnHANDLE
            // 
            this.gridColumnHANDLE.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHANDLE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHANDLE.Caption = "Controle";
            this.gridColumnHANDLE.FieldName = "handle";
            this.gridColumnHANDLE.Name = "gridColumnHANDLE";
            this.gridColumnHANDLE.OptionsColumn.AllowEdit = false;
            this.gridColumnHANDLE.Visible = true;
            this.gridColumnHANDLE.VisibleIndex = 0;
            // 
            // gridColumnFIL_HANDLE
            // 
            this.gridColumnFIL_HANDLE.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnFIL_HANDLE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnFIL_HANDLE.Caption = "Filial";
            this.gridColumnFIL_HANDLE.FieldName = "fil_handle";
            this.gridColumnFIL_HANDLE.Name = "gridColumnFIL_HANDLE";
            this.gridColumnFIL_HANDLE.OptionsColumn.AllowEdit = false;
            this.gridColumnFIL_HANDLE.Visible = true;
            this.gridColumnFIL_HANDLE.VisibleIndex = 1;
            // 
            // gridColumnDATA
            // 
            this.gridColumnDATA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDATA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDATA.Caption = "Data";
            this.gridColumnDATA.FieldName = "data";
            this.gridColumnDATA.Name = "gridColumnDATA";
            this.gridColumnDATA.OptionsColumn.AllowEdit = false;
            this.gridColumnDATA.Visible = true;
            this.gridColumnDATA.VisibleIndex = 2;
            // 
            // gridColumnHORA
            // 
            this.gridColumnHORA.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHORA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHORA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHORA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHORA.Caption = "Hora";
            this.gridColumnHORA.DisplayFormat.FormatString = "{0:HH:mm}";
            this.gridColumnHORA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnHORA.FieldName = "hora";
            this.gridColumnHORA.Name = "gridColumnHORA";
            this.gridColumnHORA.OptionsColumn.AllowEdit = false;
            this.gridColumnHORA.Visible = true;
            this.gridColumnHORA.VisibleIndex = 3;
            // 
            // gridColumnCLI_NOME
            // 
            this.gridColumnCLI_NOME.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCLI_NOME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCLI_NOME.Caption = "Cliente";
            this.gridColumnCLI_NOME.FieldName = "cli_nome";
            this.gridColumnCLI_NOME.Name = "gridColumnCLI_NOME";
            this.gridColumnCLI_NOME.OptionsColumn.AllowEdit = false;
            this.gridColumnCLI_NOME.Visible = true;
            this.gridColumnCLI_NOME.VisibleIndex = 4;
            // 
            // gridColumnCLI_ENDERECO_COMPLETO
            // 
            this.gridColumnCLI_ENDERECO_COMPLETO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCLI_ENDERECO_COMPLETO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCLI_ENDERECO_COMPLETO.Caption = "Endereço";
            this.gridColumnCLI_ENDERECO_COMPLETO.FieldName = "cli_endereco_completo";
            this.gridColumnCLI_ENDERECO_COMPLETO.Name = "gridColumnCLI_ENDERECO_COMPLETO";
            this.gridColumnCLI_ENDERECO_COMPLETO.OptionsColumn.AllowEdit = false;
            this.gridColumnCLI_ENDERECO_COMPLETO.Visible = true;
            this.gridColumnCLI_ENDERECO_COMPLETO.VisibleIndex = 5;
            // 
            // gridColumnCLI_BAIRRO
            // 
            this.gridColumnCLI_BAIRRO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCLI_BAIRRO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCLI_BAIRRO.Caption = "Bairro";
            this.gridColumnCLI_BAIRRO.FieldName = "cli_bairro";
            this.gridColumnCLI_BAIRRO.Name = "gridColumnCLI_BAIRRO";
            this.gridColumnCLI_BAIRRO.OptionsColumn.AllowEdit = false;
            this.gridColumnCLI_BAIRRO.Visible = true;
            this.gridColumnCLI_BAIRRO.VisibleIndex = 6;
            // 
            // gridColumnCLI_FONE
            // 
            this.gridColumnCLI_FONE.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCLI_FONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCLI_FONE.Caption = "Telefone";
            this.gridColumnCLI_FONE.FieldName = "cli_fone";
            this.gridColumnCLI_FONE.Name = "gridColumnCLI_FONE";
            this.gridColumnCLI_FONE.OptionsColumn.AllowEdit = false;
            this.gridColumnCLI_FONE.Visible = true;
            this.gridColumnCLI_FONE.VisibleIndex = 7;
            // 
            // gridColumnTOTAL
            // 
            this.gridColumnTOTAL.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTOTAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnTOTAL.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnTOTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTOTAL.Caption = "Total";
            this.gridColumnTOTAL.FieldName = "total";
            this.gridColumnTOTAL.Name = "gridColumnTOTAL";
            this.gridColumnTOTAL.OptionsColumn.AllowEdit = false;
            this.gridColumnTOTAL.Visible = true;
            this.gridColumnTOTAL.VisibleIndex = 8;
            // 
            // gridColumnTOTAL_DESCONTO
            // 
            this.gridColumnTOTAL_DESCONTO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnTOTAL_DESCONTO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTOTAL_DESCONTO.Caption = "Desconto";
            this.gridColumnTOTAL_DESCONTO.FieldName = "total_desconto";
            this.gridColumnTOTAL_DESCONTO.Name = "gridColumnTOTAL_DESCONTO";
            this.gridColumnTOTAL_DESCONTO.OptionsColumn.AllowEdit = false;
            this.gridColumnTOTAL_DESCONTO.Visible = true;
            this.gridColumnTOTAL_DESCONTO.VisibleIndex = 9;
            // 
            // gridColumnVALOR_TROCO
            // 
            this.gridColumnVALOR_TROCO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnVALOR_TROCO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnVALOR_TROCO.Caption = "Troco";
            this.gridColumnVALOR_TROCO.FieldName = "valor_troco";
            this.gridColumnVALOR_TROCO.Name = "gridColumnVALOR_TROCO";
            this.gridColumnVALOR_TROCO.OptionsColumn.AllowEdit = false;
            this.gridColumnVALOR_TROCO.Visible = true;
            this.gridColumnVALOR_TROCO.VisibleIndex = 10;
            // 
            // gridColumnVALOR_FRETE
            // 
            this.gridColumnVALOR_FRETE.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnVALOR_FRETE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnVALOR_FRETE.Caption = "Frete";
            this.gridColumnVALOR_FRETE.FieldName = "valor_frete";
            this.gridColumnVALOR_FRETE.Name = "gridColumnVALOR_FRETE";
            this.gridColumnVALOR_FRETE.OptionsColumn.AllowEdit = false;
            this.gridColumnVALOR_FRETE.Visible = true;
            this.gridColumnVALOR_FRETE.VisibleIndex = 11;
            // 
            // gridColumnNUMERO
            // 
            this.gridColumnNUMERO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNUMERO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNUMERO.Caption = "Número";
            this.gridColumnNUMERO.FieldName = "numero";
            this.gridColumnNUMERO.Name = "gridColumnNUMERO";
            this.gridColumnNUMERO.OptionsColumn.AllowEdit = false;
            this.gridColumnNUMERO.Visible = true;
            this.gridColumnNUMERO.VisibleIndex = 12;
            // 
            // gridColumnf_Situacao
            // 
            this.gridColumnf_Situacao.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnf_Situacao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnf_Situacao.Caption = "Situação";
            this.gridColumnf_Situacao.FieldName = "f_situacao";
            this.gridColumnf_Situacao.Name = "gridColumnf_Situacao";
            this.gridColumnf_Situacao.OptionsColumn.AllowEdit = false;
            this.gridColumnf_Situacao.Visible = true;
            this.gridColumnf_Situacao.VisibleIndex = 13;
            // 
            // gridColumnATIVO
            // 
            this.gridColumnATIVO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnATIVO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnATIVO.Caption = "Ativo";
            this.gridColumnATIVO.FieldName = "ativo";
            this.gridColumnATIVO.Name = "gridColumnATIVO";
            this.gridColumnATIVO.OptionsColumn.AllowEdit = false;
            this.gridColumnATIVO.Visible = true;
            this.gridColumnATIVO.VisibleIndex = 14;
            // 
            // gridColumnDATA_INICIAL
            // 
            this.gridColumnDATA_INICIAL.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDATA_INICIAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDATA_INICIAL.Caption = "Data Inicial";
            this.gridColumnDATA_INICIAL.FieldName = "data_inicial";
            this.gridColumnDATA_INICIAL.Name = "gridColumnDATA_INICIAL";
            this.gridColumnDATA_INICIAL.OptionsColumn.AllowEdit = false;
            this.gridColumnDATA_INICIAL.Visible = true;
            this.gridColumnDATA_INICIAL.VisibleIndex = 15;
            // 
            // gridColumnDATA_FINAL
            // 
            this.gridColumnDATA_FINAL.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDATA_FINAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDATA_FINAL.Caption = "Data Final";
            this.gridColumnDATA_FINAL.FieldName = "data_final";
            this.gridColumnDATA_FINAL.Name = "gridColumnDATA_FINAL";
            this.gridColumnDATA_FINAL.OptionsColumn.AllowEdit = false;
            this.gridColumnDATA_FINAL.Visible = true;
            this.gridColumnDATA_FINAL.VisibleIndex = 16;
            // 
            // gridColumnDOMINGO
            // 
            this.gridColumnDOMINGO.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDOMINGO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDOMINGO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDOMINGO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDOMINGO.Caption = "Domingo";
            this.gridColumnDOMINGO.FieldName = "domingo";
            this.gridColumnDOMINGO.Name = "gridColumnDOMINGO";
            this.gridColumnDOMINGO.OptionsColumn.AllowEdit = false;
            this.gridColumnDOMINGO.Visible = true;
            this.gridColumnDOMINGO.VisibleIndex = 17;
            // 
            // gridColumnSEGUNDA
            // 
            this.gridColumnSEGUNDA.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSEGUNDA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSEGUNDA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSEGUNDA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSEGUNDA.Caption = "Segunda";
            this.gridColumnSEGUNDA.FieldName = "segunda";
            this.gridColumnSEGUNDA.Name = "gridColumnSEGUNDA";
            this.gridColumnSEGUNDA.OptionsColumn.AllowEdit = false;
            this.gridColumnSEGUNDA.Visible = true;
            this.gridColumnSEGUNDA.VisibleIndex = 18;
            // 
            // gridColumnTERCA
            // 
            this.gridColumnTERCA.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTERCA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTERCA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnTERCA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTERCA.Caption = "Terça";
            this.gridColumnTERCA.FieldName = "terca";
            this.gridColumnTERCA.Name = "gridColumnTERCA";
            this.gridColumnTERCA.OptionsColumn.AllowEdit = false;
            this.gridColumnTERCA.Visible = true;
            this.gridColumnTERCA.VisibleIndex = 19;
            // 
            // gridColumnQUARTA
            // 
            this.gridColumnQUARTA.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnQUARTA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnQUARTA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnQUARTA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnQUARTA.Caption = "Quarta";
            this.gridColumnQUARTA.FieldName = "quarta";
            this.gridColumnQUARTA.Name = "gridColumnQUARTA";
            this.gridColumnQUARTA.OptionsColumn.AllowEdit = false;
            this.gridColumnQUARTA.Visible = true;
            this.gridColumnQUARTA.VisibleIndex = 20;
            // 
            // gridColumnQUINTA
            // 
            this.gridColumnQUINTA.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnQUINTA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnQUINTA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnQUINTA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnQUINTA.Caption = "Quinta";
            this.gridColumnQUINTA.FieldName = "quinta";
            this.gridColumnQUINTA.Name = "gridColumnQUINTA";
            this.gridColumnQUINTA.OptionsColumn.AllowEdit = false;
            this.gridColumnQUINTA.Visible = true;
            this.gridColumnQUINTA.VisibleIndex = 21;
            // 
            // gridColumnSEXTA
            // 
            this.gridColumnSEXTA.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSEXTA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSEXTA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSEXTA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSEXTA.Caption = "Sexta";
            this.gridColumnSEXTA.FieldName = "sexta";
            this.gridColumnSEXTA.Name = "gridColumnSEXTA";
            this.gridColumnSEXTA.OptionsColumn.AllowEdit = false;
            this.gridColumnSEXTA.Visible = true;
            this.gridColumnSEXTA.VisibleIndex = 22;
            // 
            // gridColumnSABADO
            // 
            this.gridColumnSABADO.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSABADO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSABADO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSABADO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSABADO.Caption = "Sábado";
            this.gridColumnSABADO.FieldName = "sabado";
            this.gridColumnSABADO.Name = "gridColumnSABADO";
            this.gridColumnSABADO.OptionsColumn.AllowEdit = false;
            this.gridColumnSABADO.Visible = true;
            this.gridColumnSABADO.VisibleIndex = 23;
            // 
            // gridColumnHORA_CHEGADA
            // 
            this.gridColumnHORA_CHEGADA.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHORA_CHEGADA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHORA_CHEGADA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHORA_CHEGADA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHORA_CHEGADA.Caption = "Hora Chegada";
            this.gridColumnHORA_CHEGADA.DisplayFormat.FormatString = "{0:HH:mm}";
            this.gridColumnHORA_CHEGADA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnHORA_CHEGADA.FieldName = "hora_chegada";
            this.gridColumnHORA_CHEGADA.Name = "gridColumnHORA_CHEGADA";
            this.gridColumnHORA_CHEGADA.OptionsColumn.AllowEdit = false;
            this.gridColumnHORA_CHEGADA.Visible = true;
            this.gridColumnHORA_CHEGADA.VisibleIndex = 24;
            // 
            // gridColumnIntervaloAgendamento
            // 
            this.gridColumnIntervaloAgendamento.Caption = "Intervalo Agendamento";
            this.gridColumnIntervaloAgendamento.FieldName = "intervaloagendamento";
            this.gridColumnIntervaloAgendamento.Name = "gridColumnIntervaloAgendamento";
            this.gridColumnIntervaloAgendamento.OptionsColumn.AllowEdit = false;
            this.gridColumnIntervaloAgendamento.Visible = true;
            this.gridColumnIntervaloAgendamento.VisibleIndex = 25;
            // 
            // btnReImprimirExtrato
            // 
            this.btnReImprimirExtrato.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReImprimirExtrato.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnReImprimirExtrato.Location = new System.Drawing.Point(604, 5);
            this.btnReImprimirExtrato.Name = "btnReImprimirExtrato";
            this.btnReImprimirExtrato.Size = new System.Drawing.Size(151, 30);
            this.btnReImprimirExtrato.TabIndex = 51;
            this.btnReImprimirExtrato.Text = "F8 - Reimprimir Extrato";
            this.btnReImprimirExtrato.ToolTip = "Para reimprimir o extrato do pedido posicionado";
            this.btnReImprimirExtrato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnReImprimirExtrato.Click += new System.EventHandler(this.btnReImprimirExtrato_Click);
            // 
            // FormPesFoodsPedidosAgendados
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 518);
            this.IconOptions.ShowIcon = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesFoodsPedidosAgendados_KeyDown);
            this.Name = "FormPesFoodsPedidosAgendados";
            this.Text = "FormPesFoodsPedidosAgendados";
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
        #endregion
    }
}
