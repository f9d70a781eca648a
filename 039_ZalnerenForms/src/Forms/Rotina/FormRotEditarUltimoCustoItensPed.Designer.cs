namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotEditarUltimoCustoItensPed
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlItensPed = new DevExpress.XtraEditors.PanelControl();
            this.grdItensPed = new DevExpress.XtraGrid.GridControl();
            this.cmsItensPed = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItensPed = new System.Windows.Forms.BindingSource();
            this.grdvwItensPed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIteValor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnIteCustoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCustoValor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensPed)).BeginInit();
            this.pnlItensPed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensPed)).BeginInit();
            this.cmsItensPed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIteValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustoValor)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 378);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 36);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(519, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(599, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlItensPed
            // 
            this.pnlItensPed.Controls.Add(this.grdItensPed);
            this.pnlItensPed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensPed.Location = new System.Drawing.Point(0, 0);
            this.pnlItensPed.Name = "pnlItensPed";
            this.pnlItensPed.Size = new System.Drawing.Size(684, 378);
            this.pnlItensPed.TabIndex = 4;
            // 
            // grdItensPed
            // 
            this.grdItensPed.ContextMenuStrip = this.cmsItensPed;
            this.grdItensPed.DataSource = this.bsItensPed;
            this.grdItensPed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensPed.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItensPed.Location = new System.Drawing.Point(2, 2);
            this.grdItensPed.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensPed.MainView = this.grdvwItensPed;
            this.grdItensPed.Name = "grdItensPed";
            this.grdItensPed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemIteValor,
            this.repositoryItemCustoValor});
            this.grdItensPed.Size = new System.Drawing.Size(680, 374);
            this.grdItensPed.TabIndex = 2;
            this.grdItensPed.UseEmbeddedNavigator = true;
            this.grdItensPed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItensPed});
            // 
            // cmsItensPed
            // 
            this.cmsItensPed.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGrid,
            this.mniRestaurarLayout});
            this.cmsItensPed.Name = "cmsItensPed";
            this.cmsItensPed.Size = new System.Drawing.Size(206, 48);
            // 
            // mniSalvarLayoutGrid
            // 
            this.mniSalvarLayoutGrid.Name = "mniSalvarLayoutGrid";
            this.mniSalvarLayoutGrid.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGrid.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGrid.Click += new System.EventHandler(this.mniSalvarLayoutGrid_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // grdvwItensPed
            // 
            this.grdvwItensPed.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItensPed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumnIteValor,
            this.gridColumnIteCustoValor,
            this.gridColumn7,
            this.gridColumn8});
            this.grdvwItensPed.GridControl = this.grdItensPed;
            this.grdvwItensPed.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItensPed.Name = "grdvwItensPed";
            this.grdvwItensPed.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItensPed.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItensPed.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItensPed.OptionsView.ColumnAutoWidth = false;
            this.grdvwItensPed.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItensPed.OptionsView.ShowGroupedColumns = true;
            this.grdvwItensPed.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "itecodigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "itedescricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Complemento";
            this.gridColumn4.FieldName = "itecomplemento";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Descrição Longa";
            this.gridColumn9.FieldName = "desclonga";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Unidade";
            this.gridColumn5.FieldName = "iteunidade";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Qtde";
            this.gridColumn6.FieldName = "qtde";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumnIteValor
            // 
            this.gridColumnIteValor.Caption = "Valor";
            this.gridColumnIteValor.ColumnEdit = this.repositoryItemIteValor;
            this.gridColumnIteValor.DisplayFormat.FormatString = "N02";
            this.gridColumnIteValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIteValor.FieldName = "itevalor";
            this.gridColumnIteValor.Name = "gridColumnIteValor";
            this.gridColumnIteValor.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnIteValor.Visible = true;
            this.gridColumnIteValor.VisibleIndex = 7;
            // 
            // repositoryItemIteValor
            // 
            this.repositoryItemIteValor.AutoHeight = false;
            this.repositoryItemIteValor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemIteValor.DisplayFormat.FormatString = "N02";
            this.repositoryItemIteValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemIteValor.EditFormat.FormatString = "N02";
            this.repositoryItemIteValor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemIteValor.Mask.EditMask = "N02";
            this.repositoryItemIteValor.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemIteValor.Name = "repositoryItemIteValor";
            this.repositoryItemIteValor.EditValueChanged += new System.EventHandler(this.repositoryItemIteValor_EditValueChanged);
            this.repositoryItemIteValor.Click += new System.EventHandler(this.repositoryItemIteValor_Click);
            // 
            // gridColumnIteCustoValor
            // 
            this.gridColumnIteCustoValor.Caption = "Último Custo";
            this.gridColumnIteCustoValor.ColumnEdit = this.repositoryItemCustoValor;
            this.gridColumnIteCustoValor.DisplayFormat.FormatString = "N02";
            this.gridColumnIteCustoValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIteCustoValor.FieldName = "iteultimocusto";
            this.gridColumnIteCustoValor.Name = "gridColumnIteCustoValor";
            this.gridColumnIteCustoValor.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnIteCustoValor.Visible = true;
            this.gridColumnIteCustoValor.VisibleIndex = 8;
            // 
            // repositoryItemCustoValor
            // 
            this.repositoryItemCustoValor.AutoHeight = false;
            this.repositoryItemCustoValor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemCustoValor.DisplayFormat.FormatString = "N02";
            this.repositoryItemCustoValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCustoValor.EditFormat.FormatString = "N02";
            this.repositoryItemCustoValor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCustoValor.Mask.EditMask = "N02";
            this.repositoryItemCustoValor.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemCustoValor.Name = "repositoryItemCustoValor";
            this.repositoryItemCustoValor.EditValueChanged += new System.EventHandler(this.repositoryItemCustoValor_EditValueChanged);
            this.repositoryItemCustoValor.Click += new System.EventHandler(this.repositoryItemCustoValor_Click);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Percentual Acréscimo Custo";
            this.gridColumn7.DisplayFormat.FormatString = "N02";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "percentualAcrDesc";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Saldo";
            this.gridColumn8.FieldName = "itesaldo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 10;
            // 
            // FormRotEditarUltimoCustoItensPed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Controls.Add(this.pnlItensPed);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotEditarUltimoCustoItensPed";
            this.Text = "Itens do Pedido";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRotEditarUltimoCustoItensPed_FormClosing);
            this.Shown += new System.EventHandler(this.FormRotEditarUltimoCustoItensPed_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensPed)).EndInit();
            this.pnlItensPed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensPed)).EndInit();
            this.cmsItensPed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIteValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustoValor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl pnlItensPed;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensPed;
        private System.Windows.Forms.BindingSource bsItensPed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        public DevExpress.XtraGrid.GridControl grdItensPed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemIteValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteCustoValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCustoValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private System.Windows.Forms.ContextMenuStrip cmsItensPed;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    }
}
