/*
 * Lists PreOrcamento records on the shared search form base. The constructor sets the key field,
 * lookup key and maintenance form type. Delete removes a record through the business layer. An
 * extra Visualizar button opens an external report for the focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesPreOrcamento : Zalneren.Forms.Pesquisa.FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
		public DevExpress.XtraEditors.SimpleButton btnVisualizarRel;
        private System.ComponentModel.IContainer components = null;

        public FormPesPreOrcamento()
        {
            InitializeComponent();
            // "handle" is also the FieldName of gridColumn1 and the cell btnVisualizarRel_Click
            // reads.
            this.Key = "handle";
            this.Chave = "pespreorcamento";
            this.ClassForm = typeof(FormManPreOrcamento);
        }

        protected override void Delete( Object value)
        {
            // The value is unboxed directly to Int32, and the message shows only when
            // ExcluirPreOrcamento returns true.
            if (new PreOrcamentoBLL().ExcluirPreOrcamento((Int32)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

		private void btnVisualizarRel_Click(object sender, EventArgs e)
		{
			Object value = this.gridViewPes.GetFocusedRowCellValue("handle");
			// With no focused row the value is null, so the click does nothing.
			if (value == null)
				return;
			Int32 id = (Int32)value;

			SistemasExternos exec = new SistemasExternos();

			// Passes the current user's login, the configured company and the id as text, so
			// handle 42 becomes "42".
			exec.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa,
									"Trade",
									@".\Relatorios\TELBEBEX\PreOrcamento.rpt", id.ToString());
		}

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
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnVisualizarRel = new DevExpress.XtraEditors.SimpleButton();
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
			this.panelControlBarra.Controls.Add(this.btnVisualizarRel);
			this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
			this.panelControlBarra.Size = new System.Drawing.Size(691, 40);
			this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnVisualizarRel, 0);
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
			this.panelControlFiltro.Size = new System.Drawing.Size(691, 57);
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
			this.gridControlPes.Size = new System.Drawing.Size(691, 317);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(656, 5);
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
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Data";
			this.gridColumn2.FieldName = "data";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Obra";
			this.gridColumn3.FieldName = "obra";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 150;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Unidade Básica";
			this.gridColumn4.FieldName = "unidade_basica";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 150;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Cliente";
			this.gridColumn5.FieldName = "pessoa";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 200;
			// 
			// btnVisualizarRel
			// 
			this.btnVisualizarRel.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnVisualizarRel.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
			this.btnVisualizarRel.Location = new System.Drawing.Point(578, 5);
			this.btnVisualizarRel.Margin = new System.Windows.Forms.Padding(0);
			this.btnVisualizarRel.Name = "btnVisualizarRel";
			this.btnVisualizarRel.Size = new System.Drawing.Size(78, 30);
			this.btnVisualizarRel.TabIndex = 51;
			this.btnVisualizarRel.Tag = "-1";
			this.btnVisualizarRel.Text = "&Visualizar";
			this.btnVisualizarRel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnVisualizarRel.Click += new System.EventHandler(this.btnVisualizarRel_Click);
			// 
			// FormPesPreOrcamento
			// 
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(691, 414);
			this.Name = "FormPesPreOrcamento";
			this.nameForm = "FormPes";
			this.Text = "Pesquisa de Pré Orçamento";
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
