namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRepeticoesDoItemNoPedido
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.gpbGrid = new DevExpress.XtraEditors.GroupControl();
			this.grdItensRepetPedido = new DevExpress.XtraGrid.GridControl();
			this.bsGItensPed = new System.Windows.Forms.BindingSource(this.components);
			this.grdvwItensRepetPedido = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDescLonga = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnFSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlProduto = new DevExpress.XtraEditors.PanelControl();
			this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
			this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
			this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblItem = new DevExpress.XtraEditors.LabelControl();
			this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
			this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
			this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
			this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbGrid)).BeginInit();
			this.gpbGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItensRepetPedido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsGItensPed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwItensRepetPedido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).BeginInit();
			this.pnlProduto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			this.cmsSalvarLayoutGrid.SuspendLayout();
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
			// gpbGrid
			// 
			this.gpbGrid.Controls.Add(this.grdItensRepetPedido);
			this.gpbGrid.Controls.Add(this.pnlProduto);
			this.gpbGrid.Controls.Add(this.panelControlBarra);
			this.gpbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpbGrid.Location = new System.Drawing.Point(0, 0);
			this.gpbGrid.Name = "gpbGrid";
			this.gpbGrid.ShowCaption = false;
			this.gpbGrid.Size = new System.Drawing.Size(630, 308);
			this.gpbGrid.TabIndex = 4;
			this.gpbGrid.Text = "groupControl2";
			// 
			// grdItensRepetPedido
			// 
			this.grdItensRepetPedido.ContextMenuStrip = this.cmsSalvarLayoutGrid;
			this.grdItensRepetPedido.DataSource = this.bsGItensPed;
			this.grdItensRepetPedido.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// 
			// 
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.Append.Enabled = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.Edit.Enabled = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.Remove.Enabled = false;
			this.grdItensRepetPedido.EmbeddedNavigator.Buttons.Remove.Visible = false;
			gridLevelNode1.RelationName = "Level1";
			this.grdItensRepetPedido.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.grdItensRepetPedido.Location = new System.Drawing.Point(2, 42);
			this.grdItensRepetPedido.LookAndFeel.UseWindowsXPTheme = true;
			this.grdItensRepetPedido.MainView = this.grdvwItensRepetPedido;
			this.grdItensRepetPedido.Name = "grdItensRepetPedido";
			this.grdItensRepetPedido.Size = new System.Drawing.Size(626, 228);
			this.grdItensRepetPedido.TabIndex = 0;
			this.grdItensRepetPedido.UseEmbeddedNavigator = true;
			this.grdItensRepetPedido.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItensRepetPedido,
            this.gridView1});
			this.bsGItensPed.PositionChanged += new System.EventHandler(this.bsGItensPed_PositionChanged);
			// 
			// grdvwItensRepetPedido
			// 
			this.grdvwItensRepetPedido.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
			this.grdvwItensRepetPedido.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
			this.grdvwItensRepetPedido.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
			this.grdvwItensRepetPedido.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
			this.grdvwItensRepetPedido.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdvwItensRepetPedido.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.grdvwItensRepetPedido.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdvwItensRepetPedido.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHandle,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnDescLonga,
            this.gridColumnSubTotal,
            this.gridColumnItemDesconto,
            this.gridColumnItemTotal,
            this.gridColumnFSaldo});
			this.grdvwItensRepetPedido.GridControl = this.grdItensRepetPedido;
			this.grdvwItensRepetPedido.GroupFormat = "{0} : [#image]{1} {2}";
			this.grdvwItensRepetPedido.Name = "grdvwItensRepetPedido";
			this.grdvwItensRepetPedido.OptionsBehavior.AllowIncrementalSearch = true;
			this.grdvwItensRepetPedido.OptionsBehavior.AutoExpandAllGroups = true;
			this.grdvwItensRepetPedido.OptionsMenu.EnableFooterMenu = false;
			this.grdvwItensRepetPedido.OptionsPrint.ExpandAllDetails = true;
			this.grdvwItensRepetPedido.OptionsView.ColumnAutoWidth = false;
			this.grdvwItensRepetPedido.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvwItensRepetPedido.OptionsView.ShowFooter = true;
			this.grdvwItensRepetPedido.OptionsView.ShowGroupedColumns = true;
			this.grdvwItensRepetPedido.OptionsView.ShowGroupPanel = false;
			this.grdvwItensRepetPedido.DoubleClick += new System.EventHandler(this.grdvwItensRepetPedido_DoubleClick);
			// 
			// gridColumnHandle
			// 
			this.gridColumnHandle.Caption = "Controle";
			this.gridColumnHandle.FieldName = "Handle";
			this.gridColumnHandle.Name = "gridColumnHandle";
			this.gridColumnHandle.OptionsColumn.AllowEdit = false;
			// 
			// gridColumnItemQuant
			// 
			this.gridColumnItemQuant.Caption = "Quantidade";
			this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
			this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemQuant.FieldName = "ItemQuant";
			this.gridColumnItemQuant.Name = "gridColumnItemQuant";
			this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
			this.gridColumnItemQuant.Visible = true;
			this.gridColumnItemQuant.VisibleIndex = 0;
			this.gridColumnItemQuant.Width = 70;
			// 
			// gridColumnItemValor
			// 
			this.gridColumnItemValor.Caption = "Valor";
			this.gridColumnItemValor.DisplayFormat.FormatString = "N04";
			this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemValor.FieldName = "ItemValor";
			this.gridColumnItemValor.Name = "gridColumnItemValor";
			this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
			this.gridColumnItemValor.Visible = true;
			this.gridColumnItemValor.VisibleIndex = 1;
			this.gridColumnItemValor.Width = 90;
			// 
			// gridColumnDescLonga
			// 
			this.gridColumnDescLonga.Caption = "Descrição Longa";
			this.gridColumnDescLonga.FieldName = "DescLonga";
			this.gridColumnDescLonga.Name = "gridColumnDescLonga";
			this.gridColumnDescLonga.OptionsColumn.AllowEdit = false;
			this.gridColumnDescLonga.Visible = true;
			this.gridColumnDescLonga.VisibleIndex = 2;
			this.gridColumnDescLonga.Width = 439;
			// 
			// gridColumnSubTotal
			// 
			this.gridColumnSubTotal.Caption = "SubTotal";
			this.gridColumnSubTotal.DisplayFormat.FormatString = "N02";
			this.gridColumnSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnSubTotal.FieldName = "ItemSubtotal";
			this.gridColumnSubTotal.Name = "gridColumnSubTotal";
			this.gridColumnSubTotal.OptionsColumn.AllowEdit = false;
			this.gridColumnSubTotal.Visible = true;
			this.gridColumnSubTotal.VisibleIndex = 3;
			this.gridColumnSubTotal.Width = 90;
			// 
			// gridColumnItemDesconto
			// 
			this.gridColumnItemDesconto.Caption = "Desconto";
			this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
			this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemDesconto.FieldName = "ItemDesconto";
			this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
			this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
			this.gridColumnItemDesconto.Visible = true;
			this.gridColumnItemDesconto.VisibleIndex = 4;
			// 
			// gridColumnItemTotal
			// 
			this.gridColumnItemTotal.Caption = "Total";
			this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
			this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemTotal.FieldName = "ItemTotal";
			this.gridColumnItemTotal.Name = "gridColumnItemTotal";
			this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
			this.gridColumnItemTotal.Visible = true;
			this.gridColumnItemTotal.VisibleIndex = 5;
			this.gridColumnItemTotal.Width = 90;
			// 
			// gridColumnFSaldo
			// 
			this.gridColumnFSaldo.Caption = "Saldo";
			this.gridColumnFSaldo.DisplayFormat.FormatString = "N04";
			this.gridColumnFSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnFSaldo.FieldName = "FSaldo";
			this.gridColumnFSaldo.Name = "gridColumnFSaldo";
			this.gridColumnFSaldo.OptionsColumn.AllowEdit = false;
			this.gridColumnFSaldo.Visible = true;
			this.gridColumnFSaldo.VisibleIndex = 6;
			this.gridColumnFSaldo.Width = 70;
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.grdItensRepetPedido;
			this.gridView1.Name = "gridView1";
			// 
			// pnlProduto
			// 
			this.pnlProduto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.pnlProduto.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pnlProduto.Appearance.Options.UseBackColor = true;
			this.pnlProduto.Appearance.Options.UseForeColor = true;
			this.pnlProduto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlProduto.Controls.Add(this.edtItemValor);
			this.pnlProduto.Controls.Add(this.lblItemValor);
			this.pnlProduto.Controls.Add(this.lkpItem);
			this.pnlProduto.Controls.Add(this.lblItem);
			this.pnlProduto.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlProduto.Location = new System.Drawing.Point(2, 2);
			this.pnlProduto.Name = "pnlProduto";
			this.pnlProduto.Padding = new System.Windows.Forms.Padding(5);
			this.pnlProduto.Size = new System.Drawing.Size(626, 40);
			this.pnlProduto.TabIndex = 2;
			this.pnlProduto.TabStop = true;
			// 
			// edtItemValor
			// 
			this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtItemValor.Enabled = false;
			this.edtItemValor.Location = new System.Drawing.Point(507, 11);
			this.edtItemValor.Name = "edtItemValor";
			this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.edtItemValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
			this.edtItemValor.Properties.Appearance.Options.UseFont = true;
			this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
			this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtItemValor.Properties.EditFormat.FormatString = "N04";
			this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtItemValor.Properties.Mask.EditMask = "N04";
			this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
			this.edtItemValor.Size = new System.Drawing.Size(110, 20);
			this.edtItemValor.StyleController = this.styleController;
			this.edtItemValor.TabIndex = 0;
			this.edtItemValor.TabStop = false;
			// 
			// lblItemValor
			// 
			this.lblItemValor.Location = new System.Drawing.Point(468, 15);
			this.lblItemValor.Name = "lblItemValor";
			this.lblItemValor.Size = new System.Drawing.Size(34, 13);
			this.lblItemValor.TabIndex = 3;
			this.lblItemValor.Text = "Valor : ";
			// 
			// lkpItem
			// 
			this.lkpItem.Enabled = false;
			this.lkpItem.Location = new System.Drawing.Point(60, 11);
			this.lkpItem.Name = "lkpItem";
			this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
			this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
			this.lkpItem.Size = new System.Drawing.Size(396, 20);
			this.lkpItem.StyleController = this.styleController;
			this.lkpItem.TabIndex = 2;
			this.lkpItem.TabStop = false;
			// 
			// lblItem
			// 
			this.lblItem.Location = new System.Drawing.Point(10, 15);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(48, 13);
			this.lblItem.TabIndex = 1;
			this.lblItem.Text = "Produto : ";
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
			this.panelControlBarra.Location = new System.Drawing.Point(2, 270);
			this.panelControlBarra.Name = "panelControlBarra";
			this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlBarra.Size = new System.Drawing.Size(626, 36);
			this.panelControlBarra.TabIndex = 1;
			this.panelControlBarra.TabStop = true;
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
			this.btnConfirmar.Location = new System.Drawing.Point(384, 5);
			this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Size = new System.Drawing.Size(157, 26);
			this.btnConfirmar.TabIndex = 0;
			this.btnConfirmar.Tag = "-1";
			this.btnConfirmar.Text = "&Utilizar Valor Posicionado";
			this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnConfirmar.ToolTipTitle = "Utilizar o Valor do Item Posicionado";
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
			this.btnFechar.Location = new System.Drawing.Point(541, 5);
			this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Size = new System.Drawing.Size(80, 26);
			this.btnFechar.TabIndex = 1;
			this.btnFechar.TabStop = false;
			this.btnFechar.Tag = "-1";
			this.btnFechar.Text = "&Sair";
			this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
			// 
			// cmsSalvarLayoutGrid
			// 
			this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutDaLista,
            this.mniRestaurarLayout});
			this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
			this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(243, 70);
			// 
			// mniSalvarLayoutDaLista
			// 
			this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
			this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(242, 22);
			this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
			this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
			// 
			// mniRestaurarLayout
			// 
			this.mniRestaurarLayout.Name = "mniRestaurarLayout";
			this.mniRestaurarLayout.Size = new System.Drawing.Size(242, 22);
			this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
			this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
			// 
			// FormRepeticoesDoItemNoPedido
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(630, 308);
			this.Controls.Add(this.gpbGrid);
			this.Name = "FormRepeticoesDoItemNoPedido";
			this.Text = "Repetições do Item no Pedido";
			this.Shown += new System.EventHandler(this.FormRepeticoesDoItemNoPedido_Shown);
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbGrid)).EndInit();
			this.gpbGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdItensRepetPedido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsGItensPed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwItensRepetPedido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).EndInit();
			this.pnlProduto.ResumeLayout(false);
			this.pnlProduto.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			this.cmsSalvarLayoutGrid.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion

		private DevExpress.XtraEditors.GroupControl gpbGrid;
		public DevExpress.XtraGrid.GridControl grdItensRepetPedido;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensRepetPedido;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.PanelControl panelControlBarra;
		public DevExpress.XtraEditors.SimpleButton btnConfirmar;
		public DevExpress.XtraEditors.SimpleButton btnFechar;
		private System.Windows.Forms.BindingSource bsGItensPed;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubTotal;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
		private DevExpress.XtraEditors.PanelControl pnlProduto;
		private DevExpress.XtraEditors.LabelControl lblItem;
		private DevExpress.XtraEditors.LabelControl lblItemValor;
		public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
		public DevExpress.XtraEditors.SpinEdit edtItemValor;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnFSaldo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescLonga;
		private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
		private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
		private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
	}
}
