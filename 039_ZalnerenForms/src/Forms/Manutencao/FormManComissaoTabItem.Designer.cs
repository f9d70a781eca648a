namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManComissaoTabItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bsComissaoTabItem;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        protected DevExpress.XtraEditors.SpinEdit edtValorComissao;
        private System.Windows.Forms.Label lblComissao;

        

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

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl grpParametros;
        public DevExpress.XtraGrid.GridControl grdComissaoItem;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsComissaoTabItem = new System.Windows.Forms.BindingSource();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.edtValorComissao = new DevExpress.XtraEditors.SpinEdit();
            this.lblComissao = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grpParametros = new DevExpress.XtraEditors.GroupControl();
            this.grdComissaoItem = new DevExpress.XtraGrid.GridControl();
            this.bsComissaoItem = new System.Windows.Forms.BindingSource();
            this.grdvwComissaoItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoTabItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).BeginInit();
            this.grpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComissaoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwComissaoItem)).BeginInit();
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
            this.panelControlLinhaBottom.TabIndex = 4;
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
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 20);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(63, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(81, 17);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(329, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // edtValorComissao
            // 
            this.edtValorComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorComissao.Location = new System.Drawing.Point(81, 43);
            this.edtValorComissao.Name = "edtValorComissao";
            this.edtValorComissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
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
            this.edtValorComissao.Size = new System.Drawing.Size(110, 20);
            this.edtValorComissao.StyleController = this.styleController;
            this.edtValorComissao.TabIndex = 3;
            // 
            // lblComissao
            // 
            this.lblComissao.AutoSize = true;
            this.lblComissao.Location = new System.Drawing.Point(12, 46);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Size = new System.Drawing.Size(59, 13);
            this.lblComissao.TabIndex = 2;
            this.lblComissao.Text = "Comissão :";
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
            // grpParametros
            // 
            this.grpParametros.Controls.Add(this.grdComissaoItem);
            this.grpParametros.Controls.Add(this.pnlManutMovtos);
            this.grpParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParametros.Location = new System.Drawing.Point(0, 106);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(496, 246);
            this.grpParametros.TabIndex = 10002;
            this.grpParametros.TabStop = true;
            this.grpParametros.Text = "Itens";
            // 
            // grdComissaoItem
            // 
            this.grdComissaoItem.DataSource = this.bsComissaoItem;
            this.grdComissaoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdComissaoItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdComissaoItem.Location = new System.Drawing.Point(2, 22);
            this.grdComissaoItem.LookAndFeel.UseWindowsXPTheme = true;
            this.grdComissaoItem.MainView = this.grdvwComissaoItem;
            this.grdComissaoItem.Name = "grdComissaoItem";
            this.grdComissaoItem.Size = new System.Drawing.Size(463, 222);
            this.grdComissaoItem.TabIndex = 2;
            this.grdComissaoItem.TabStop = false;
            this.grdComissaoItem.UseEmbeddedNavigator = true;
            this.grdComissaoItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwComissaoItem,
            this.gridView4});
            // 
            // grdvwComissaoItem
            // 
            this.grdvwComissaoItem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwComissaoItem.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwComissaoItem.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwComissaoItem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwComissaoItem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwComissaoItem.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwComissaoItem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwComissaoItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdvwComissaoItem.GridControl = this.grdComissaoItem;
            this.grdvwComissaoItem.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwComissaoItem.Name = "grdvwComissaoItem";
            this.grdvwComissaoItem.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwComissaoItem.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwComissaoItem.OptionsBehavior.Editable = false;
            this.grdvwComissaoItem.OptionsMenu.EnableFooterMenu = false;
            this.grdvwComissaoItem.OptionsPrint.ExpandAllDetails = true;
            this.grdvwComissaoItem.OptionsView.ColumnAutoWidth = false;
            this.grdvwComissaoItem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwComissaoItem.OptionsView.ShowFooter = true;
            this.grdvwComissaoItem.OptionsView.ShowGroupedColumns = true;
            this.grdvwComissaoItem.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "IteHandle.Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "IteHandle.Descricao";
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
            this.gridView4.GridControl = this.grdComissaoItem;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnExcluirItens);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarItens);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirItem);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutMovtos.Location = new System.Drawing.Point(465, 22);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 222);
            this.pnlManutMovtos.TabIndex = 10038;
            // 
            // btnExcluirItens
            // 
            this.btnExcluirItens.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirItens.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItens.Name = "btnExcluirItens";
            this.btnExcluirItens.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirItens.TabIndex = 2;
            this.btnExcluirItens.Tag = "-1";
            this.btnExcluirItens.ToolTip = "Excluir Itens";
            this.btnExcluirItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExcluirItens.Click += new System.EventHandler(this.btnExcluirItens_Click);
            // 
            // btnAlterarItens
            // 
            this.btnAlterarItens.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarItens.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItens.Name = "btnAlterarItens";
            this.btnAlterarItens.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarItens.TabIndex = 1;
            this.btnAlterarItens.Tag = "-1";
            this.btnAlterarItens.ToolTip = "Alterar Itens";
            this.btnAlterarItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnAlterarItens.Click += new System.EventHandler(this.btnAlterarItens_Click);
            // 
            // btnIncluirItem
            // 
            this.btnIncluirItem.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirItem.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItem.Name = "btnIncluirItem";
            this.btnIncluirItem.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirItem.TabIndex = 0;
            this.btnIncluirItem.Tag = "-1";
            this.btnIncluirItem.ToolTip = "Incluir Itens";
            this.btnIncluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnIncluirItem.Click += new System.EventHandler(this.btnIncluirItem_Click);
            // 
            // FormManComissaoTabItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(496, 390);
            this.Controls.Add(this.grpParametros);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormManComissaoTabItem";
            this.nameForm = "FormMan";
            this.Text = "Tabela Comissão Item";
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
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoTabItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).EndInit();
            this.grpParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdComissaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwComissaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItens;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItens;
        public DevExpress.XtraEditors.SimpleButton btnIncluirItem;

        public DevExpress.XtraGrid.Views.Grid.GridView grdvwComissaoItem;
        private System.Windows.Forms.BindingSource bsComissaoItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
