/*
 * Lists cash-flow limit records in the base search grid and opens the FormManFluxoCaixaLimite
 * dialog to insert or edit them. The filial property is shared state: BeforeLoadData turns it into
 * the row filter, and Insert and Update hand it to the dialog, so it should be set before the data
 * is loaded. The Consultar button loads the focused record and shows its limit against the sum of
 * three totals that FluxoCaixaBLL computes for the same filial and date range.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesFluxoCaixaLimite : Zalneren.Forms.Pesquisa.FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        public DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Branch whose records are listed and edited; when it is null the list is not filtered by
        /// branch and null is passed on to the dialog.
        /// </summary>
        public SigFiliais filial { get; set; }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        public FormPesFluxoCaixaLimite()
        {
            InitializeComponent();

            // Key names the grid field that identifies a row, the same handle field that
            // btnConsultar_Click reads from the focused row.
            Key = "handle";
            Chave = "pesfluxocaixalimite";
            ClassForm = typeof(Forms.Manutencao.FormManFluxoCaixaLimite);
        }

        public override void BeforeLoadData()
        {
            // Reset on every load so that a filter from an earlier filial does not carry over once
            // filial is cleared.
            this.Filter = "";

            if (filial != null)
            {
                // For a filial whose handle is 5, the filter becomes FCL.FIL_HANDLE = 5.
                this.Filter = "FCL.FIL_HANDLE = " + filial.Handle.ToString();
            }
        }

        protected override void Delete(object value)
        {
            try
            {
                EntityManagerBLL bllEntityManager = new EntityManagerBLL();
                // The grid key arrives as object and is unboxed to int, and the record is removed
                // in its own transaction.
                bllEntityManager.DeleteAutoTransaction<FluxoCaixaLimite>((int)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override bool Insert()
        {
            try
            {
                using (Forms.Manutencao.FormManFluxoCaixaLimite formManFluxoCaixaLimite = new Forms.Manutencao.FormManFluxoCaixaLimite())
                {
                    // The dialog gets the same filial that this search is filtered by.
                    formManFluxoCaixaLimite.filial = filial;
                    formManFluxoCaixaLimite.Operation = OperationForm.Insert;
                    if (formManFluxoCaixaLimite.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Keeps the new record's key in handleManutencao only when the dialog set
                        // one; the method returns true on OK and false on cancel.
                        if (formManFluxoCaixaLimite.KeyValue != null)
                            handleManutencao = formManFluxoCaixaLimite.KeyValue;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (this.ClassForm != null)
                {
                    using (Forms.Manutencao.FormManFluxoCaixaLimite formManFluxoCaixaLimite = new Forms.Manutencao.FormManFluxoCaixaLimite())
                    {
                        formManFluxoCaixaLimite.filial = filial;
                        formManFluxoCaixaLimite.KeyValue = value;
                        // Stored before the dialog opens, so it holds the edited key even when the
                        // dialog is cancelled and false is returned.
                        handleManutencao = value;
                        formManFluxoCaixaLimite.Operation = op;
                        if (formManFluxoCaixaLimite.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Works only on the focused row, and does nothing when no row is focused or no record
        /// comes back for its handle. Used is open purchase orders plus open payables plus bank
        /// outflows in the record's date range, and the balance is the limit minus used. With a
        /// limit of 10000.00 and totals of 3000.00, 2500.00 and 1500.00, used is 7000.00 and the
        /// balance is 3000.00. The balance turns negative when used passes the limit.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {

            System.Data.DataRow dr = gridViewPes.GetFocusedDataRow();

            if (dr != null)
            {
                int handle = ((int)gridViewPes.GetFocusedRowCellValue("handle"));

                FluxoCaixaLimite forma = new FluxoCaixaBLL().getFluxoCaixaLimite(handle);

                if (forma != null)
                {
                    decimal valorTotalPedAbertos = FluxoCaixaBLL.RetornarTotalPedAbertos(forma.FilHandle.Handle, forma.DataInicial, forma.DataFinal, "E");
                    decimal valorTotalContasPagar = FluxoCaixaBLL.RetornarTotalContasPagar(forma.FilHandle.Handle, forma.DataInicial, forma.DataFinal, "Pagar");
                    decimal valorTotalMovBancarias = FluxoCaixaBLL.RetornarTotalMovBancarias(forma.FilHandle.Handle, forma.DataInicial, forma.DataFinal, "S"); //Saídas
                    decimal valorUtilizado = valorTotalPedAbertos + valorTotalContasPagar + valorTotalMovBancarias;

                    string mensagem = forma.DataInicial.ToString("dd/MM/yyyy") + " até " + forma.DataFinal.ToString("dd/MM/yyyy") +
                        "\nValor Limite : " + forma.ValorLimite.ToString("N2") +
                        "\nTotal Utilizado : " + valorUtilizado.ToString("N2") +
                        "\nSaldo a Utilizar : " + (forma.ValorLimite - valorUtilizado).ToString("N2") +
                        "\n\nPedidos de Compra Abertos : " + valorTotalPedAbertos.ToString("N2") +
                        "\nContas a Pagar Abertos : " + valorTotalContasPagar.ToString("N2") +
                        "\nPagamentos Baixados : " + valorTotalMovBancarias.ToString("N2");


                    ControlMessage.ShowMessage(mensagem);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds grid columns to handle, fil_handle, tipo_limite, data_inicial, data_final and
        /// valor_limite, and docks btnConsultar on the right of the button bar, wired to
        /// btnConsultar_Click; btnConsultar_Click reads the handle field through these bindings.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConsultar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(692, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultar, 0);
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
            this.gridColumn6,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(692, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro.Appearance
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.Append
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.CancelEdit
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.Edit
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.EndEdit
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.Remove
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(692, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(657, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // styleController.AppearanceDisabled
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            // 
            // styleController.AppearanceFocused
            // 
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            // 
            // styleController.AppearanceReadOnly
            // 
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
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tipo Limite";
            this.gridColumn2.FieldName = "tipo_limite";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data Inicial ";
            this.gridColumn3.FieldName = "data_inicial";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Data Final";
            this.gridColumn4.FieldName = "data_final";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor Limite";
            this.gridColumn5.DisplayFormat.FormatString = "N02";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "valor_limite";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 79;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConsultar.Location = new System.Drawing.Point(583, 5);
            this.btnConsultar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(74, 30);
            this.btnConsultar.TabIndex = 51;
            this.btnConsultar.Tag = "-1";
            this.btnConsultar.Text = "&Consultar";
            this.btnConsultar.ToolTip = "Consultar totais";
            this.btnConsultar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Filial";
            this.gridColumn6.FieldName = "fil_handle";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 132;
            // 
            // FormPesFluxoCaixaLimite
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(692, 414);
            this.Name = "FormPesFluxoCaixaLimite";
            this.nameForm = "FormPes";
            this.Text = "Fluxo de Caixa Limite";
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
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
