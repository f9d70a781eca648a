namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotHonFaturarContratos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotHonFaturarContratos));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.pnPedido = new DevExpress.XtraEditors.PanelControl();
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.grpPessoa = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtListaContratos = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtListaPessoas = new DevExpress.XtraEditors.ButtonEdit();
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.edtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnBoletos = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.grdContratos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridContratos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnirestaurarLayoutOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniImprimirGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.bsContratos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwContratos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemChkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSelecionar = new DevExpress.XtraEditors.PanelControl();
            this.pnlTotais = new DevExpress.XtraEditors.PanelControl();
            this.edtTotalContratos = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotContratos = new DevExpress.XtraEditors.LabelControl();
            this.lblSelecQtde = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecQtde = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecTotal = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).BeginInit();
            this.grpPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaContratos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContratos)).BeginInit();
            this.cmsGridContratos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsContratos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwContratos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).BeginInit();
            this.pnlSelecionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalContratos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotal.Properties)).BeginInit();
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
            // pnPedido
            // 
            this.pnPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPedido.Controls.Add(this.btnCarregar);
            this.pnPedido.Controls.Add(this.grpPessoa);
            this.pnPedido.Controls.Add(this.grpData);
            this.pnPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPedido.Location = new System.Drawing.Point(0, 0);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(784, 95);
            this.pnPedido.TabIndex = 0;
            // 
            // btnCarregar
            // 
            this.btnCarregar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregar.Location = new System.Drawing.Point(694, 5);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(82, 84);
            this.btnCarregar.TabIndex = 7;
            this.btnCarregar.Text = "&Carregar";
            this.btnCarregar.ToolTip = "Carregar / atualizar os registros (ALT + C)";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // grpPessoa
            // 
            this.grpPessoa.Controls.Add(this.labelControl2);
            this.grpPessoa.Controls.Add(this.edtListaContratos);
            this.grpPessoa.Controls.Add(this.labelControl1);
            this.grpPessoa.Controls.Add(this.edtListaPessoas);
            this.grpPessoa.Location = new System.Drawing.Point(156, 5);
            this.grpPessoa.Name = "grpPessoa";
            this.grpPessoa.Size = new System.Drawing.Size(529, 84);
            this.grpPessoa.TabIndex = 6;
            this.grpPessoa.Text = "Pessoas";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Contratos :";
            // 
            // edtListaContratos
            // 
            this.edtListaContratos.Location = new System.Drawing.Point(69, 54);
            this.edtListaContratos.Name = "edtListaContratos";
            this.edtListaContratos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtListaContratos.Size = new System.Drawing.Size(453, 20);
            this.edtListaContratos.StyleController = this.styleController;
            this.edtListaContratos.TabIndex = 18;
            this.edtListaContratos.ToolTip = "Clique no botão [...] ou tecle F5 para localizar a pessoa.";
            this.edtListaContratos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtListaContratos_ButtonClick);
            this.edtListaContratos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtListaContratos_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Pessoas :";
            // 
            // edtListaPessoas
            // 
            this.edtListaPessoas.Location = new System.Drawing.Point(69, 29);
            this.edtListaPessoas.Name = "edtListaPessoas";
            this.edtListaPessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtListaPessoas.Size = new System.Drawing.Size(453, 20);
            this.edtListaPessoas.StyleController = this.styleController;
            this.edtListaPessoas.TabIndex = 12;
            this.edtListaPessoas.ToolTip = "Clique no botão [...] ou tecle F5 para localizar a pessoa.";
            this.edtListaPessoas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtListaPessoas_ButtonClick);
            this.edtListaPessoas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtListaPessoas_KeyPress);
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.edtDataIni);
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataFim);
            this.grpData.Location = new System.Drawing.Point(5, 5);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(145, 84);
            this.grpData.TabIndex = 0;
            this.grpData.Text = "Data Competência";
            // 
            // edtDataIni
            // 
            this.edtDataIni.CausesValidation = false;
            this.edtDataIni.EditValue = null;
            this.edtDataIni.Location = new System.Drawing.Point(46, 28);
            this.edtDataIni.Name = "edtDataIni";
            this.edtDataIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataIni.Size = new System.Drawing.Size(83, 20);
            this.edtDataIni.StyleController = this.styleController;
            this.edtDataIni.TabIndex = 1;
            this.edtDataIni.ToolTip = "Data Inicial";
            this.edtDataIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(14, 58);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(29, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final :";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(34, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial :";
            // 
            // edtDataFim
            // 
            this.edtDataFim.CausesValidation = false;
            this.edtDataFim.EditValue = null;
            this.edtDataFim.Location = new System.Drawing.Point(46, 54);
            this.edtDataFim.Name = "edtDataFim";
            this.edtDataFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFim.Size = new System.Drawing.Size(83, 20);
            this.edtDataFim.StyleController = this.styleController;
            this.edtDataFim.TabIndex = 3;
            this.edtDataFim.ToolTip = "Data Final";
            this.edtDataFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnBoletos);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnBoletos
            // 
            this.btnBoletos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBoletos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBoletos.ImageOptions.Image")));
            this.btnBoletos.Location = new System.Drawing.Point(5, 5);
            this.btnBoletos.Name = "btnBoletos";
            this.btnBoletos.Size = new System.Drawing.Size(116, 26);
            this.btnBoletos.TabIndex = 58;
            this.btnBoletos.Text = "&Boletos Pessoas";
            this.btnBoletos.ToolTip = "Gerar boletos das pessoas informadas";
            this.btnBoletos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBoletos.Click += new System.EventHandler(this.btnBoletos_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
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
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(108, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 30);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 30);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // grdContratos
            // 
            this.grdContratos.ContextMenuStrip = this.cmsGridContratos;
            this.grdContratos.DataSource = this.bsContratos;
            this.grdContratos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContratos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdContratos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdContratos.Location = new System.Drawing.Point(0, 95);
            this.grdContratos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdContratos.MainView = this.grdvwContratos;
            this.grdContratos.Name = "grdContratos";
            this.grdContratos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemChkAuxProc});
            this.grdContratos.Size = new System.Drawing.Size(784, 396);
            this.grdContratos.TabIndex = 1;
            this.grdContratos.UseEmbeddedNavigator = true;
            this.grdContratos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwContratos});
            // 
            // cmsGridContratos
            // 
            this.cmsGridContratos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGrid,
            this.mnirestaurarLayoutOriginal,
            this.toolStripMenuItem1,
            this.mniExpGridPesExcel,
            this.mniImprimirGrid});
            this.cmsGridContratos.Name = "contextMenuStrip1";
            this.cmsGridContratos.Size = new System.Drawing.Size(206, 98);
            // 
            // mniSalvarLayoutGrid
            // 
            this.mniSalvarLayoutGrid.Name = "mniSalvarLayoutGrid";
            this.mniSalvarLayoutGrid.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGrid.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGrid.Click += new System.EventHandler(this.mniSalvarLayoutGrid_Click);
            // 
            // mnirestaurarLayoutOriginal
            // 
            this.mnirestaurarLayoutOriginal.Name = "mnirestaurarLayoutOriginal";
            this.mnirestaurarLayoutOriginal.Size = new System.Drawing.Size(205, 22);
            this.mnirestaurarLayoutOriginal.Text = "Restaurar Layout da Lista";
            this.mnirestaurarLayoutOriginal.Click += new System.EventHandler(this.mnirestaurarLayoutOriginal_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniImprimirGrid
            // 
            this.mniImprimirGrid.Name = "mniImprimirGrid";
            this.mniImprimirGrid.Size = new System.Drawing.Size(205, 22);
            this.mniImprimirGrid.Text = "Imprimir";
            this.mniImprimirGrid.Click += new System.EventHandler(this.mniImprimirGrid_Click);
            // 
            // grdvwContratos
            // 
            this.grdvwContratos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwContratos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwContratos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwContratos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwContratos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwContratos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwContratos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwContratos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn10,
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn3,
            this.gridColumn7,
            this.gridColumn5,
            this.gridColumn11});
            this.grdvwContratos.GridControl = this.grdContratos;
            this.grdvwContratos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwContratos.Name = "grdvwContratos";
            this.grdvwContratos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwContratos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwContratos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwContratos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwContratos.OptionsView.ColumnAutoWidth = false;
            this.grdvwContratos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwContratos.OptionsView.ShowFooter = true;
            this.grdvwContratos.OptionsView.ShowGroupedColumns = true;
            this.grdvwContratos.OptionsView.ShowGroupPanel = false;
            this.grdvwContratos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwContratos_RowStyle);
            this.grdvwContratos.ColumnFilterChanged += new System.EventHandler(this.grdvwContratos_ColumnFilterChanged);
            this.grdvwContratos.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grdvwContratos_PrintInitialize);
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemChkAuxProc;
            this.gridColumn1.FieldName = "AuxProc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 31;
            // 
            // repositoryItemChkAuxProc
            // 
            this.repositoryItemChkAuxProc.AutoHeight = false;
            this.repositoryItemChkAuxProc.Name = "repositoryItemChkAuxProc";
            this.repositoryItemChkAuxProc.CheckedChanged += new System.EventHandler(this.repositoryItemChkAuxProc_CheckedChanged);
            this.repositoryItemChkAuxProc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemChkAuxProc_KeyDown);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Filial";
            this.gridColumn4.FieldName = "FilHandle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 32;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Contrato";
            this.gridColumn2.FieldName = "FathHandle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 59;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Controle Pessoa";
            this.gridColumn10.FieldName = "PesHandle";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 91;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Nome Pessoa";
            this.gridColumn9.FieldName = "PesNome";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 182;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "CPF / CNPJ";
            this.gridColumn8.FieldName = "PesDocumento";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Referência";
            this.gridColumn6.FieldName = "Referencia";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 69;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Competência";
            this.gridColumn3.FieldName = "Data";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowShowHide = false;
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Vencimento";
            this.gridColumn7.FieldName = "DataVencimento";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 76;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Total";
            this.gridColumn5.DisplayFormat.FormatString = "n";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Total";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 118;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Próx. Reajuste";
            this.gridColumn11.FieldName = "ProxReajuste";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowShowHide = false;
            this.gridColumn11.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // pnlSelecionar
            // 
            this.pnlSelecionar.Controls.Add(this.btnNenhum);
            this.pnlSelecionar.Controls.Add(this.pnlTotais);
            this.pnlSelecionar.Controls.Add(this.btnTodos);
            this.pnlSelecionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSelecionar.Location = new System.Drawing.Point(0, 491);
            this.pnlSelecionar.Name = "pnlSelecionar";
            this.pnlSelecionar.Size = new System.Drawing.Size(784, 34);
            this.pnlSelecionar.TabIndex = 4;
            // 
            // pnlTotais
            // 
            this.pnlTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTotais.Controls.Add(this.edtTotalContratos);
            this.pnlTotais.Controls.Add(this.lblTotContratos);
            this.pnlTotais.Controls.Add(this.lblSelecQtde);
            this.pnlTotais.Controls.Add(this.edtSelecQtde);
            this.pnlTotais.Controls.Add(this.lblSelecTotal);
            this.pnlTotais.Controls.Add(this.edtSelecTotal);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTotais.Location = new System.Drawing.Point(229, 2);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(553, 30);
            this.pnlTotais.TabIndex = 57;
            // 
            // edtTotalContratos
            // 
            this.edtTotalContratos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalContratos.Location = new System.Drawing.Point(455, 5);
            this.edtTotalContratos.Name = "edtTotalContratos";
            this.edtTotalContratos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalContratos.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalContratos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalContratos.Properties.EditFormat.FormatString = "N02";
            this.edtTotalContratos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalContratos.Properties.Mask.EditMask = "N02";
            this.edtTotalContratos.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotalContratos.Properties.ReadOnly = true;
            this.edtTotalContratos.Size = new System.Drawing.Size(87, 20);
            this.edtTotalContratos.StyleController = this.styleController;
            this.edtTotalContratos.TabIndex = 62;
            this.edtTotalContratos.TabStop = false;
            this.edtTotalContratos.ToolTip = "Total selecionado";
            this.edtTotalContratos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotContratos
            // 
            this.lblTotContratos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotContratos.Appearance.Options.UseBackColor = true;
            this.lblTotContratos.Location = new System.Drawing.Point(367, 8);
            this.lblTotContratos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTotContratos.Name = "lblTotContratos";
            this.lblTotContratos.Size = new System.Drawing.Size(82, 13);
            this.lblTotContratos.TabIndex = 61;
            this.lblTotContratos.Text = "Total Contratos :";
            // 
            // lblSelecQtde
            // 
            this.lblSelecQtde.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtde.Appearance.Options.UseBackColor = true;
            this.lblSelecQtde.Location = new System.Drawing.Point(31, 9);
            this.lblSelecQtde.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecQtde.Name = "lblSelecQtde";
            this.lblSelecQtde.Size = new System.Drawing.Size(69, 13);
            this.lblSelecQtde.TabIndex = 57;
            this.lblSelecQtde.Text = "Selecionados :";
            // 
            // edtSelecQtde
            // 
            this.edtSelecQtde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecQtde.Location = new System.Drawing.Point(104, 5);
            this.edtSelecQtde.Name = "edtSelecQtde";
            this.edtSelecQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSelecQtde.Properties.DisplayFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.EditFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.Mask.EditMask = "N00";
            this.edtSelecQtde.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecQtde.Properties.ReadOnly = true;
            this.edtSelecQtde.Size = new System.Drawing.Size(38, 20);
            this.edtSelecQtde.StyleController = this.styleController;
            this.edtSelecQtde.TabIndex = 58;
            this.edtSelecQtde.TabStop = false;
            // 
            // lblSelecTotal
            // 
            this.lblSelecTotal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecTotal.Appearance.Options.UseBackColor = true;
            this.lblSelecTotal.Location = new System.Drawing.Point(164, 9);
            this.lblSelecTotal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecTotal.Name = "lblSelecTotal";
            this.lblSelecTotal.Size = new System.Drawing.Size(96, 13);
            this.lblSelecTotal.TabIndex = 55;
            this.lblSelecTotal.Text = "Total Selecionados :";
            // 
            // edtSelecTotal
            // 
            this.edtSelecTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecTotal.Location = new System.Drawing.Point(266, 5);
            this.edtSelecTotal.Name = "edtSelecTotal";
            this.edtSelecTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSelecTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotal.Properties.EditFormat.FormatString = "N02";
            this.edtSelecTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotal.Properties.Mask.EditMask = "N02";
            this.edtSelecTotal.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecTotal.Properties.ReadOnly = true;
            this.edtSelecTotal.Size = new System.Drawing.Size(87, 20);
            this.edtSelecTotal.StyleController = this.styleController;
            this.edtSelecTotal.TabIndex = 56;
            this.edtSelecTotal.TabStop = false;
            this.edtSelecTotal.ToolTip = "Total selecionado";
            this.edtSelecTotal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormRotHonFaturarContratos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grdContratos);
            this.Controls.Add(this.pnlSelecionar);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnPedido);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotHonFaturarContratos";
            this.Text = "Faturar Contratos";
            this.Shown += new System.EventHandler(this.FormRotFaturarContratosHonorarios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).EndInit();
            this.pnPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).EndInit();
            this.grpPessoa.ResumeLayout(false);
            this.grpPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaContratos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaPessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdContratos)).EndInit();
            this.cmsGridContratos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsContratos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwContratos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).EndInit();
            this.pnlSelecionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).EndInit();
            this.pnlTotais.ResumeLayout(false);
            this.pnlTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalContratos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnPedido;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraGrid.GridControl grdContratos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwContratos;
        private System.Windows.Forms.BindingSource bsContratos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemChkAuxProc;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.PanelControl pnlSelecionar;
        private DevExpress.XtraEditors.PanelControl pnlTotais;
        private DevExpress.XtraEditors.LabelControl lblSelecQtde;
        private DevExpress.XtraEditors.SpinEdit edtSelecQtde;
        private DevExpress.XtraEditors.LabelControl lblSelecTotal;
        private DevExpress.XtraEditors.SpinEdit edtSelecTotal;
        private DevExpress.XtraEditors.SpinEdit edtTotalContratos;
        private DevExpress.XtraEditors.LabelControl lblTotContratos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        public System.Windows.Forms.ContextMenuStrip cmsGridContratos;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mnirestaurarLayoutOriginal;
        private DevExpress.XtraEditors.GroupControl grpPessoa;
        private DevExpress.XtraEditors.GroupControl grpData;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraEditors.SimpleButton btnCarregar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.DateEdit edtDataIni;
        private DevExpress.XtraEditors.DateEdit edtDataFim;
        private DevExpress.XtraEditors.ButtonEdit edtListaPessoas;
        private DevExpress.XtraEditors.SimpleButton btnBoletos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit edtListaContratos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
