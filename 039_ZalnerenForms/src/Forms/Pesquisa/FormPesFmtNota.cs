/*
 * Lists note formats by handle and description, with editing through FormManFmtNota and deletion
 * through NotasBLL. The added Duplicar button reads the focused row's handle, asks for
 * confirmation, has NotasBLL.DuplicarFormatoNota create the copy, then opens that copy for editing
 * and reloads the grid on success.
 */
using Zalneren.BLL;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Data;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesFmtNota : FormPes
    {
        public FormPesFmtNota()
        {
            this.InitializeComponent();
            // The key field matches the "handle" grid column and the cell that btnDuplicar_Click
            // reads.
            this.Key = "handle";
            this.Chave = "pesfmtnota";
            this.ClassForm = typeof(FormManFmtNota);
        }

        public DevExpress.XtraEditors.SimpleButton btnDuplicar;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.ComponentModel.IContainer components = null;
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            int handleFormatoPedido;

            DataRow dataRow = gridViewPes.GetFocusedDataRow();

            if (dataRow != null)
            {
                handleFormatoPedido = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));

                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<p_DuplicarFormatoNota> listaRetorno = new List<p_DuplicarFormatoNota>();

                    listaRetorno = NotasBLL.DuplicarFormatoNota(handleFormatoPedido);

                    // Only the first entry's HANDLE_FORMATO is used, so the returned list must
                    // hold at least one entry.
                    editarFormato(listaRetorno[0].HANDLE_FORMATO);
                }
            }
            else if (dataRow == null)
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }
        private void editarFormato(int handleFormatoPedido)
        {
            // A handle of zero or below opens nothing.
            if (handleFormatoPedido > 0)
            {

                LoadData(handleFormatoPedido);

                // The grid is reloaded and repositioned only when the edit form reports success.
                if (Update(handleFormatoPedido, OperationForm.Update))
                {
                    LoadData();

                    PositionLastKeyValue();
                }
            }
        }

        protected override void Delete(object value)
        {
            NotasBLL notasBLL = new NotasBLL();

            // The key value arrives as object and is cast to int; the message appears only when
            // deletion returns true.
            if (notasBLL.ExcluirFormatoNota((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridViewPes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlFiltro).BeginInit();
            panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCarregarAuto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
            SuspendLayout();
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)((byte)249)), ((int)((byte)249)), ((int)((byte)251)));
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Controls.Add(btnDuplicar);
            panelControlBarra.Controls.SetChildIndex(btnInsert, 0);
            panelControlBarra.Controls.SetChildIndex(btnEdit, 0);
            panelControlBarra.Controls.SetChildIndex(btnDelete, 0);
            panelControlBarra.Controls.SetChildIndex(btnView, 0);
            panelControlBarra.Controls.SetChildIndex(btnFiltro, 0);
            panelControlBarra.Controls.SetChildIndex(btnReport, 0);
            panelControlBarra.Controls.SetChildIndex(btnClose, 0);
            panelControlBarra.Controls.SetChildIndex(btnDuplicar, 0);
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
            gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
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
            panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControlFiltro.Appearance.Options.UseBackColor = true;
            panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // txtCarregarAuto
            // 
            txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
            // 
            gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // btnReport
            // 
            btnReport.Location = new System.Drawing.Point(155, 5);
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
            // btnDuplicar
            // 
            btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            btnDuplicar.Image = Properties.Resources.duplicate;
            btnDuplicar.Location = new System.Drawing.Point(685, 5);
            btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            btnDuplicar.Name = "btnDuplicar";
            btnDuplicar.Size = new System.Drawing.Size(70, 30);
            btnDuplicar.TabIndex = 54;
            btnDuplicar.Tag = "-1";
            btnDuplicar.Text = "&Duplicar";
            btnDuplicar.ToolTip = "Duplicar Formato Nota";
            btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnDuplicar.Click += new System.EventHandler(btnDuplicar_Click);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Controle";
            gridColumn1.FieldName = "handle";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Descrição";
            gridColumn2.FieldName = "descricao";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 300;
            // 
            // FormPesFmtNota
            // 
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(790, 518);
            Name = "FormPesFmtNota";
            Text = "Formato Nota";
            Controls.SetChildIndex(panelControlBarra, 0);
            Controls.SetChildIndex(panelControlFiltro, 0);
            Controls.SetChildIndex(gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridViewPes).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlFiltro).EndInit();
            panelControlFiltro.ResumeLayout(false);
            panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCarregarAuto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPes).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
            ResumeLayout(false);
        }
    }
}
