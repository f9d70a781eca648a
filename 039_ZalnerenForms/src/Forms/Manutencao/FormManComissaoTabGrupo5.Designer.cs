using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManComissaoTabGrupo5
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SpinEdit edtValorComissao;
        private System.Windows.Forms.Label lblComissao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.BindingSource bsComissaoTabGrupo5;
        private DevExpress.XtraEditors.GroupControl grpParametros;
        public DevExpress.XtraGrid.GridControl grdComissaoGrupo;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwComissaoGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirGrupo;
        public DevExpress.XtraEditors.SimpleButton btnAlterarGrupo;
        public DevExpress.XtraEditors.SimpleButton btnIncluirGrupo;
        private BindingSource bsComissaoGrupo5;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsComissaoTabGrupo5 = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtValorComissao = new DevExpress.XtraEditors.SpinEdit();
            this.lblComissao = new System.Windows.Forms.Label();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.grpParametros = new DevExpress.XtraEditors.GroupControl();
            this.grdComissaoGrupo = new DevExpress.XtraGrid.GridControl();
            this.bsComissaoGrupo5 = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwComissaoGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirGrupo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoTabGrupo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).BeginInit();
            this.grpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComissaoGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwComissaoGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(331, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(411, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 352);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(496, 2);
            this.panelControlLinhaBottom.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 354);
            this.panelControlBarra.Size = new System.Drawing.Size(496, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(496, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtValorComissao);
            this.panelControl1.Controls.Add(this.lblComissao);
            this.panelControl1.Controls.Add(this.edtDescricao);
            this.panelControl1.Controls.Add(this.lblDescricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(496, 78);
            this.panelControl1.TabIndex = 0;
            // 
            // edtValorComissao
            // 
            this.edtValorComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorComissao.Location = new System.Drawing.Point(114, 43);
            this.edtValorComissao.Name = "edtValorComissao";
            this.edtValorComissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorComissao.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtValorComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissao.Properties.EditFormat.FormatString = "N02";
            this.edtValorComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissao.Properties.Mask.EditMask = "N02";
            this.edtValorComissao.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorComissao.Size = new System.Drawing.Size(100, 20);
            this.edtValorComissao.StyleController = this.styleController;
            this.edtValorComissao.TabIndex = 3;
            // 
            // lblComissao
            // 
            this.lblComissao.AutoSize = true;
            this.lblComissao.Location = new System.Drawing.Point(12, 46);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Size = new System.Drawing.Size(96, 13);
            this.lblComissao.TabIndex = 2;
            this.lblComissao.Text = "Comissão Padrão :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(114, 17);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(329, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 21);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(63, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // grpParametros
            // 
            this.grpParametros.Controls.Add(this.grdComissaoGrupo);
            this.grpParametros.Controls.Add(this.pnlManutMovtos);
            this.grpParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParametros.Location = new System.Drawing.Point(0, 106);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(496, 246);
            this.grpParametros.TabIndex = 1;
            this.grpParametros.TabStop = true;
            this.grpParametros.Text = "Grupo";
            // 
            // grdComissaoGrupo
            // 
            this.grdComissaoGrupo.DataSource = this.bsComissaoGrupo5;
            this.grdComissaoGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdComissaoGrupo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdComissaoGrupo.Location = new System.Drawing.Point(2, 22);
            this.grdComissaoGrupo.LookAndFeel.UseWindowsXPTheme = true;
            this.grdComissaoGrupo.MainView = this.grdvwComissaoGrupo;
            this.grdComissaoGrupo.Name = "grdComissaoGrupo";
            this.grdComissaoGrupo.Size = new System.Drawing.Size(463, 222);
            this.grdComissaoGrupo.TabIndex = 2;
            this.grdComissaoGrupo.TabStop = false;
            this.grdComissaoGrupo.UseEmbeddedNavigator = true;
            this.grdComissaoGrupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwComissaoGrupo,
            this.gridView4});
            this.grdvwComissaoGrupo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwComissaoGrupo.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwComissaoGrupo.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwComissaoGrupo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwComissaoGrupo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwComissaoGrupo.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwComissaoGrupo.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwComissaoGrupo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdvwComissaoGrupo.GridControl = this.grdComissaoGrupo;
            this.grdvwComissaoGrupo.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwComissaoGrupo.Name = "grdvwComissaoGrupo";
            this.grdvwComissaoGrupo.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwComissaoGrupo.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwComissaoGrupo.OptionsBehavior.Editable = false;
            this.grdvwComissaoGrupo.OptionsMenu.EnableFooterMenu = false;
            this.grdvwComissaoGrupo.OptionsPrint.ExpandAllDetails = true;
            this.grdvwComissaoGrupo.OptionsView.ColumnAutoWidth = false;
            this.grdvwComissaoGrupo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwComissaoGrupo.OptionsView.ShowFooter = true;
            this.grdvwComissaoGrupo.OptionsView.ShowGroupedColumns = true;
            this.grdvwComissaoGrupo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "Cg5Handle.Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "Cg5Handle.Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Comissão";
            this.gridColumn3.DisplayFormat.FormatString = "{0:n02}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Comissao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdComissaoGrupo;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnExcluirGrupo);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarGrupo);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirGrupo);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutMovtos.Location = new System.Drawing.Point(465, 22);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 222);
            this.pnlManutMovtos.TabIndex = 10038;
            // 
            // btnExcluirGrupo
            // 
            this.btnExcluirGrupo.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirGrupo.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirGrupo.Name = "btnExcluirGrupo";
            this.btnExcluirGrupo.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirGrupo.TabIndex = 2;
            this.btnExcluirGrupo.Tag = "-1";
            this.btnExcluirGrupo.ToolTip = "Excluir Grupo";
            this.btnExcluirGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirGrupo.Click += new System.EventHandler(this.btnExcluirGrupo_Click);
            // 
            // btnAlterarGrupo
            // 
            this.btnAlterarGrupo.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarGrupo.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarGrupo.Name = "btnAlterarGrupo";
            this.btnAlterarGrupo.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarGrupo.TabIndex = 1;
            this.btnAlterarGrupo.Tag = "-1";
            this.btnAlterarGrupo.ToolTip = "Alterar Grupo";
            this.btnAlterarGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarGrupo.Click += new System.EventHandler(this.btnAlterarGrupo_Click);
            // 
            // btnIncluirGrupo
            // 
            this.btnIncluirGrupo.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirGrupo.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirGrupo.Name = "btnIncluirGrupo";
            this.btnIncluirGrupo.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirGrupo.TabIndex = 0;
            this.btnIncluirGrupo.Tag = "-1";
            this.btnIncluirGrupo.ToolTip = "Incluir Grupo";
            this.btnIncluirGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirGrupo.Click += new System.EventHandler(this.btnIncluirGrupo_Click);
            // 
            // FormManComissaoTabGrupo5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(496, 390);
            this.Controls.Add(this.grpParametros);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormManComissaoTabGrupo5";
            this.nameForm = "FormMan";
            this.Text = "Comissões do Grupo 5";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.grpParametros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoTabGrupo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).EndInit();
            this.grpParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdComissaoGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwComissaoGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
