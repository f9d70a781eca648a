namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPdvImpressoraFiscal
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPdvImpressoraFiscal));
            this.bsPdvImpressoraFiscal = new System.Windows.Forms.BindingSource();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipoEquipamento = new DevExpress.XtraEditors.RadioGroup();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.edtMarca = new DevExpress.XtraEditors.TextEdit();
            this.edtModelo = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroFabricacao = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoModeloFiscal = new DevExpress.XtraEditors.LabelControl();
            this.chkBaixarEcf = new DevExpress.XtraEditors.CheckEdit();
            this.edtCodigoModeloFiscal = new DevExpress.XtraEditors.TextEdit();
            this.edtDataBaixaEcf = new DevExpress.XtraEditors.DateEdit();
            this.lblDataBaixaEcf = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroCaixaEcf = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroCaixaEcf = new DevExpress.XtraEditors.TextEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gpbFormasPagto = new DevExpress.XtraEditors.GroupControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.grdCondicoes = new DevExpress.XtraGrid.GridControl();
            this.bsPdvFormaPagamento = new System.Windows.Forms.BindingSource();
            this.grdvwCondicoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirCondicao = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarCondicao = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirCondicoes = new DevExpress.XtraEditors.SimpleButton();
            this.grpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvImpressoraFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFabricacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaixarEcf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoModeloFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCaixaEcf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFormasPagto)).BeginInit();
            this.gpbFormasPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCondicoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvFormaPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCondicoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).BeginInit();
            this.grpDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(365, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(445, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 391);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(530, 2);
            this.panelControlLinhaBottom.TabIndex = 19;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 393);
            this.panelControlBarra.Size = new System.Drawing.Size(530, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(530, 28);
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
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(12, 47);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Código : ";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(61, 43);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Size = new System.Drawing.Size(112, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 3;
            // 
            // lblTipoEquipamento
            // 
            this.lblTipoEquipamento.Location = new System.Drawing.Point(196, 47);
            this.lblTipoEquipamento.Name = "lblTipoEquipamento";
            this.lblTipoEquipamento.Size = new System.Drawing.Size(107, 13);
            this.lblTipoEquipamento.TabIndex = 4;
            this.lblTipoEquipamento.Text = "Tipo do Equipamento :";
            // 
            // rdgTipoEquipamento
            // 
            this.rdgTipoEquipamento.EditValue = "ECF";
            this.rdgTipoEquipamento.Location = new System.Drawing.Point(309, 42);
            this.rdgTipoEquipamento.Name = "rdgTipoEquipamento";
            this.rdgTipoEquipamento.Properties.Columns = 3;
            this.rdgTipoEquipamento.Properties.EnableFocusRect = true;
            this.rdgTipoEquipamento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ECF", "ECF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PDV", "PDV"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("MR", "MR")});
            this.rdgTipoEquipamento.Size = new System.Drawing.Size(203, 22);
            this.rdgTipoEquipamento.TabIndex = 5;
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(12, 73);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(36, 13);
            this.lblMarca.TabIndex = 6;
            this.lblMarca.Text = "Marca :";
            // 
            // edtMarca
            // 
            this.edtMarca.Location = new System.Drawing.Point(61, 69);
            this.edtMarca.Name = "edtMarca";
            this.edtMarca.Properties.MaxLength = 30;
            this.edtMarca.Size = new System.Drawing.Size(172, 20);
            this.edtMarca.StyleController = this.styleController;
            this.edtMarca.TabIndex = 7;
            // 
            // edtModelo
            // 
            this.edtModelo.Location = new System.Drawing.Point(309, 69);
            this.edtModelo.Name = "edtModelo";
            this.edtModelo.Properties.MaxLength = 30;
            this.edtModelo.Size = new System.Drawing.Size(203, 20);
            this.edtModelo.StyleController = this.styleController;
            this.edtModelo.TabIndex = 9;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(262, 73);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(41, 13);
            this.lblModelo.TabIndex = 8;
            this.lblModelo.Text = "Modelo :";
            // 
            // edtNumeroFabricacao
            // 
            this.edtNumeroFabricacao.Location = new System.Drawing.Point(61, 95);
            this.edtNumeroFabricacao.Name = "edtNumeroFabricacao";
            this.edtNumeroFabricacao.Properties.MaxLength = 20;
            this.edtNumeroFabricacao.Size = new System.Drawing.Size(172, 20);
            this.edtNumeroFabricacao.StyleController = this.styleController;
            this.edtNumeroFabricacao.TabIndex = 11;
            this.edtNumeroFabricacao.ToolTip = "Série / Número de Fabricação da ECF";
            this.edtNumeroFabricacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCodigoModeloFiscal
            // 
            this.lblCodigoModeloFiscal.Location = new System.Drawing.Point(364, 99);
            this.lblCodigoModeloFiscal.Name = "lblCodigoModeloFiscal";
            this.lblCodigoModeloFiscal.Size = new System.Drawing.Size(96, 13);
            this.lblCodigoModeloFiscal.TabIndex = 14;
            this.lblCodigoModeloFiscal.Text = "Código Mod. Fiscal :";
            // 
            // chkBaixarEcf
            // 
            this.chkBaixarEcf.Location = new System.Drawing.Point(10, 122);
            this.chkBaixarEcf.Name = "chkBaixarEcf";
            this.chkBaixarEcf.Properties.Caption = "Baixar ECF";
            this.chkBaixarEcf.Size = new System.Drawing.Size(82, 19);
            this.chkBaixarEcf.TabIndex = 16;
            this.chkBaixarEcf.ToolTip = "Se marcar indica que a impressora estará baixada, não será mais utilizada no PDV";
            this.chkBaixarEcf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkBaixarEcf.CheckStateChanged += new System.EventHandler(this.chkBaixarEcf_CheckStateChanged);
            // 
            // edtCodigoModeloFiscal
            // 
            this.edtCodigoModeloFiscal.Location = new System.Drawing.Point(465, 95);
            this.edtCodigoModeloFiscal.Name = "edtCodigoModeloFiscal";
            this.edtCodigoModeloFiscal.Properties.MaxLength = 2;
            this.edtCodigoModeloFiscal.Size = new System.Drawing.Size(47, 20);
            this.edtCodigoModeloFiscal.StyleController = this.styleController;
            this.edtCodigoModeloFiscal.TabIndex = 15;
            this.edtCodigoModeloFiscal.ToolTip = "Código do Modelo Fiscal para o SPED";
            this.edtCodigoModeloFiscal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataBaixaEcf
            // 
            this.edtDataBaixaEcf.CausesValidation = false;
            this.edtDataBaixaEcf.EditValue = null;
            this.edtDataBaixaEcf.Location = new System.Drawing.Point(185, 122);
            this.edtDataBaixaEcf.Name = "edtDataBaixaEcf";
            this.edtDataBaixaEcf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataBaixaEcf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataBaixaEcf.Properties.ReadOnly = true;
            this.edtDataBaixaEcf.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataBaixaEcf.Size = new System.Drawing.Size(93, 20);
            this.edtDataBaixaEcf.StyleController = this.styleController;
            this.edtDataBaixaEcf.TabIndex = 18;
            this.edtDataBaixaEcf.ToolTip = "Data em que a ECF foi baixada";
            this.edtDataBaixaEcf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtDataBaixaEcf.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataBaixaEcf_ParseEditValue);
            // 
            // lblDataBaixaEcf
            // 
            this.lblDataBaixaEcf.Location = new System.Drawing.Point(98, 125);
            this.lblDataBaixaEcf.Name = "lblDataBaixaEcf";
            this.lblDataBaixaEcf.Size = new System.Drawing.Size(81, 13);
            this.lblDataBaixaEcf.TabIndex = 17;
            this.lblDataBaixaEcf.Text = "Data Baixa ECF :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 21);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // lblNumeroCaixaEcf
            // 
            this.lblNumeroCaixaEcf.Location = new System.Drawing.Point(254, 99);
            this.lblNumeroCaixaEcf.Name = "lblNumeroCaixaEcf";
            this.lblNumeroCaixaEcf.Size = new System.Drawing.Size(49, 13);
            this.lblNumeroCaixaEcf.TabIndex = 12;
            this.lblNumeroCaixaEcf.Text = "Nº Caixa :";
            // 
            // edtNumeroCaixaEcf
            // 
            this.edtNumeroCaixaEcf.Location = new System.Drawing.Point(309, 95);
            this.edtNumeroCaixaEcf.Name = "edtNumeroCaixaEcf";
            this.edtNumeroCaixaEcf.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNumeroCaixaEcf.Properties.MaxLength = 3;
            this.edtNumeroCaixaEcf.Size = new System.Drawing.Size(46, 20);
            this.edtNumeroCaixaEcf.StyleController = this.styleController;
            this.edtNumeroCaixaEcf.TabIndex = 13;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(61, 17);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpFilial.Size = new System.Drawing.Size(451, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ToolTip = "Filial que vai receber a movimentação da Impressora";
            this.lkpFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gpbFormasPagto);
            this.panelControl1.Controls.Add(this.grpDados);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(530, 363);
            this.panelControl1.TabIndex = 10002;
            // 
            // gpbFormasPagto
            // 
            this.gpbFormasPagto.Controls.Add(this.pnlItens);
            this.gpbFormasPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbFormasPagto.Location = new System.Drawing.Point(2, 154);
            this.gpbFormasPagto.Name = "gpbFormasPagto";
            this.gpbFormasPagto.Size = new System.Drawing.Size(526, 207);
            this.gpbFormasPagto.TabIndex = 20;
            this.gpbFormasPagto.Text = "Formas de Pagamentos";
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.grdCondicoes);
            this.pnlItens.Controls.Add(this.pnlManutItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(2, 22);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(522, 183);
            this.pnlItens.TabIndex = 10041;
            // 
            // grdCondicoes
            // 
            this.grdCondicoes.DataSource = this.bsPdvFormaPagamento;
            this.grdCondicoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCondicoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdCondicoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCondicoes.Location = new System.Drawing.Point(2, 2);
            this.grdCondicoes.LookAndFeel.UseWindowsXPTheme = true;
            this.grdCondicoes.MainView = this.grdvwCondicoes;
            this.grdCondicoes.Name = "grdCondicoes";
            this.grdCondicoes.Size = new System.Drawing.Size(489, 179);
            this.grdCondicoes.TabIndex = 0;
            this.grdCondicoes.TabStop = false;
            this.grdCondicoes.UseEmbeddedNavigator = true;
            this.grdCondicoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCondicoes});
            // 
            // grdvwCondicoes
            // 
            this.grdvwCondicoes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCondicoes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwCondicoes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCondicoes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCondicoes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwCondicoes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwCondicoes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwCondicoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grdvwCondicoes.GridControl = this.grdCondicoes;
            this.grdvwCondicoes.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwCondicoes.Name = "grdvwCondicoes";
            this.grdvwCondicoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwCondicoes.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwCondicoes.OptionsBehavior.Editable = false;
            this.grdvwCondicoes.OptionsPrint.ExpandAllDetails = true;
            this.grdvwCondicoes.OptionsView.ColumnAutoWidth = false;
            this.grdvwCondicoes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwCondicoes.OptionsView.ShowFooter = true;
            this.grdvwCondicoes.OptionsView.ShowGroupedColumns = true;
            this.grdvwCondicoes.OptionsView.ShowGroupPanel = false;
            this.grdvwCondicoes.DoubleClick += new System.EventHandler(this.grdvwCondicoes_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "Descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 149;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Forma Pagto ECF";
            this.gridColumn6.FieldName = "FormaPagamentoEcf";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 109;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Forma Pagto";
            this.gridColumn7.FieldName = "HandleFormaPagto.Descricao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Sangria";
            this.gridColumn3.FieldName = "Sangria";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 45;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Suprimento";
            this.gridColumn4.FieldName = "Suprimento";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 64;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Situação";
            this.gridColumn5.FieldName = "Situacao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirCondicao);
            this.pnlManutItens.Controls.Add(this.btnAlterarCondicao);
            this.pnlManutItens.Controls.Add(this.btnIncluirCondicoes);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(491, 2);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 179);
            this.pnlManutItens.TabIndex = 0;
            // 
            // btnExcluirCondicao
            // 
            this.btnExcluirCondicao.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirCondicao.Image")));
            this.btnExcluirCondicao.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirCondicao.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirCondicao.Name = "btnExcluirCondicao";
            this.btnExcluirCondicao.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirCondicao.TabIndex = 2;
            this.btnExcluirCondicao.Tag = "-1";
            this.btnExcluirCondicao.ToolTip = "Excluir a forma de pagamento";
            this.btnExcluirCondicao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirCondicao.Click += new System.EventHandler(this.btnExcluirCondicao_Click);
            // 
            // btnAlterarCondicao
            // 
            this.btnAlterarCondicao.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarCondicao.Image")));
            this.btnAlterarCondicao.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarCondicao.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarCondicao.Name = "btnAlterarCondicao";
            this.btnAlterarCondicao.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarCondicao.TabIndex = 1;
            this.btnAlterarCondicao.Tag = "-1";
            this.btnAlterarCondicao.ToolTip = "Alterar a forma de pagamento";
            this.btnAlterarCondicao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarCondicao.Click += new System.EventHandler(this.btnAlterarCondicao_Click);
            // 
            // btnIncluirCondicoes
            // 
            this.btnIncluirCondicoes.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirCondicoes.Image")));
            this.btnIncluirCondicoes.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirCondicoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirCondicoes.Name = "btnIncluirCondicoes";
            this.btnIncluirCondicoes.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirCondicoes.TabIndex = 0;
            this.btnIncluirCondicoes.Tag = "-1";
            this.btnIncluirCondicoes.ToolTip = "Incluir forma de pagamento";
            this.btnIncluirCondicoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirCondicoes.Click += new System.EventHandler(this.btnIncluirCondicoes_Click);
            // 
            // grpDados
            // 
            this.grpDados.Controls.Add(this.lblSerie);
            this.grpDados.Controls.Add(this.lkpFilial);
            this.grpDados.Controls.Add(this.lblFilial);
            this.grpDados.Controls.Add(this.edtNumeroFabricacao);
            this.grpDados.Controls.Add(this.edtCodigo);
            this.grpDados.Controls.Add(this.chkBaixarEcf);
            this.grpDados.Controls.Add(this.lblCodigo);
            this.grpDados.Controls.Add(this.edtModelo);
            this.grpDados.Controls.Add(this.edtCodigoModeloFiscal);
            this.grpDados.Controls.Add(this.lblCodigoModeloFiscal);
            this.grpDados.Controls.Add(this.lblTipoEquipamento);
            this.grpDados.Controls.Add(this.lblModelo);
            this.grpDados.Controls.Add(this.edtNumeroCaixaEcf);
            this.grpDados.Controls.Add(this.lblDataBaixaEcf);
            this.grpDados.Controls.Add(this.rdgTipoEquipamento);
            this.grpDados.Controls.Add(this.edtMarca);
            this.grpDados.Controls.Add(this.lblNumeroCaixaEcf);
            this.grpDados.Controls.Add(this.edtDataBaixaEcf);
            this.grpDados.Controls.Add(this.lblMarca);
            this.grpDados.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDados.Location = new System.Drawing.Point(2, 2);
            this.grpDados.Name = "grpDados";
            this.grpDados.ShowCaption = false;
            this.grpDados.Size = new System.Drawing.Size(526, 152);
            this.grpDados.TabIndex = 19;
            this.grpDados.Text = "groupControl1";
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(12, 99);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 10;
            this.lblSerie.Text = "Série :";
            // 
            // FormManPdvImpressoraFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(530, 429);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormManPdvImpressoraFiscal";
            this.Text = "PDV - Impressora Fiscal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManPdvImpressoraFiscal_FormClosing);
            this.Shown += new System.EventHandler(this.FormManPdvImpressoraFiscal_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvImpressoraFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFabricacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaixarEcf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoModeloFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCaixaEcf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbFormasPagto)).EndInit();
            this.gpbFormasPagto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCondicoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvFormaPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCondicoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).EndInit();
            this.grpDados.ResumeLayout(false);
            this.grpDados.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bsPdvImpressoraFiscal;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblTipoEquipamento;
        private DevExpress.XtraEditors.RadioGroup rdgTipoEquipamento;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.TextEdit edtMarca;
        private DevExpress.XtraEditors.TextEdit edtModelo;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.TextEdit edtNumeroFabricacao;
        private DevExpress.XtraEditors.LabelControl lblCodigoModeloFiscal;
        private DevExpress.XtraEditors.CheckEdit chkBaixarEcf;
        private DevExpress.XtraEditors.TextEdit edtCodigoModeloFiscal;
        private DevExpress.XtraEditors.DateEdit edtDataBaixaEcf;
        private DevExpress.XtraEditors.LabelControl lblDataBaixaEcf;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblNumeroCaixaEcf;
        private DevExpress.XtraEditors.TextEdit edtNumeroCaixaEcf;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl grpDados;
        private DevExpress.XtraEditors.GroupControl gpbFormasPagto;
        private DevExpress.XtraEditors.PanelControl pnlItens;
        public DevExpress.XtraGrid.GridControl grdCondicoes;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwCondicoes;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirCondicao;
        public DevExpress.XtraEditors.SimpleButton btnAlterarCondicao;
        public DevExpress.XtraEditors.SimpleButton btnIncluirCondicoes;
        private System.Windows.Forms.BindingSource bsPdvFormaPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    }
}
