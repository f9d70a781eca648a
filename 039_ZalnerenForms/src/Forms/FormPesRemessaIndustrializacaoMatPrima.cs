/*
 * Lists the raw material rows of one industrialization shipment in a search grid based on FormPes.
 * Callers set remessaIndustrializacao before the form loads. BeforeLoadData uses that shipment's
 * Handle to limit the query. Insert and Update open FormManRemessaIndustrializacaoMatPrima with
 * the same shipment. The two extra buttons run FerramentaRemessaIndustrializacao operations and
 * then reload the grid. Once the shipment has HandleNotaRetornoMatPrima set, the Load handler
 * turns off editing and processing.
 */
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms
{
    public class FormPesRemessaIndustrializacaoMatPrima : FormPes
    {
        /// <summary>
        /// Parent shipment whose rows are shown; BeforeLoadData, Insert, Update and both button
        /// handlers read it.
        /// </summary>
        public RemessaIndustrializacao remessaIndustrializacao { get; set; }
        private GridColumn gridColumnHandle;
        private GridColumn gridColumnMateriaPrima;
        private GridColumn gridColumnQuantidade;
        private GridColumn gridColumnUnidade;
        private GridColumn gridColumnValorUnitario;
        private  GridColumn gridColumnTotal;
        private GridColumn gridColumnStatusMapeamento;
        private SimpleButton btnProcessarMatPrima;
        private SimpleButton btnMapearMatPrima;
        private GridColumn gridColumnTipoProduto;

        public FormPesRemessaIndustrializacaoMatPrima()
        {
            InitializeComponent();

            // "handle" matches the FieldName of gridColumnHandle, so the key is taken from that
            // column.
            Key = "handle";

            Chave = "PesRemessaIndustrializacaoMatPrima";

            ClassForm = typeof(FormManRemessaIndustrializacaoMatPrima);
        }

        public override void BeforeLoadData()
        {
            // Filter is reset on every load so a shipment from an earlier load is not kept; with
            // no shipment the grid is unfiltered.
            Filter = "";
            // Example: a shipment with Handle 42 gives the filter "
            // RIMP.HandleRemessaIndustrializacao = 42".
            if (remessaIndustrializacao != null)
                Filter = " RIMP.HandleRemessaIndustrializacao = " + remessaIndustrializacao.Handle.ToString();
        }

        protected override bool Insert()
        {
            try
            {
                if (ClassForm != null)
                {
                    var frm = new FormManRemessaIndustrializacaoMatPrima();
                    // The maintenance form gets the same shipment so the new row belongs to it.
                    frm.remessaIndustrializacao = remessaIndustrializacao;
                    frm.Operation = OperationForm.Insert;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // handleManutencao changes only when the dialog returned a key; the method
                        // still returns true on OK without one.
                        if (frm.KeyValue != null)
                            handleManutencao = frm.KeyValue;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // When there is an inner exception, its message is shown after a blank line below
                // the outer message.
                ControlMessage.ShowMessageError(ex.InnerException != null
                                                    ? string.Format("{0}\n\n{1}",ex.Message, ex.InnerException.Message)
                                                    : string.Format("{0}\n",ex.Message));
            }
            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null && value != null)
                {
                    var frm = new FormManRemessaIndustrializacaoMatPrima();
                    frm.remessaIndustrializacao = remessaIndustrializacao;
                    frm.KeyValue = value;
                    // handleManutencao is set before the dialog opens, so it holds the value even
                    // if the user cancels.
                    handleManutencao = value;
                    frm.Operation = op;
                    if (frm.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null
                                                    ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message)
                                                    : string.Format("{0}\n", ex.Message));
            }
            return false;
        }

        protected override void Delete(object value)
        {
            try
            {
                // value is unboxed to int, so any other boxed type throws InvalidCastException;
                // the bare throw passes the exception to the caller with its stack intact.
                managerBll.DeleteAutoTransaction<RemessaIndustrializacaoMatPrima>((int)value);
            }
            catch 
            {
                throw;
            }
        }

        private void btnProcessarMatPrima_Click(object sender, EventArgs e)
        {
            var ferramentaBalanceamento = new FerramentaRemessaIndustrializacao(managerBll);

            // Processing replaces the raw materials, so an existing mapping must be redone; if the
            // user declines, nothing is generated or reloaded.
            if (ferramentaBalanceamento.PossuiMapeamentoMatPrima(remessaIndustrializacao.Handle))
            {
                if (!ControlMessage.ShowMessageConfirmation("Remessa de Industrialização já possui mapeamento das matérias primas.\r\n" +
                                                            "Processando as matérias primas esse mapeamento deverá ser refeito.\r\n" +
                                                            "Deseja continuar?"))
                    return;
            }

            ferramentaBalanceamento.GerarMateriaPrima(remessaIndustrializacao.Handle);
            // Reloads the grid so the rows produced by GerarMateriaPrima appear.
            LoadData();
        }

        private void btnMapearMatPrima_Click(object sender, EventArgs e)
        {
            var ferramentaBalanceamento = new FerramentaRemessaIndustrializacao(managerBll);

            // Stops before the confirmation and mapping when no shipment was assigned.
            if (remessaIndustrializacao == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
            
            if (!ControlMessage.ShowMessageConfirmation("Deseja fazer o mapeamento das matérias primas?"))
                return;
            
            ferramentaBalanceamento = new FerramentaRemessaIndustrializacao(managerBll);
            // Maps the shipment's raw materials, then LoadData refreshes the grid, including the
            // Situação column.
            ferramentaBalanceamento.MapearNotaEntrada(remessaIndustrializacao.Handle);
            LoadData();
        }


        private void FormPesRemessaIndustrializacaoMatPrima_Load(object sender, EventArgs e)
        {
            // Each button is only ever turned off here. The if keeps a button that was already
            // disabled from being turned back on, and a shipment without HandleNotaRetornoMatPrima
            // leaves every button as it was.
            if (btnInsert.Enabled)
                btnInsert.Enabled = !remessaIndustrializacao.HandleNotaRetornoMatPrima.HasValue;
            
            if (btnEdit.Enabled)
                btnEdit.Enabled = !remessaIndustrializacao.HandleNotaRetornoMatPrima.HasValue;

            if (btnDelete.Enabled)
                btnDelete.Enabled = !remessaIndustrializacao.HandleNotaRetornoMatPrima.HasValue;

            if (btnMapearMatPrima.Enabled)
                btnMapearMatPrima.Enabled = !remessaIndustrializacao.HandleNotaRetornoMatPrima.HasValue;

            if (btnProcessarMatPrima.Enabled)
                btnProcessarMatPrima.Enabled = !remessaIndustrializacao.HandleNotaRetornoMatPrima.HasValue;
        }

        #region Designer

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesRemessaIndustrializacaoMatPrima));
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMateriaPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusMapeamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnProcessarMatPrima = new DevExpress.XtraEditors.SimpleButton();
            this.btnMapearMatPrima = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnTipoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Controls.Add(this.btnMapearMatPrima);
            this.panelControlBarra.Controls.Add(this.btnProcessarMatPrima);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 410);
            this.panelControlBarra.Size = new System.Drawing.Size(793, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnProcessarMatPrima, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMapearMatPrima, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Size = new System.Drawing.Size(26, 32);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Size = new System.Drawing.Size(26, 32);
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInsert.Size = new System.Drawing.Size(26, 32);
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
            this.gridColumnHandle,
            this.gridColumnMateriaPrima,
            this.gridColumnQuantidade,
            this.gridColumnUnidade,
            this.gridColumnStatusMapeamento,
            this.gridColumnTipoProduto,
            this.gridColumnValorUnitario,
            this.gridColumnTotal});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Always;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(793, 46);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Size = new System.Drawing.Size(26, 32);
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
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(793, 364);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(763, 4);
            this.btnClose.Size = new System.Drawing.Size(26, 32);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(134, 4);
            this.btnReport.Size = new System.Drawing.Size(36, 32);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFiltro.Location = new System.Drawing.Point(108, 4);
            this.btnFiltro.Size = new System.Drawing.Size(26, 32);
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            // gridColumnHandle
            // 
            this.gridColumnHandle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHandle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMateriaPrima
            // 
            this.gridColumnMateriaPrima.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnMateriaPrima.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnMateriaPrima.Caption = "Matéria Prima";
            this.gridColumnMateriaPrima.FieldName = "materiaprima";
            this.gridColumnMateriaPrima.Name = "gridColumnMateriaPrima";
            this.gridColumnMateriaPrima.OptionsColumn.AllowEdit = false;
            this.gridColumnMateriaPrima.Visible = true;
            this.gridColumnMateriaPrima.VisibleIndex = 0;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnQuantidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.FieldName = "quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 1;
            // 
            // gridColumnValorUnitario
            // 
            this.gridColumnValorUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnValorUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnValorUnitario.Caption = "Valor Unitário";
            this.gridColumnValorUnitario.FieldName = "valorunitario";
            this.gridColumnValorUnitario.Name = "gridColumnValorUnitario";
            this.gridColumnValorUnitario.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.FieldName = "total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnUnidade
            // 
            this.gridColumnUnidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnUnidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnUnidade.Caption = "Unidade";
            this.gridColumnUnidade.FieldName = "unidade";
            this.gridColumnUnidade.Name = "gridColumnUnidade";
            this.gridColumnUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnUnidade.Visible = true;
            this.gridColumnUnidade.VisibleIndex = 2;
            // 
            // gridColumnStatusMapeamento
            // 
            this.gridColumnStatusMapeamento.Caption = "Situação";
            this.gridColumnStatusMapeamento.FieldName = "statusmapeamento";
            this.gridColumnStatusMapeamento.Name = "gridColumnStatusMapeamento";
            this.gridColumnStatusMapeamento.OptionsColumn.AllowEdit = false;
            this.gridColumnStatusMapeamento.Visible = true;
            this.gridColumnStatusMapeamento.VisibleIndex = 3;
            // 
            // btnProcessarMatPrima
            // 
            this.btnProcessarMatPrima.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcessarMatPrima.Location = new System.Drawing.Point(637, 4);
            this.btnProcessarMatPrima.Name = "btnProcessarMatPrima";
            this.btnProcessarMatPrima.Size = new System.Drawing.Size(123, 32);
            this.btnProcessarMatPrima.TabIndex = 51;
            this.btnProcessarMatPrima.Text = "Processar Mat. Prima";
            this.btnProcessarMatPrima.Click += new System.EventHandler(this.btnProcessarMatPrima_Click);
            // 
            // btnMapearMatPrima
            // 
            this.btnMapearMatPrima.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMapearMatPrima.Location = new System.Drawing.Point(516, 4);
            this.btnMapearMatPrima.Name = "btnMapearMatPrima";
            this.btnMapearMatPrima.Size = new System.Drawing.Size(115, 32);
            this.btnMapearMatPrima.TabIndex = 52;
            this.btnMapearMatPrima.Text = "Mapear Mat. Prima";
            this.btnMapearMatPrima.Click += new System.EventHandler(this.btnMapearMatPrima_Click);
            // 
            // gridColumnTipoProduto
            // 
            this.gridColumnTipoProduto.Caption = "Tipo Produto";
            this.gridColumnTipoProduto.FieldName = "tipoproduto";
            this.gridColumnTipoProduto.Name = "gridColumnTipoProduto";
            this.gridColumnTipoProduto.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoProduto.Visible = true;
            this.gridColumnTipoProduto.VisibleIndex = 4;
            // 
            // FormPesRemessaIndustrializacaoMatPrima
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 450);
            this.ShowIcon = false;
            this.Name = "FormPesRemessaIndustrializacaoMatPrima";
            this.Text = "Remessa de Industrialização Mat. Prima";
            this.Load += new System.EventHandler(this.FormPesRemessaIndustrializacaoMatPrima_Load);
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
