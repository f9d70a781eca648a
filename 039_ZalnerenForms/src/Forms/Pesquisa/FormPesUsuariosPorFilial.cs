/*
 * A search screen that lists the logged-in user's branch links and changes which branch is the
 * default. BeforeLoadData limits the rows to the current login. The click handler reads the
 * focused row's handle, writes the new default through UsuarioBLL, reads the default back into
 * GlobalUsuario and reloads the grid. InitializeComponent hides the insert, edit, delete and view
 * buttons and binds four grid columns.
 */
#pragma warning disable CS0108

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;

using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Util;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesUsuariosPorFilial : Zalneren.Forms.Pesquisa.FormPes
    {
        public DevExpress.XtraEditors.SimpleButton btnAlterarFilialPadrao;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.ComponentModel.IContainer components = null;

        public FormPesUsuariosPorFilial()
        {
            InitializeComponent();
            // The key names the same "handle" field that gridColumn1 binds and the click handler
            // reads.
            this.Key = "handle";
            this.Chave = "pesusuarioporfilial";
        }
        public override void BeforeLoadData()
        {
            this.Filter = "";
            // Doubling single quotes keeps a login such as O'Neil inside the SQL literal as
            // O''Neil. A null login becomes an empty string.
            this.Filter = "FIL_USU.USUARIO = '" + (GlobalUsuario.Usuario.Login ?? "").Replace("'", "''") + "'";
        }


        #region - Alterar filial padrão do usuário

        /* -------------------------------------------------------------
         * Função.: Alterar Filial Padrao
         * ------------------------------------------------------------*/
        private void btnAlterarFilialPadrao_Click(object sender, EventArgs e)
        {
            DataRow row = (DataRow)gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                // The cast assumes the "handle" cell holds an int. Any other type throws here.
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                IList<SigFiliaisUsu> result = new UsuarioBLL().getFiliaisPorUsuario(GlobalUsuario.Usuario);
                // If the list is null, the handler exits with no message.
                if (result != null)
                {
                    if (ControlMessage.ShowMessageConfirmation("Confirma a alteração da filial padrão do usuário ?"))
                    {
                        new UsuarioBLL().AlterarFilialPadrao(result, handle);
                        
                        // Alterar filial padrão na variável GlobalUsuario
                        SigFiliais filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                        // If no default is found after the update, GlobalUsuario keeps its old
                        // branch and nothing is reloaded or shown.
                        if (filial != null)
                        {
                            GlobalUsuario.FilialPadraoUsuario = filial;

                            // The reload refreshes the "padrao" column so the grid shows the new
                            // default.
                            LoadData(handle);

                            ControlMessage.ShowMessageInformation("Filial padrão foi alterada com sucesso.");
                        }
                    }
                }
            }
        }

        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.btnAlterarFilialPadrao = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Controls.Add(this.btnAlterarFilialPadrao);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAlterarFilialPadrao, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // btnInsert
            // 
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
            this.panelControlFiltro.Size = new System.Drawing.Size(684, 57);
            // 
            // txtCarregarAuto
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
            this.gridControlPes.Size = new System.Drawing.Size(684, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(649, 5);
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
            // btnAlterarFilialPadrao
            // 
            this.btnAlterarFilialPadrao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAlterarFilialPadrao.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnAlterarFilialPadrao.Location = new System.Drawing.Point(521, 5);
            this.btnAlterarFilialPadrao.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarFilialPadrao.Name = "btnAlterarFilialPadrao";
            this.btnAlterarFilialPadrao.Size = new System.Drawing.Size(128, 30);
            this.btnAlterarFilialPadrao.TabIndex = 53;
            this.btnAlterarFilialPadrao.Tag = "-1";
            this.btnAlterarFilialPadrao.Text = "Alterar Filial Padrão";
            this.btnAlterarFilialPadrao.ToolTip = "Alterar a Filial Padrão";
            this.btnAlterarFilialPadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarFilialPadrao.Click += new System.EventHandler(this.btnAlterarFilialPadrao_Click);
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
            this.gridColumn2.FieldName = "nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 249;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Usuário";
            this.gridColumn4.FieldName = "usuario";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 173;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Padrão";
            this.gridColumn5.FieldName = "padrao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 74;
            // 
            // FormPesUsuariosPorFilial
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Name = "FormPesUsuariosPorFilial";
            this.nameForm = "FormPes";
            this.Text = "Usuários por Filiais";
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
