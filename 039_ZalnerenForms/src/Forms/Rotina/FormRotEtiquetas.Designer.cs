namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotEtiquetas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotEtiquetas));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.grpFiltros = new DevExpress.XtraEditors.GroupControl();
            this.lkpPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPedido = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.lkpNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNota = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreparar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdEtiqueta = new DevExpress.XtraGrid.GridControl();
            this.cmsGridEtiqueta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarGridPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarGridPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.bsEtiqueta = new System.Windows.Forms.BindingSource(this.components);
            this.grdwEtiqueta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkMarcado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Observacao = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quantidade = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.grpGrid = new DevExpress.XtraEditors.GroupControl();
            this.pnlBotoesEtiquetas = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirEtiqueta = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).BeginInit();
            this.grpFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEtiqueta)).BeginInit();
            this.cmsGridEtiqueta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEtiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdwEtiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Observacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Quantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesEtiquetas)).BeginInit();
            this.pnlBotoesEtiquetas.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 553);
            this.panelControlBarra.Size = new System.Drawing.Size(792, 36);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(757, 5);
            this.btnClose.TabIndex = 1;
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.TabIndex = 0;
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
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.lkpPedido);
            this.grpFiltros.Controls.Add(this.lblPedido);
            this.grpFiltros.Controls.Add(this.edtDataFinal);
            this.grpFiltros.Controls.Add(this.lblDataFinal);
            this.grpFiltros.Controls.Add(this.edtDataInicial);
            this.grpFiltros.Controls.Add(this.lblDataInicial);
            this.grpFiltros.Controls.Add(this.lkpNota);
            this.grpFiltros.Controls.Add(this.lblNota);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.rdgTipo);
            this.grpFiltros.Controls.Add(this.lblFilial);
            this.grpFiltros.Controls.Add(this.lkpFilial);
            this.grpFiltros.Controls.Add(this.btnLimpar);
            this.grpFiltros.Controls.Add(this.btnPreparar);
            this.grpFiltros.Controls.Add(this.labelControl2);
            this.grpFiltros.Controls.Add(this.edtItemQuant);
            this.grpFiltros.Controls.Add(this.lblItem);
            this.grpFiltros.Controls.Add(this.lkpItem);
            this.grpFiltros.Controls.Add(this.lblPreco);
            this.grpFiltros.Controls.Add(this.cbbPreco);
            this.grpFiltros.Controls.Add(this.lblTabela);
            this.grpFiltros.Controls.Add(this.lkpTabela);
            this.grpFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFiltros.Location = new System.Drawing.Point(0, 0);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(792, 154);
            this.grpFiltros.TabIndex = 0;
            // 
            // lkpPedido
            // 
            this.lkpPedido.Location = new System.Drawing.Point(50, 127);
            this.lkpPedido.Name = "lkpPedido";
            this.lkpPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPedido.Properties.ReadOnly = true;
            this.lkpPedido.Size = new System.Drawing.Size(572, 20);
            this.lkpPedido.StyleController = this.styleController;
            this.lkpPedido.TabIndex = 9;
            this.lkpPedido.ToolTip = "Informar o Pedido";
            this.lkpPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPedido_ButtonClick);
            this.lkpPedido.Leave += new System.EventHandler(this.lkpPedido_Leave);
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(8, 130);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(36, 13);
            this.lblPedido.TabIndex = 20;
            this.lblPedido.Text = "Pedido:";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(694, 51);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Properties.ReadOnly = true;
            this.edtDataFinal.Size = new System.Drawing.Size(83, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            this.edtDataFinal.TabStop = false;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(631, 55);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(55, 13);
            this.lblDataFinal.TabIndex = 5;
            this.lblDataFinal.Text = "Data Final :";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(539, 51);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Properties.ReadOnly = true;
            this.edtDataInicial.Size = new System.Drawing.Size(83, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 4;
            this.edtDataInicial.TabStop = false;
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(473, 55);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(60, 13);
            this.lblDataInicial.TabIndex = 8;
            this.lblDataInicial.Text = "Data Inicial :";
            // 
            // lkpNota
            // 
            this.lkpNota.Location = new System.Drawing.Point(50, 101);
            this.lkpNota.Name = "lkpNota";
            this.lkpNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpNota.Size = new System.Drawing.Size(572, 20);
            this.lkpNota.StyleController = this.styleController;
            this.lkpNota.TabIndex = 8;
            this.lkpNota.ToolTip = "Informar a nota";
            this.lkpNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpNota_ButtonClick);
            this.lkpNota.Leave += new System.EventHandler(this.lkpNota_Leave);
            // 
            // lblNota
            // 
            this.lblNota.Location = new System.Drawing.Point(12, 105);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(27, 13);
            this.lblNota.TabIndex = 16;
            this.lblNota.Text = "Nota:";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(12, 55);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(30, 13);
            this.lblTipo.TabIndex = 6;
            this.lblTipo.Text = "Tipo : ";
            // 
            // rdgTipo
            // 
            this.rdgTipo.EditValue = "2. Nota";
            this.rdgTipo.Location = new System.Drawing.Point(50, 50);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 4;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1. Item", "1. Item"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2. Nota", "2. Nota"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3. Data Alteração Item", "3. Dt. Alt. Item"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4. Pedidos", "4. Pedidos")});
            this.rdgTipo.Size = new System.Drawing.Size(417, 23);
            this.rdgTipo.TabIndex = 3;
            this.rdgTipo.EditValueChanged += new System.EventHandler(this.rdgTipo_EditValueChanged);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 30);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(50, 26);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(316, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 0;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Location = new System.Drawing.Point(705, 127);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(72, 20);
            this.btnLimpar.TabIndex = 11;
            this.btnLimpar.Text = "&Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnPreparar
            // 
            this.btnPreparar.Location = new System.Drawing.Point(628, 127);
            this.btnPreparar.Name = "btnPreparar";
            this.btnPreparar.Size = new System.Drawing.Size(72, 20);
            this.btnPreparar.TabIndex = 10;
            this.btnPreparar.Text = "&Preparar";
            this.btnPreparar.Click += new System.EventHandler(this.btnPreparar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(473, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Quantidade :";
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(539, 77);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N00";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N00";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.IsFloatValue = false;
            this.edtItemQuant.Properties.Mask.EditMask = "N00";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemQuant.Properties.ReadOnly = true;
            this.edtItemQuant.Size = new System.Drawing.Size(83, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 7;
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 81);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 12;
            this.lblItem.Text = "Item : ";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(50, 77);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Properties.ReadOnly = true;
            this.lkpItem.Size = new System.Drawing.Size(417, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 6;
            this.lkpItem.TabStop = false;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(684, 30);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 3;
            this.lblPreco.Text = "Preço :";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(724, 26);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(53, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 2;
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(372, 30);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(36, 13);
            this.lblTabela.TabIndex = 2;
            this.lblTabela.Text = "Tabela:";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(414, 26);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTabela.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(264, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 1;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // grdEtiqueta
            // 
            this.grdEtiqueta.ContextMenuStrip = this.cmsGridEtiqueta;
            this.grdEtiqueta.DataSource = this.bsEtiqueta;
            this.grdEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdEtiqueta.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdEtiqueta.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdEtiqueta.Location = new System.Drawing.Point(2, 2);
            this.grdEtiqueta.LookAndFeel.UseWindowsXPTheme = true;
            this.grdEtiqueta.MainView = this.grdwEtiqueta;
            this.grdEtiqueta.Name = "grdEtiqueta";
            this.grdEtiqueta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkMarcado,
            this.Observacao,
            this.Quantidade});
            this.grdEtiqueta.Size = new System.Drawing.Size(788, 363);
            this.grdEtiqueta.TabIndex = 0;
            this.grdEtiqueta.UseEmbeddedNavigator = true;
            this.grdEtiqueta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdwEtiqueta});
            // 
            // cmsGridEtiqueta
            // 
            this.cmsGridEtiqueta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridPedidos,
            this.mniRestaurarGridPedidos,
            this.toolStripMenuItem2});
            this.cmsGridEtiqueta.Name = "contextMenuStrip1";
            this.cmsGridEtiqueta.Size = new System.Drawing.Size(206, 54);
            // 
            // mniSalvarGridPedidos
            // 
            this.mniSalvarGridPedidos.Name = "mniSalvarGridPedidos";
            this.mniSalvarGridPedidos.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridPedidos.Text = "Salvar Layout da Lista";
            this.mniSalvarGridPedidos.Click += new System.EventHandler(this.mniSalvarGridPedidos_Click);
            // 
            // mniRestaurarGridPedidos
            // 
            this.mniRestaurarGridPedidos.Name = "mniRestaurarGridPedidos";
            this.mniRestaurarGridPedidos.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridPedidos.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridPedidos.Click += new System.EventHandler(this.mniRestaurarGridPedidos_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // grdwEtiqueta
            // 
            this.grdwEtiqueta.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdwEtiqueta.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdwEtiqueta.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdwEtiqueta.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdwEtiqueta.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdwEtiqueta.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdwEtiqueta.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdwEtiqueta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumnHandle,
            this.gridColumn9,
            this.gridColumn8});
            this.grdwEtiqueta.GridControl = this.grdEtiqueta;
            this.grdwEtiqueta.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdwEtiqueta.Name = "grdwEtiqueta";
            this.grdwEtiqueta.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdwEtiqueta.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdwEtiqueta.OptionsMenu.EnableFooterMenu = false;
            this.grdwEtiqueta.OptionsPrint.ExpandAllDetails = true;
            this.grdwEtiqueta.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdwEtiqueta.OptionsView.ShowFooter = true;
            this.grdwEtiqueta.OptionsView.ShowGroupedColumns = true;
            this.grdwEtiqueta.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = " ";
            this.gridColumn7.ColumnEdit = this.chkMarcado;
            this.gridColumn7.FieldName = "Marcado";
            this.gridColumn7.MinWidth = 10;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 29;
            // 
            // chkMarcado
            // 
            this.chkMarcado.AutoHeight = false;
            this.chkMarcado.Name = "chkMarcado";
            this.chkMarcado.CheckStateChanged += new System.EventHandler(this.chkMarcado_CheckStateChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Barra";
            this.gridColumn2.FieldName = "Barra";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "Descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Preço 1";
            this.gridColumn4.DisplayFormat.FormatString = "N02";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "Preco1";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 46;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Complemento";
            this.gridColumn5.FieldName = "Complemento";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 184;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Unidade";
            this.gridColumn6.FieldName = "Unidade";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "gridColumn8";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Observação";
            this.gridColumn9.ColumnEdit = this.Observacao;
            this.gridColumn9.FieldName = "Observacao";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // Observacao
            // 
            this.Observacao.AutoHeight = false;
            this.Observacao.Name = "Observacao";
            this.Observacao.Leave += new System.EventHandler(this.Observacao_Leave);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Quantidade";
            this.gridColumn8.ColumnEdit = this.Quantidade;
            this.gridColumn8.FieldName = "Quantidade";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // Quantidade
            // 
            this.Quantidade.AutoHeight = false;
            this.Quantidade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Quantidade.Name = "Quantidade";
            this.Quantidade.Leave += new System.EventHandler(this.Quantidade_Leave_1);
            // 
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.grdEtiqueta);
            this.grpGrid.Controls.Add(this.pnlBotoesEtiquetas);
            this.grpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGrid.Location = new System.Drawing.Point(0, 154);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.ShowCaption = false;
            this.grpGrid.Size = new System.Drawing.Size(792, 399);
            this.grpGrid.TabIndex = 10004;
            this.grpGrid.Text = "groupControl1";
            // 
            // pnlBotoesEtiquetas
            // 
            this.pnlBotoesEtiquetas.Controls.Add(this.btnImprimir);
            this.pnlBotoesEtiquetas.Controls.Add(this.btnExcluirEtiqueta);
            this.pnlBotoesEtiquetas.Controls.Add(this.btnNenhum);
            this.pnlBotoesEtiquetas.Controls.Add(this.btnTodos);
            this.pnlBotoesEtiquetas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoesEtiquetas.Location = new System.Drawing.Point(2, 365);
            this.pnlBotoesEtiquetas.Name = "pnlBotoesEtiquetas";
            this.pnlBotoesEtiquetas.Size = new System.Drawing.Size(788, 32);
            this.pnlBotoesEtiquetas.TabIndex = 1;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnImprimir.Location = new System.Drawing.Point(608, 2);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(89, 28);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Tag = "-1";
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.ToolTip = "Imprimir etiquetas (relatório REL_ETIQUETA definido no menu \"Configurações | Relatórios | Parâmetros de Configuração\")";
            this.btnImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnExcluirEtiqueta
            // 
            this.btnExcluirEtiqueta.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcluirEtiqueta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirEtiqueta.ImageOptions.Image")));
            this.btnExcluirEtiqueta.Location = new System.Drawing.Point(697, 2);
            this.btnExcluirEtiqueta.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirEtiqueta.Name = "btnExcluirEtiqueta";
            this.btnExcluirEtiqueta.Size = new System.Drawing.Size(89, 28);
            this.btnExcluirEtiqueta.TabIndex = 3;
            this.btnExcluirEtiqueta.Tag = "-1";
            this.btnExcluirEtiqueta.Text = "&Excluir";
            this.btnExcluirEtiqueta.ToolTip = "Excluir a etiqueta posicionada (Alt+E)";
            this.btnExcluirEtiqueta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirEtiqueta.Click += new System.EventHandler(this.btnExcluirEtiqueta_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(35, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(33, 28);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(33, 28);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // FormRotEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 589);
            this.Controls.Add(this.grpGrid);
            this.Controls.Add(this.grpFiltros);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotEtiquetas";
            this.nameForm = "FormBase";
            this.Text = "Etiquetas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRotEtiquetas_FormClosing);
            this.Shown += new System.EventHandler(this.FormRotEtiquetas_Shown);
            this.Controls.SetChildIndex(this.grpFiltros, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltros)).EndInit();
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEtiqueta)).EndInit();
            this.cmsGridEtiqueta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsEtiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdwEtiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Observacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Quantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
            this.grpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesEtiquetas)).EndInit();
            this.pnlBotoesEtiquetas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl grpFiltros;
        public DevExpress.XtraGrid.GridControl grdEtiqueta;
        public DevExpress.XtraGrid.Views.Grid.GridView grdwEtiqueta;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private System.Windows.Forms.BindingSource bsEtiqueta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.GroupControl grpGrid;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnPreparar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.SpinEdit edtItemQuant;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.RadioGroup rdgTipo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpNota;
        private DevExpress.XtraEditors.LabelControl lblNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMarcado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraEditors.PanelControl pnlBotoesEtiquetas;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnExcluirEtiqueta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        public System.Windows.Forms.ContextMenuStrip cmsGridEtiqueta;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridPedidos;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridPedidos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Observacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Quantidade;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPedido;
        private DevExpress.XtraEditors.LabelControl lblPedido;
    }
}
