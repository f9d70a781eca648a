/*
 * Search form for cheque formats that lists handle and description, deletes through
 * FormatoChequeBLL and uses FormManFmtCheque as its detail form. A Duplicar button asks for
 * confirmation and duplicates the focused format through the business layer. The handle it returns
 * is then loaded and opened for update, after which the grid is reloaded and repositioned.
 */
namespace Zalneren.Forms.Forms.Pesquisa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Zalneren.BLL;
    using Zalneren.Entity.Procedures;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Forms.Manutencao;
    using Zalneren.Forms.Pesquisa;
    using Zalneren.Forms.Properties;

    public class FormPesFmtCheque : FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        private IContainer components = null;

        public FormPesFmtCheque()
        {
            InitializeComponent();
            Key = "Handle";
            Chave = "pesfmtcheque";
            ClassForm = typeof(FormManFmtCheque);
        }

        #region Métodos

        /// <summary>
        /// The success message appears only when ExcluirFormatoCheque returns true; value is
        /// unboxed straight to int, so the key must arrive as an int.
        /// </summary>
        protected override void Delete(object value)
        {
            FormatoChequeBLL blConcessionarioEntradaNFe = new FormatoChequeBLL();
            if (blConcessionarioEntradaNFe.ExcluirFormatoCheque((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        /// <summary>
        /// With no focused row it only shows a prompt. Otherwise the focused row's handle column is
        /// converted to int, and duplication runs only after the user confirms.
        /// </summary>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            int handleFormatoCheque;
            var valueDataRow = gridViewPes.GetFocusedDataRow();
            if (valueDataRow != null)
            {
                handleFormatoCheque = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));

                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<p_DuplicarFormatoCheque> listaFormato = new List<p_DuplicarFormatoCheque>();
                    listaFormato = FormatoChequeBLL.DuplicarFormatoCheque(handleFormatoCheque);
                    // Only the first returned entry is used, and its HANDLE_FORMATO, not the
                    // focused row's handle, is the one opened for editing.
                    editarFormato(listaFormato[0].HANDLE_FORMATO);
                }
            } else
            if (valueDataRow == null)
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void editarFormato(int handleFormatoCheque)
        {
            // Handles of zero or less are ignored. The grid is reloaded and refocused only when
            // Update reports success.
            if (handleFormatoCheque > 0)
            {
                LoadData(handleFormatoCheque);

                if (Update(handleFormatoCheque, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(697, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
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
            this.gridColumn2});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(697, 57);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.btnView.Visible = false;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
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
            this.gridControlPes.Size = new System.Drawing.Size(697, 317);
            this.btnClose.Location = new System.Drawing.Point(662, 5);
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
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(592, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(70, 30);
            this.btnDuplicar.TabIndex = 55;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Formato Cheque";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // FormPesFmtCheque
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(697, 414);
            this.Name = "FormPesFmtCheque";
            this.Text = "Formato Cheque";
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
    }
}
