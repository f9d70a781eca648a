/*
 * Lists document substitution records in a grid on a base search form and adds three actions.
 * Generate opens a dialog and reloads the grid only when it closes with OK. Undo reads the focused
 * row's handle and code, asks for confirmation and runs the reversal inside a transaction on a new
 * entity manager. View loads the focused record and shows it in a details dialog. The handlers
 * read the "handle" and "codigo" fields from the focused row, so those names must stay matched to
 * the grid columns.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesFinSubstituicaoDoctos : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesFinSubstituicaoDoctos()
        {
            InitializeComponent();
            // The same "handle" field that the button handlers read from the focused row.
            Key = "handle";
            Chave = "PesFinSubstituicaoDoctos".ToLower();
        }

        #region Metodos Eventos

        private void btnGerar_Click(object sender, EventArgs e)
        {
            using (FormRotFinSubstituirDoctos formRotFinSubstituirDoctos = new FormRotFinSubstituirDoctos())
            {
                formRotFinSubstituirDoctos.ShowDialog();

                // Cancelling the dialog leaves the current list untouched.
                if (formRotFinSubstituirDoctos.DialogResult == DialogResult.OK) LoadData();
            }
        }

        private void btnDesfazer_Click(object sender, EventArgs e)
        {
            // With no rows the handle becomes 0, which the check below treats as nothing selected.
            // The cast expects the cell to hold an int.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                int codigo = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("codigo") : 0;
                if (ControlMessage.ShowMessageConfirmation("Deseja Desfazer a Substituição de Documentos ?"))
                {
                    ControlMessage.ShowMessageWait("Desfazendo a Substituição de Documentos, aguarde...");

                    // The transaction is begun before the business call and is committed only if
                    // that call returns without throwing.
                    Zalneren.DAL.IEntityManager em = new Zalneren.DAL.EntityManagerNHibernate();
                    em.BeginTransaction();
                    try
                    {
                        em.Clear();

                        FinanceiroBLL.DesfazerSubstituicaoDoctos(handle, codigo);

                        em.CommitTransaction();
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                    catch (Exception error)
                    {
                        // On any failure the transaction is rolled back and the exception passed
                        // on. The finally block closes the wait message either way.
                        em.RollBackTransaction();
                        throw error;
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
                // The grid reloads with the handle even when the user declines the confirmation.
                LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Zalneren.Entity.RpSubstituicao rpSubstituicao = new Zalneren.BLL.EntityManagerBLL().Load<Zalneren.Entity.RpSubstituicao>(handle);
                using (FormPesFinSubstituicaoDoctos_Detalhes formPesFinSubstituicaoDoctos_Detalhes = new FormPesFinSubstituicaoDoctos_Detalhes())
                {
                    // The details form gets the entity through this field, so it must be set
                    // before ShowDialog.
                    formPesFinSubstituicaoDoctos_Detalhes._rpSubstituicao = rpSubstituicao;
                    formPesFinSubstituicaoDoctos_Detalhes.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #region Código gerado pelo Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the base insert, edit, delete and view buttons and docks the three new buttons on
        /// the right. gridColumn8 is added third with VisibleIndex 2, which places CNPJ/CPF between
        /// Pessoa and Total.
        /// </summary>
        private void InitializeComponent()
        {
			this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
			this.btnDesfazer = new DevExpress.XtraEditors.SimpleButton();
			this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.panelControlBarra.Controls.Add(this.btnGerar);
			this.panelControlBarra.Controls.Add(this.btnDesfazer);
			this.panelControlBarra.Controls.Add(this.btnVisualizar);
			this.panelControlBarra.Location = new System.Drawing.Point(0, 453);
			this.panelControlBarra.Size = new System.Drawing.Size(768, 40);
			this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnVisualizar, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnDesfazer, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnGerar, 0);
			this.btnDelete.Visible = false;
			this.btnEdit.Visible = false;
			this.btnInsert.Visible = false;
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
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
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
			this.panelControlFiltro.Size = new System.Drawing.Size(768, 57);
			// 
			// txtCarregarAuto.Properties
			// 
			this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
			// 
			// btnView
			// 
			this.btnView.Visible = false;
			// 
			// lblStatusFiltro
			// 
			this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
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
			this.gridControlPes.Size = new System.Drawing.Size(768, 396);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(733, 5);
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
			// btnGerar
			// 
			this.btnGerar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnGerar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
			this.btnGerar.Location = new System.Drawing.Point(484, 5);
			this.btnGerar.Margin = new System.Windows.Forms.Padding(0);
			this.btnGerar.Name = "btnGerar";
			this.btnGerar.Size = new System.Drawing.Size(83, 30);
			this.btnGerar.TabIndex = 51;
			this.btnGerar.Tag = "-1";
			this.btnGerar.Text = "&Gerar";
			this.btnGerar.ToolTip = "Gerar Substituição de Documentos";
			this.btnGerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
			// 
			// btnDesfazer
			// 
			this.btnDesfazer.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnDesfazer.Image = global::Zalneren.Forms.Properties.Resources.undo;
			this.btnDesfazer.Location = new System.Drawing.Point(567, 5);
			this.btnDesfazer.Margin = new System.Windows.Forms.Padding(0);
			this.btnDesfazer.Name = "btnDesfazer";
			this.btnDesfazer.Size = new System.Drawing.Size(83, 30);
			this.btnDesfazer.TabIndex = 52;
			this.btnDesfazer.Tag = "-1";
			this.btnDesfazer.Text = "&Desfazer";
			this.btnDesfazer.ToolTip = "Desfazer a Substituição de Documento";
			this.btnDesfazer.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnDesfazer.Click += new System.EventHandler(this.btnDesfazer_Click);
			// 
			// btnVisualizar
			// 
			this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnVisualizar.Image = global::Zalneren.Forms.Properties.Resources.detail;
			this.btnVisualizar.Location = new System.Drawing.Point(650, 5);
			this.btnVisualizar.Margin = new System.Windows.Forms.Padding(0);
			this.btnVisualizar.Name = "btnVisualizar";
			this.btnVisualizar.Size = new System.Drawing.Size(83, 30);
			this.btnVisualizar.TabIndex = 53;
			this.btnVisualizar.Tag = "-1";
			this.btnVisualizar.Text = "&Visualizar";
			this.btnVisualizar.ToolTip = "Visualizar os documentos Substitutos e Substituídos";
			this.btnVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);

			this.gridColumn1.Caption = "Controle";
			this.gridColumn1.FieldName = "handle";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 59;

			this.gridColumn2.Caption = "Pessoa";
			this.gridColumn2.FieldName = "pes_nome";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 199;

			this.gridColumn3.Caption = "Total";
			this.gridColumn3.FieldName = "total";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;

			this.gridColumn4.Caption = "Código";
			this.gridColumn4.FieldName = "codigo";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;

			this.gridColumn5.Caption = "Data";
			this.gridColumn5.FieldName = "data";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 5;

			this.gridColumn6.Caption = "Hora";
			this.gridColumn6.DisplayFormat.FormatString = "{0:HH:mm:ss}";
			this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn6.FieldName = "hora";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 6;

			this.gridColumn7.Caption = "Usuário";
			this.gridColumn7.FieldName = "usuario";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 7;

			this.gridColumn8.Caption = "CNPJ/CPF";
			this.gridColumn8.FieldName = "pes_documento";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 2;
			this.gridColumn8.Width = 95;

			// 
			// FormPesFinSubstituicaoDoctos
			// 
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(768, 493);
			this.Name = "FormPesFinSubstituicaoDoctos";
			this.nameForm = "FormPes";
			this.Text = "Substituição de Documentos";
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

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		public DevExpress.XtraEditors.SimpleButton btnGerar;
		public DevExpress.XtraEditors.SimpleButton btnDesfazer;
		public DevExpress.XtraEditors.SimpleButton btnVisualizar;
		#endregion

		#endregion
	}
}
