/*
 * Lets the user pick a database connection from a grid that is filled with
 * AppConfig.getListConexoesBD when the form is shown. The Selecionar button, a double-click and
 * Enter on the grid all just close the form. The FormClosing handler then passes the grid's
 * current row to AppConfig.atualizarConexaoBanco. Because this write happens on closing, every way
 * of closing the window, including the title-bar close, stores whichever row is current.
 */
using Zalneren.BLL;
using Zalneren.Forms.Properties;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public class FormSelecionarConexaoBanco : FormBase
    {
        #region Componentes
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSelecionar;

        public DevExpress.XtraGrid.GridControl grdConexoes;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwConexoes;
        public System.Windows.Forms.BindingSource bsConexoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNomeConexao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdConexao;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FormSelecionarConexaoBanco()
        {
            InitializeComponent();
        }

        #region Eventos
        private void FormSelecionarConexaoBanco_Shown(object sender, EventArgs e)
        {
            // The list is loaded in Shown rather than in the constructor, so it is read when the
            // form is first displayed.
            bsConexoes.DataSource = AppConfig.getListConexoesBD();
            grdConexoes.DataSource = bsConexoes;
            grdConexoes.Focus();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdConexoes_DoubleClick(object sender, EventArgs e)
        {
            // Null sender and args are passed because the click handler does not use them.
            btnSelecionar_Click(null, null);
        }

        private void grdConexoes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSelecionar_Click(null, null);
        }
        #endregion

        private void FormSelecionarConexaoBanco_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Current is null when the list is empty, so the is check skips the update and nothing
            // is stored.
            if (bsConexoes.Current is ConexaoBanco)
            {
                bool nResult = AppConfig.atualizarConexaoBanco("", (bsConexoes.Current as ConexaoBanco).IdConexao, (bsConexoes.Current as ConexaoBanco).NomeConexao, (bsConexoes.Current as ConexaoBanco).Servidor, (bsConexoes.Current as ConexaoBanco).Banco, (bsConexoes.Current as ConexaoBanco).Usuario_Caminho, (bsConexoes.Current as ConexaoBanco).Senha, (bsConexoes.Current as ConexaoBanco).Timeout);
            }
        }

        #region Metodos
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.grdConexoes = new DevExpress.XtraGrid.GridControl();
            this.bsConexoes = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwConexoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNomeConexao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdConexao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConexoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConexoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwConexoes)).BeginInit();
            this.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSelecionar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlBarra.Location = new System.Drawing.Point(355, 0);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(106, 366);
            this.panelControlBarra.TabIndex = 10;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionar.Appearance.Options.UseFont = true;
            this.btnSelecionar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSelecionar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSelecionar.Location = new System.Drawing.Point(5, 5);
            this.btnSelecionar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(96, 47);
            this.btnSelecionar.TabIndex = 0;
            this.btnSelecionar.Tag = "-1";
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.ToolTip = "Selecionar a conexão de banco";
            this.btnSelecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // grdConexoes
            // 
            this.grdConexoes.DataSource = this.bsConexoes;
            this.grdConexoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConexoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdConexoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdConexoes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdConexoes.Location = new System.Drawing.Point(0, 0);
            this.grdConexoes.LookAndFeel.UseWindowsXPTheme = true;
            this.grdConexoes.MainView = this.grdvwConexoes;
            this.grdConexoes.Name = "grdConexoes";
            this.grdConexoes.Size = new System.Drawing.Size(355, 366);
            this.grdConexoes.TabIndex = 11;
            this.grdConexoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwConexoes});
            this.grdConexoes.DoubleClick += new System.EventHandler(this.grdConexoes_DoubleClick);
            this.grdConexoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdConexoes_KeyDown);
            // 
            // grdvwConexoes
            // 
            this.grdvwConexoes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwConexoes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwConexoes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwConexoes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwConexoes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwConexoes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwConexoes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwConexoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNomeConexao,
            this.gridColumnIdConexao});
            this.grdvwConexoes.GridControl = this.grdConexoes;
            this.grdvwConexoes.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwConexoes.Name = "grdvwConexoes";
            this.grdvwConexoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwConexoes.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwConexoes.OptionsMenu.EnableFooterMenu = false;
            this.grdvwConexoes.OptionsPrint.ExpandAllDetails = true;
            this.grdvwConexoes.OptionsView.ShowColumnHeaders = false;
            this.grdvwConexoes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwConexoes.OptionsView.ShowGroupedColumns = true;
            this.grdvwConexoes.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNomeConexao
            // 
            this.gridColumnNomeConexao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnNomeConexao.AppearanceCell.Options.UseFont = true;
            this.gridColumnNomeConexao.Caption = "Nome Conexão";
            this.gridColumnNomeConexao.FieldName = "NomeConexao";
            this.gridColumnNomeConexao.Name = "gridColumnNomeConexao";
            this.gridColumnNomeConexao.OptionsColumn.AllowEdit = false;
            this.gridColumnNomeConexao.Visible = true;
            this.gridColumnNomeConexao.VisibleIndex = 0;
            this.gridColumnNomeConexao.Width = 269;
            // 
            // gridColumnIdConexao
            // 
            this.gridColumnIdConexao.Caption = "Id";
            this.gridColumnIdConexao.FieldName = "IdConexao";
            this.gridColumnIdConexao.Name = "gridColumnIdConexao";
            this.gridColumnIdConexao.OptionsColumn.AllowEdit = false;
            this.gridColumnIdConexao.Visible = true;
            this.gridColumnIdConexao.VisibleIndex = 1;
            this.gridColumnIdConexao.Width = 50;
            // 
            // FormSelecionarConexaoBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(461, 366);
            this.Controls.Add(this.grdConexoes);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormSelecionarConexaoBanco";
            this.Text = "Selecionar a Conexão";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSelecionarConexaoBanco_FormClosing);
            this.Shown += new System.EventHandler(this.FormSelecionarConexaoBanco_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdConexoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConexoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwConexoes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
