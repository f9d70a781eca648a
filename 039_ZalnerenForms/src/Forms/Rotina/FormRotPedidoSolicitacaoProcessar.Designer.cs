namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotPedidoSolicitacaoProcessar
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gpbPedidoCompra = new DevExpress.XtraEditors.GroupControl();
            this.lblSubItem = new DevExpress.XtraEditors.LabelControl();
            this.cbbSubItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gpbItensPedido = new DevExpress.XtraEditors.GroupControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnGipHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdAtendidaEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdSolicitar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCustoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescLonga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalSolicitar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlOpcoes = new DevExpress.XtraEditors.PanelControl();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.edtTotPedCompra = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotPedidoCompra = new DevExpress.XtraEditors.LabelControl();
            this.bsSolicitacaoItens = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedidoCompra)).BeginInit();
            this.gpbPedidoCompra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).BeginInit();
            this.gpbItensPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsSalvarLayoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).BeginInit();
            this.pnlOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPedCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSolicitacaoItens)).BeginInit();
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
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControlBarra.Controls.Add(this.btnGerar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 526);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 42);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.TabStop = true;
            // 
            // btnGerar
            // 
            this.btnGerar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerar.Appearance.Options.UseFont = true;
            this.btnGerar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnGerar.Location = new System.Drawing.Point(625, 5);
            this.btnGerar.Margin = new System.Windows.Forms.Padding(0);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(80, 32);
            this.btnGerar.TabIndex = 0;
            this.btnGerar.Tag = "-1";
            this.btnGerar.Text = "&Gerar";
            this.btnGerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnCancelar.Location = new System.Drawing.Point(705, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 32);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gpbPedidoCompra
            // 
            this.gpbPedidoCompra.Controls.Add(this.lblSubItem);
            this.gpbPedidoCompra.Controls.Add(this.cbbSubItem);
            this.gpbPedidoCompra.Controls.Add(this.lkpPessoa);
            this.gpbPedidoCompra.Controls.Add(this.lblPessoa);
            this.gpbPedidoCompra.Controls.Add(this.lkpFilial);
            this.gpbPedidoCompra.Controls.Add(this.lblFilial);
            this.gpbPedidoCompra.Controls.Add(this.lkpCondicao);
            this.gpbPedidoCompra.Controls.Add(this.lblCondicao);
            this.gpbPedidoCompra.Controls.Add(this.lkpTipoPedido);
            this.gpbPedidoCompra.Controls.Add(this.labelControl3);
            this.gpbPedidoCompra.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbPedidoCompra.Location = new System.Drawing.Point(0, 0);
            this.gpbPedidoCompra.Name = "gpbPedidoCompra";
            this.gpbPedidoCompra.Size = new System.Drawing.Size(790, 107);
            this.gpbPedidoCompra.TabIndex = 51;
            this.gpbPedidoCompra.Text = "Informações para o Pedido de Compra";
            // 
            // lblSubItem
            // 
            this.lblSubItem.Location = new System.Drawing.Point(12, 83);
            this.lblSubItem.Name = "lblSubItem";
            this.lblSubItem.Size = new System.Drawing.Size(50, 13);
            this.lblSubItem.TabIndex = 16;
            this.lblSubItem.Text = "SubItem : ";
            // 
            // cbbSubItem
            // 
            this.cbbSubItem.Location = new System.Drawing.Point(83, 79);
            this.cbbSubItem.Name = "cbbSubItem";
            this.cbbSubItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSubItem.Properties.ImmediatePopup = true;
            this.cbbSubItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbSubItem.Size = new System.Drawing.Size(696, 20);
            this.cbbSubItem.TabIndex = 17;
            this.cbbSubItem.ToolTip = "Descrições longas utilizadas nos itens do pedido";
            this.cbbSubItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbbSubItem.Leave += new System.EventHandler(this.cbbSubItem_Leave);
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(83, 55);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(301, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 13;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 59);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(65, 13);
            this.lblPessoa.TabIndex = 12;
            this.lblPessoa.Text = "Fornecedor : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(83, 31);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(301, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 9;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 35);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 8;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(461, 55);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "", null, null, true)});
            this.lkpCondicao.Size = new System.Drawing.Size(318, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 15;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(390, 59);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 14;
            this.lblCondicao.Text = "Condição :";
            // 
            // lkpTipoPedido
            // 
            this.lkpTipoPedido.Location = new System.Drawing.Point(461, 31);
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpTipoPedido.Size = new System.Drawing.Size(318, 20);
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.TabIndex = 11;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(390, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Tipo Pedido  : ";
            // 
            // gpbItensPedido
            // 
            this.gpbItensPedido.Controls.Add(this.grdItens);
            this.gpbItensPedido.Controls.Add(this.pnlOpcoes);
            this.gpbItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensPedido.Location = new System.Drawing.Point(0, 107);
            this.gpbItensPedido.Name = "gpbItensPedido";
            this.gpbItensPedido.ShowCaption = false;
            this.gpbItensPedido.Size = new System.Drawing.Size(790, 419);
            this.gpbItensPedido.TabIndex = 52;
            this.gpbItensPedido.Text = "groupControl2";
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsSalvarLayoutGrid;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdItens.Location = new System.Drawing.Point(2, 2);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc});
            this.grdItens.Size = new System.Drawing.Size(786, 380);
            this.grdItens.TabIndex = 0;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsSalvarLayoutGrid
            // 
            this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutDaLista,
            this.mniRestaurarLayout,
            this.toolStripSeparator1,
            this.mniExportarExcel});
            this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
            this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(267, 76);
            // 
            // mniSalvarLayoutDaLista
            // 
            this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
            this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(266, 22);
            this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(266, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(263, 6);
            // 
            // mniExportarExcel
            // 
            this.mniExportarExcel.Name = "mniExportarExcel";
            this.mniExportarExcel.Size = new System.Drawing.Size(266, 22);
            this.mniExportarExcel.Text = "Exportar Exportar para Excel";
            this.mniExportarExcel.Click += new System.EventHandler(this.mniExportarExcel_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnGipHandle,
            this.gridColumnItem,
            this.gridColumnDescricao,
            this.gridColumnComplemento,
            this.gridColumnUnidade,
            this.gridColumnQuantidade,
            this.gridColumnQtdAtendidaEstoque,
            this.gridColumnQtdSolicitar,
            this.gridColumnValor,
            this.gridColumnCustoValor,
            this.gridColumnDescLonga,
            this.gridColumnTotalSolicitar,
            this.gridColumnIteHandle});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupedColumns = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.Caption = " ";
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 31;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.CheckStateChanged += new System.EventHandler(this.chkAuxProc_CheckStateChanged);
            // 
            // gridColumnGipHandle
            // 
            this.gridColumnGipHandle.Caption = "Controle";
            this.gridColumnGipHandle.FieldName = "Handle";
            this.gridColumnGipHandle.Name = "gridColumnGipHandle";
            this.gridColumnGipHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnGipHandle.Visible = true;
            this.gridColumnGipHandle.VisibleIndex = 1;
            this.gridColumnGipHandle.Width = 52;
            // 
            // gridColumnItem
            // 
            this.gridColumnItem.Caption = "Item";
            this.gridColumnItem.FieldName = "IteHandle.Codigo";
            this.gridColumnItem.Name = "gridColumnItem";
            this.gridColumnItem.OptionsColumn.AllowEdit = false;
            this.gridColumnItem.Visible = true;
            this.gridColumnItem.VisibleIndex = 2;
            this.gridColumnItem.Width = 100;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.Caption = "Descrição";
            this.gridColumnDescricao.FieldName = "IteHandle.Descricao";
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 3;
            this.gridColumnDescricao.Width = 200;
            // 
            // gridColumnComplemento
            // 
            this.gridColumnComplemento.Caption = "Complemento";
            this.gridColumnComplemento.FieldName = "IteHandle.Complemento";
            this.gridColumnComplemento.Name = "gridColumnComplemento";
            this.gridColumnComplemento.OptionsColumn.AllowEdit = false;
            this.gridColumnComplemento.Visible = true;
            this.gridColumnComplemento.VisibleIndex = 4;
            this.gridColumnComplemento.Width = 150;
            // 
            // gridColumnUnidade
            // 
            this.gridColumnUnidade.Caption = "Und";
            this.gridColumnUnidade.FieldName = "IteHandle.UniHandle.Sigla";
            this.gridColumnUnidade.Name = "gridColumnUnidade";
            this.gridColumnUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnUnidade.Visible = true;
            this.gridColumnUnidade.VisibleIndex = 5;
            this.gridColumnUnidade.Width = 29;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.DisplayFormat.FormatString = "N03";
            this.gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidade.FieldName = "Quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 6;
            this.gridColumnQuantidade.Width = 68;
            // 
            // gridColumnQtdAtendidaEstoque
            // 
            this.gridColumnQtdAtendidaEstoque.Caption = "Qtd Atendida Estoque";
            this.gridColumnQtdAtendidaEstoque.DisplayFormat.FormatString = "N03";
            this.gridColumnQtdAtendidaEstoque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtdAtendidaEstoque.FieldName = "QuantidadeAtendidaEstoque";
            this.gridColumnQtdAtendidaEstoque.Name = "gridColumnQtdAtendidaEstoque";
            this.gridColumnQtdAtendidaEstoque.OptionsColumn.AllowEdit = false;
            this.gridColumnQtdAtendidaEstoque.Visible = true;
            this.gridColumnQtdAtendidaEstoque.VisibleIndex = 7;
            this.gridColumnQtdAtendidaEstoque.Width = 97;
            // 
            // gridColumnQtdSolicitar
            // 
            this.gridColumnQtdSolicitar.Caption = "Qtd Solicitar";
            this.gridColumnQtdSolicitar.DisplayFormat.FormatString = "N03";
            this.gridColumnQtdSolicitar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtdSolicitar.FieldName = "_QuantidadeSolicitar";
            this.gridColumnQtdSolicitar.Name = "gridColumnQtdSolicitar";
            this.gridColumnQtdSolicitar.OptionsColumn.AllowEdit = false;
            this.gridColumnQtdSolicitar.Visible = true;
            this.gridColumnQtdSolicitar.VisibleIndex = 8;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N04";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "Valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.OptionsColumn.AllowEdit = false;
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 9;
            // 
            // gridColumnCustoValor
            // 
            this.gridColumnCustoValor.Caption = "Último Custo";
            this.gridColumnCustoValor.DisplayFormat.FormatString = "N04";
            this.gridColumnCustoValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCustoValor.FieldName = "CustoValor";
            this.gridColumnCustoValor.Name = "gridColumnCustoValor";
            this.gridColumnCustoValor.Visible = true;
            this.gridColumnCustoValor.VisibleIndex = 12;
            // 
            // gridColumnDescLonga
            // 
            this.gridColumnDescLonga.Caption = "Descrição Longa";
            this.gridColumnDescLonga.FieldName = "IteHandle.DescLonga";
            this.gridColumnDescLonga.Name = "gridColumnDescLonga";
            this.gridColumnDescLonga.OptionsColumn.AllowEdit = false;
            this.gridColumnDescLonga.Visible = true;
            this.gridColumnDescLonga.VisibleIndex = 10;
            this.gridColumnDescLonga.Width = 100;
            // 
            // gridColumnTotalSolicitar
            // 
            this.gridColumnTotalSolicitar.Caption = "Total Solicitar";
            this.gridColumnTotalSolicitar.DisplayFormat.FormatString = "N02";
            this.gridColumnTotalSolicitar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotalSolicitar.FieldName = "_TotalSolicitar";
            this.gridColumnTotalSolicitar.Name = "gridColumnTotalSolicitar";
            this.gridColumnTotalSolicitar.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalSolicitar.Visible = true;
            this.gridColumnTotalSolicitar.VisibleIndex = 11;
            // 
            // gridColumnIteHandle
            // 
            this.gridColumnIteHandle.Caption = "IteHandle";
            this.gridColumnIteHandle.FieldName = "IteHandle.Handle";
            this.gridColumnIteHandle.Name = "gridColumnIteHandle";
            this.gridColumnIteHandle.OptionsColumn.AllowEdit = false;
            // 
            // pnlOpcoes
            // 
            this.pnlOpcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOpcoes.Controls.Add(this.btnTodos);
            this.pnlOpcoes.Controls.Add(this.btnNenhum);
            this.pnlOpcoes.Controls.Add(this.edtTotPedCompra);
            this.pnlOpcoes.Controls.Add(this.lblTotPedidoCompra);
            this.pnlOpcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOpcoes.Location = new System.Drawing.Point(2, 382);
            this.pnlOpcoes.Name = "pnlOpcoes";
            this.pnlOpcoes.Size = new System.Drawing.Size(786, 35);
            this.pnlOpcoes.TabIndex = 2;
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(39, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(37, 31);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar Todos";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(2, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(37, 31);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar Todos";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // edtTotPedCompra
            // 
            this.edtTotPedCompra.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotPedCompra.Location = new System.Drawing.Point(140, 8);
            this.edtTotPedCompra.Name = "edtTotPedCompra";
            this.edtTotPedCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtTotPedCompra.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotPedCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPedCompra.Properties.EditFormat.FormatString = "N02";
            this.edtTotPedCompra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPedCompra.Properties.Mask.EditMask = "N02";
            this.edtTotPedCompra.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotPedCompra.Properties.ReadOnly = true;
            this.edtTotPedCompra.Size = new System.Drawing.Size(95, 20);
            this.edtTotPedCompra.StyleController = this.styleController;
            this.edtTotPedCompra.TabIndex = 71;
            this.edtTotPedCompra.TabStop = false;
            this.edtTotPedCompra.ToolTip = "Total da Solicitação (Quantidade * Último Custo)";
            this.edtTotPedCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotPedidoCompra
            // 
            this.lblTotPedidoCompra.Location = new System.Drawing.Point(102, 12);
            this.lblTotPedidoCompra.Name = "lblTotPedidoCompra";
            this.lblTotPedidoCompra.Size = new System.Drawing.Size(34, 13);
            this.lblTotPedidoCompra.TabIndex = 10;
            this.lblTotPedidoCompra.Text = "Total : ";
            // 
            // FormRotPedidoSolicitacaoProcessar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.gpbItensPedido);
            this.Controls.Add(this.gpbPedidoCompra);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotPedidoSolicitacaoProcessar";
            this.nameForm = "FormBase";
            this.Text = "Gerar Pedido de Compra";
            this.Shown += new System.EventHandler(this.FormRotPedidoSolicitacaoProcessar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedidoCompra)).EndInit();
            this.gpbPedidoCompra.ResumeLayout(false);
            this.gpbPedidoCompra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).EndInit();
            this.gpbItensPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsSalvarLayoutGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).EndInit();
            this.pnlOpcoes.ResumeLayout(false);
            this.pnlOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPedCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSolicitacaoItens)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnGerar;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.GroupControl gpbPedidoCompra;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicao;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl gpbItensPedido;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGipHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCustoValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescLonga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteHandle;
        public DevExpress.XtraEditors.PanelControl pnlOpcoes;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SpinEdit edtTotPedCompra;
        private DevExpress.XtraEditors.LabelControl lblTotPedidoCompra;
        private System.Windows.Forms.BindingSource bsSolicitacaoItens;
        private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniExportarExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdAtendidaEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdSolicitar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalSolicitar;
        private DevExpress.XtraEditors.LabelControl lblSubItem;
        private DevExpress.XtraEditors.ComboBoxEdit cbbSubItem;
    }
}
