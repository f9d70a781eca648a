namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPreOrcamento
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPreOrcamento));
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblUnidadeBasica = new System.Windows.Forms.Label();
            this.edtUnidadeBasica = new DevExpress.XtraEditors.TextEdit();
            this.pnlPedido = new DevExpress.XtraEditors.PanelControl();
            this.grbPedido = new DevExpress.XtraEditors.GroupControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.grdItensOrcamento = new DevExpress.XtraGrid.GridControl();
            this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPreOrcamentoItens = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItensOrcamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirItemOrcamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItemOrcamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItemOrcamento = new DevExpress.XtraEditors.SimpleButton();
            this.bsPreOrcamento = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnidadeBasica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPedido)).BeginInit();
            this.pnlPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbPedido)).BeginInit();
            this.grbPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensOrcamento)).BeginInit();
            this.cmsSalvarLayoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamentoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensOrcamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamento)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 430);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);
            this.panelControlLinhaBottom.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 432);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(790, 28);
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
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Location = new System.Drawing.Point(5, 17);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(41, 13);
            this.lblCentroCusto.TabIndex = 0;
            this.lblCentroCusto.Text = "Obra : ";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(55, 13);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCentroCusto.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(228, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 1;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new System.EventHandler(this.lkpCentroCusto_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(291, 17);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data : ";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(328, 13);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(87, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblUnidadeBasica
            // 
            this.lblUnidadeBasica.AutoSize = true;
            this.lblUnidadeBasica.Location = new System.Drawing.Point(424, 17);
            this.lblUnidadeBasica.Name = "lblUnidadeBasica";
            this.lblUnidadeBasica.Size = new System.Drawing.Size(86, 13);
            this.lblUnidadeBasica.TabIndex = 4;
            this.lblUnidadeBasica.Text = "Unidade Básica :";
            // 
            // edtUnidadeBasica
            // 
            this.edtUnidadeBasica.Location = new System.Drawing.Point(513, 13);
            this.edtUnidadeBasica.Name = "edtUnidadeBasica";
            this.edtUnidadeBasica.Properties.MaxLength = 50;
            this.edtUnidadeBasica.Size = new System.Drawing.Size(263, 20);
            this.edtUnidadeBasica.StyleController = this.styleController;
            this.edtUnidadeBasica.TabIndex = 5;
            // 
            // pnlPedido
            // 
            this.pnlPedido.Controls.Add(this.grbPedido);
            this.pnlPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPedido.Location = new System.Drawing.Point(0, 28);
            this.pnlPedido.Name = "pnlPedido";
            this.pnlPedido.Size = new System.Drawing.Size(790, 74);
            this.pnlPedido.TabIndex = 10024;
            // 
            // grbPedido
            // 
            this.grbPedido.Controls.Add(this.lblPessoa);
            this.grbPedido.Controls.Add(this.lkpPessoa);
            this.grbPedido.Controls.Add(this.lblCentroCusto);
            this.grbPedido.Controls.Add(this.lkpCentroCusto);
            this.grbPedido.Controls.Add(this.edtData);
            this.grbPedido.Controls.Add(this.lblData);
            this.grbPedido.Controls.Add(this.lblUnidadeBasica);
            this.grbPedido.Controls.Add(this.edtUnidadeBasica);
            this.grbPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbPedido.Location = new System.Drawing.Point(2, 2);
            this.grbPedido.Name = "grbPedido";
            this.grbPedido.ShowCaption = false;
            this.grbPedido.Size = new System.Drawing.Size(786, 70);
            this.grbPedido.TabIndex = 0;
            this.grbPedido.Text = "groupControl1";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 43);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPessoa.TabIndex = 6;
            this.lblPessoa.Text = "Pessoa : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(55, 39);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPessoa.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(360, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 7;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.grdItensOrcamento);
            this.pnlItens.Controls.Add(this.pnlManutItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 102);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(790, 328);
            this.pnlItens.TabIndex = 10040;
            // 
            // grdItensOrcamento
            // 
            this.grdItensOrcamento.ContextMenuStrip = this.cmsSalvarLayoutGrid;
            this.grdItensOrcamento.DataSource = this.bsPreOrcamentoItens;
            this.grdItensOrcamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensOrcamento.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItensOrcamento.Location = new System.Drawing.Point(2, 2);
            this.grdItensOrcamento.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensOrcamento.MainView = this.grdvwItensOrcamento;
            this.grdItensOrcamento.Name = "grdItensOrcamento";
            this.grdItensOrcamento.Size = new System.Drawing.Size(757, 324);
            this.grdItensOrcamento.TabIndex = 0;
            this.grdItensOrcamento.TabStop = false;
            this.grdItensOrcamento.UseEmbeddedNavigator = true;
            this.grdItensOrcamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItensOrcamento});
            // 
            // cmsSalvarLayoutGrid
            // 
            this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutDaLista,
            this.mniRestaurarLayout});
            this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
            this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(206, 48);
            // 
            // mniSalvarLayoutDaLista
            // 
            this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
            this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // grdvwItensOrcamento
            // 
            this.grdvwItensOrcamento.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensOrcamento.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItensOrcamento.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensOrcamento.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItensOrcamento.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItensOrcamento.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItensOrcamento.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItensOrcamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.grdvwItensOrcamento.GridControl = this.grdItensOrcamento;
            this.grdvwItensOrcamento.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItensOrcamento.Name = "grdvwItensOrcamento";
            this.grdvwItensOrcamento.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItensOrcamento.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItensOrcamento.OptionsBehavior.Editable = false;
            this.grdvwItensOrcamento.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItensOrcamento.OptionsView.ColumnAutoWidth = false;
            this.grdvwItensOrcamento.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItensOrcamento.OptionsView.ShowFooter = true;
            this.grdvwItensOrcamento.OptionsView.ShowGroupedColumns = true;
            this.grdvwItensOrcamento.OptionsView.ShowGroupPanel = false;
            this.grdvwItensOrcamento.DoubleClick += new System.EventHandler(this.grdvwItensOrcamento_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código ";
            this.gridColumn1.FieldName = "IteHandle.Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "ItemDescricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Complemento ";
            this.gridColumn3.FieldName = "ItemComplemento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Unidade";
            this.gridColumn4.FieldName = "UniHandle.Sigla";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Quantidade";
            this.gridColumn5.DisplayFormat.FormatString = "N03";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ItemQuant";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descrição Longa";
            this.gridColumn6.FieldName = "DescLonga";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 161;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirItemOrcamento);
            this.pnlManutItens.Controls.Add(this.btnAlterarItemOrcamento);
            this.pnlManutItens.Controls.Add(this.btnIncluirItemOrcamento);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(759, 2);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 324);
            this.pnlManutItens.TabIndex = 0;
            // 
            // btnExcluirItemOrcamento
            // 
            this.btnExcluirItemOrcamento.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirItemOrcamento.Image")));
            this.btnExcluirItemOrcamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirItemOrcamento.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirItemOrcamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItemOrcamento.Name = "btnExcluirItemOrcamento";
            this.btnExcluirItemOrcamento.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirItemOrcamento.TabIndex = 2;
            this.btnExcluirItemOrcamento.Tag = "-1";
            this.btnExcluirItemOrcamento.ToolTip = "Excluir o item do pré orçamento";
            this.btnExcluirItemOrcamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItemOrcamento.Click += new System.EventHandler(this.btnExcluirItemOrcamento_Click);
            // 
            // btnAlterarItemOrcamento
            // 
            this.btnAlterarItemOrcamento.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarItemOrcamento.Image")));
            this.btnAlterarItemOrcamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarItemOrcamento.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarItemOrcamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItemOrcamento.Name = "btnAlterarItemOrcamento";
            this.btnAlterarItemOrcamento.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarItemOrcamento.TabIndex = 1;
            this.btnAlterarItemOrcamento.Tag = "-1";
            this.btnAlterarItemOrcamento.ToolTip = "Alterar o item do pré orçamento";
            this.btnAlterarItemOrcamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItemOrcamento.Click += new System.EventHandler(this.btnAlterarItemOrcamento_Click);
            // 
            // btnIncluirItemOrcamento
            // 
            this.btnIncluirItemOrcamento.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirItemOrcamento.Image")));
            this.btnIncluirItemOrcamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirItemOrcamento.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirItemOrcamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItemOrcamento.Name = "btnIncluirItemOrcamento";
            this.btnIncluirItemOrcamento.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirItemOrcamento.TabIndex = 0;
            this.btnIncluirItemOrcamento.Tag = "-1";
            this.btnIncluirItemOrcamento.ToolTip = "Incluir item do pré orçamento";
            this.btnIncluirItemOrcamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItemOrcamento.Click += new System.EventHandler(this.btnIncluirItemOrcamento_Click);
            // 
            // FormManPreOrcamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 468);
            this.Controls.Add(this.pnlItens);
            this.Controls.Add(this.pnlPedido);
            this.Name = "FormManPreOrcamento";
            this.Text = "Pré Orçamento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManPreOrcamento_FormClosing);
            this.Shown += new System.EventHandler(this.FormManPreOrcamento_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlPedido, 0);
            this.Controls.SetChildIndex(this.pnlItens, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnidadeBasica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPedido)).EndInit();
            this.pnlPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbPedido)).EndInit();
            this.grbPedido.ResumeLayout(false);
            this.grbPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensOrcamento)).EndInit();
            this.cmsSalvarLayoutGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamentoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensOrcamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblCentroCusto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private System.Windows.Forms.Label lblUnidadeBasica;
        private DevExpress.XtraEditors.TextEdit edtUnidadeBasica;
        private DevExpress.XtraEditors.PanelControl pnlPedido;
        private DevExpress.XtraEditors.GroupControl grbPedido;
        private DevExpress.XtraEditors.PanelControl pnlItens;
        public DevExpress.XtraGrid.GridControl grdItensOrcamento;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensOrcamento;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItemOrcamento;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItemOrcamento;
        public DevExpress.XtraEditors.SimpleButton btnIncluirItemOrcamento;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private System.Windows.Forms.BindingSource bsPreOrcamento;
        private System.Windows.Forms.BindingSource bsPreOrcamentoItens;
        private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
