namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPdvConfig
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.bsPdvConfig = new System.Windows.Forms.BindingSource(this.components);
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.edtPathExportacao = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPathExportacao = new DevExpress.XtraEditors.LabelControl();
            this.edtPathImportacao = new DevExpress.XtraEditors.ButtonEdit();
            this.lkpConsumidor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDocumentoConsumidor = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEnderecoNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtEnderecoNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtCep = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtMsgPadraoCupom = new DevExpress.XtraEditors.MemoEdit();
            this.lblMsgPadraoCupom = new DevExpress.XtraEditors.LabelControl();
            this.gpbEnderecoPadrao = new System.Windows.Forms.GroupBox();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPathImagemDescanso = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPathLogotipoEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.edtPathLogotipoEmpresa = new DevExpress.XtraEditors.ButtonEdit();
            this.fbdPathDiretorio = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdPathImagem = new System.Windows.Forms.OpenFileDialog();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkImprimirObs = new DevExpress.XtraEditors.CheckEdit();
            this.chkHabilitarVlrUnit = new DevExpress.XtraEditors.CheckEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblPathImportacao = new DevExpress.XtraEditors.LabelControl();
            this.lblConsumidorPadrao = new DevExpress.XtraEditors.LabelControl();
            this.lblPathImagemDescanso = new DevExpress.XtraEditors.LabelControl();
            this.grpDocAntPapel = new DevExpress.XtraEditors.GroupControl();
            this.grdConfigFilial = new DevExpress.XtraGrid.GridControl();
            this.bsPdvConfigFilial = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwConfigFilial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutDocAntPapel = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDocAntPapel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarConfigFilial = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirConfigFilial = new DevExpress.XtraEditors.SimpleButton();
            this.chkHabilitarTotalItem = new DevExpress.XtraEditors.CheckEdit();
            this.lblOperacaoPedidoSuspenso = new DevExpress.XtraEditors.LabelControl();
            this.cbbOperacaoPedidoSuspenso = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathExportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathImportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumentoConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEnderecoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMsgPadraoCupom.Properties)).BeginInit();
            this.gpbEnderecoPadrao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathImagemDescanso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathLogotipoEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarVlrUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocAntPapel)).BeginInit();
            this.grpDocAntPapel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntPapel)).BeginInit();
            this.pnlManutDocAntPapel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarTotalItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOperacaoPedidoSuspenso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(422, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(502, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 497);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(587, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 499);
            this.panelControlBarra.Size = new System.Drawing.Size(587, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(587, 28);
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
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(137, 42);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(429, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // edtPathExportacao
            // 
            this.edtPathExportacao.Location = new System.Drawing.Point(137, 66);
            this.edtPathExportacao.Name = "edtPathExportacao";
            this.edtPathExportacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtPathExportacao.Size = new System.Drawing.Size(429, 20);
            this.edtPathExportacao.StyleController = this.styleController;
            this.edtPathExportacao.TabIndex = 3;
            this.edtPathExportacao.ToolTip = "Diretório onde serão gravados os arquivos de exportação. O diretório deve existir no servidor do banco de dados";
            this.edtPathExportacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPathExportacao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathExportacao_ButtonClick);
            // 
            // lblPathExportacao
            // 
            this.lblPathExportacao.Location = new System.Drawing.Point(19, 70);
            this.lblPathExportacao.Name = "lblPathExportacao";
            this.lblPathExportacao.Size = new System.Drawing.Size(109, 13);
            this.lblPathExportacao.TabIndex = 2;
            this.lblPathExportacao.Text = "Caminho Exportação : ";
            // 
            // edtPathImportacao
            // 
            this.edtPathImportacao.Location = new System.Drawing.Point(137, 90);
            this.edtPathImportacao.Name = "edtPathImportacao";
            this.edtPathImportacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.edtPathImportacao.Size = new System.Drawing.Size(429, 20);
            this.edtPathImportacao.StyleController = this.styleController;
            this.edtPathImportacao.TabIndex = 5;
            this.edtPathImportacao.ToolTip = "Diretório onde serão gravados os arquivos de importação";
            this.edtPathImportacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPathImportacao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathImportacao_ButtonClick);
            // 
            // lkpConsumidor
            // 
            this.lkpConsumidor.Location = new System.Drawing.Point(137, 114);
            this.lkpConsumidor.Name = "lkpConsumidor";
            this.lkpConsumidor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpConsumidor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpConsumidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpConsumidor.Size = new System.Drawing.Size(321, 20);
            this.lkpConsumidor.StyleController = this.styleController;
            this.lkpConsumidor.TabIndex = 7;
            this.lkpConsumidor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpConsumidor_ButtonClick);
            this.lkpConsumidor.Leave += new System.EventHandler(this.lkpConsumidor_Leave);
            // 
            // edtDocumentoConsumidor
            // 
            this.edtDocumentoConsumidor.EditValue = "";
            this.edtDocumentoConsumidor.Location = new System.Drawing.Point(460, 114);
            this.edtDocumentoConsumidor.Name = "edtDocumentoConsumidor";
            this.edtDocumentoConsumidor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDocumentoConsumidor.Properties.Appearance.Options.UseBackColor = true;
            this.edtDocumentoConsumidor.Properties.MaxLength = 18;
            this.edtDocumentoConsumidor.Size = new System.Drawing.Size(106, 20);
            this.edtDocumentoConsumidor.StyleController = this.styleController;
            this.edtDocumentoConsumidor.TabIndex = 8;
            this.edtDocumentoConsumidor.ToolTip = "Cpf/Cnpj do Consumidor Padrão";
            this.edtDocumentoConsumidor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtDocumentoConsumidor.Leave += new System.EventHandler(this.edtDocumentoConsumidor_Leave);
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(11, 20);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(55, 13);
            this.lblEndereco.TabIndex = 0;
            this.lblEndereco.Text = "Endereço : ";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(127, 16);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.MaxLength = 50;
            this.edtEndereco.Size = new System.Drawing.Size(429, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 1;
            // 
            // lblEnderecoNumero
            // 
            this.lblEnderecoNumero.Location = new System.Drawing.Point(428, 44);
            this.lblEnderecoNumero.Name = "lblEnderecoNumero";
            this.lblEnderecoNumero.Size = new System.Drawing.Size(47, 13);
            this.lblEnderecoNumero.TabIndex = 4;
            this.lblEnderecoNumero.Text = "Número : ";
            // 
            // edtEnderecoNumero
            // 
            this.edtEnderecoNumero.Location = new System.Drawing.Point(483, 40);
            this.edtEnderecoNumero.Name = "edtEnderecoNumero";
            this.edtEnderecoNumero.Properties.MaxLength = 5;
            this.edtEnderecoNumero.Size = new System.Drawing.Size(73, 20);
            this.edtEnderecoNumero.StyleController = this.styleController;
            this.edtEnderecoNumero.TabIndex = 5;
            this.edtEnderecoNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            // 
            // edtBairro
            // 
            this.edtBairro.Location = new System.Drawing.Point(127, 40);
            this.edtBairro.Name = "edtBairro";
            this.edtBairro.Properties.MaxLength = 30;
            this.edtBairro.Size = new System.Drawing.Size(293, 20);
            this.edtBairro.StyleController = this.styleController;
            this.edtBairro.TabIndex = 3;
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new System.Drawing.Point(11, 44);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(38, 13);
            this.lblBairro.TabIndex = 2;
            this.lblBairro.Text = "Bairro : ";
            // 
            // edtCep
            // 
            this.edtCep.Location = new System.Drawing.Point(483, 64);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtCep.Properties.MaxLength = 10;
            this.edtCep.Size = new System.Drawing.Size(73, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 9;
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(428, 68);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(26, 13);
            this.lblCep.TabIndex = 8;
            this.lblCep.Text = "CEP :";
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(11, 68);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(43, 13);
            this.lblCidade.TabIndex = 6;
            this.lblCidade.Text = "Cidade : ";
            // 
            // edtMsgPadraoCupom
            // 
            this.edtMsgPadraoCupom.EditValue = "";
            this.edtMsgPadraoCupom.Location = new System.Drawing.Point(137, 238);
            this.edtMsgPadraoCupom.Name = "edtMsgPadraoCupom";
            this.edtMsgPadraoCupom.Size = new System.Drawing.Size(429, 30);
            this.edtMsgPadraoCupom.StyleController = this.styleController;
            this.edtMsgPadraoCupom.TabIndex = 12;
            this.edtMsgPadraoCupom.ToolTip = "Mensagem mostrada no rodapé do cupom fiscal";
            this.edtMsgPadraoCupom.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblMsgPadraoCupom
            // 
            this.lblMsgPadraoCupom.Location = new System.Drawing.Point(19, 247);
            this.lblMsgPadraoCupom.Name = "lblMsgPadraoCupom";
            this.lblMsgPadraoCupom.Size = new System.Drawing.Size(97, 13);
            this.lblMsgPadraoCupom.TabIndex = 11;
            this.lblMsgPadraoCupom.Text = "Mensagem Cupom : ";
            // 
            // gpbEnderecoPadrao
            // 
            this.gpbEnderecoPadrao.Controls.Add(this.lkpCidade);
            this.gpbEnderecoPadrao.Controls.Add(this.edtCep);
            this.gpbEnderecoPadrao.Controls.Add(this.lblCep);
            this.gpbEnderecoPadrao.Controls.Add(this.lblCidade);
            this.gpbEnderecoPadrao.Controls.Add(this.edtEnderecoNumero);
            this.gpbEnderecoPadrao.Controls.Add(this.lblEnderecoNumero);
            this.gpbEnderecoPadrao.Controls.Add(this.edtBairro);
            this.gpbEnderecoPadrao.Controls.Add(this.lblBairro);
            this.gpbEnderecoPadrao.Controls.Add(this.edtEndereco);
            this.gpbEnderecoPadrao.Controls.Add(this.lblEndereco);
            this.gpbEnderecoPadrao.Location = new System.Drawing.Point(10, 139);
            this.gpbEnderecoPadrao.Name = "gpbEnderecoPadrao";
            this.gpbEnderecoPadrao.Size = new System.Drawing.Size(564, 92);
            this.gpbEnderecoPadrao.TabIndex = 10;
            this.gpbEnderecoPadrao.TabStop = false;
            this.gpbEnderecoPadrao.Text = "Endereço Padrão";
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(127, 64);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, false)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(293, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 7;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // edtPathImagemDescanso
            // 
            this.edtPathImagemDescanso.Location = new System.Drawing.Point(137, 296);
            this.edtPathImagemDescanso.Name = "edtPathImagemDescanso";
            this.edtPathImagemDescanso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.edtPathImagemDescanso.Size = new System.Drawing.Size(429, 20);
            this.edtPathImagemDescanso.StyleController = this.styleController;
            this.edtPathImagemDescanso.TabIndex = 16;
            this.edtPathImagemDescanso.ToolTip = "Arquivo com a imagem de descanso para exibir no PDV.";
            this.edtPathImagemDescanso.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPathImagemDescanso.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathImagemDescanso_ButtonClick);
            // 
            // lblPathLogotipoEmpresa
            // 
            this.lblPathLogotipoEmpresa.Location = new System.Drawing.Point(19, 276);
            this.lblPathLogotipoEmpresa.Name = "lblPathLogotipoEmpresa";
            this.lblPathLogotipoEmpresa.Size = new System.Drawing.Size(95, 13);
            this.lblPathLogotipoEmpresa.TabIndex = 13;
            this.lblPathLogotipoEmpresa.Text = "Logotipo Empresa : ";
            // 
            // edtPathLogotipoEmpresa
            // 
            this.edtPathLogotipoEmpresa.Location = new System.Drawing.Point(137, 272);
            this.edtPathLogotipoEmpresa.Name = "edtPathLogotipoEmpresa";
            this.edtPathLogotipoEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.edtPathLogotipoEmpresa.Size = new System.Drawing.Size(429, 20);
            this.edtPathLogotipoEmpresa.StyleController = this.styleController;
            this.edtPathLogotipoEmpresa.TabIndex = 14;
            this.edtPathLogotipoEmpresa.ToolTip = "Arquivo com a logotipo da empresa para exibir no PDV.";
            this.edtPathLogotipoEmpresa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPathLogotipoEmpresa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathLogotipoEmpresa_ButtonClick);
            // 
            // ofdPathImagem
            // 
            this.ofdPathImagem.FileName = "openFileDialog1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 124);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 6;
            // 
            // chkImprimirObs
            // 
            this.chkImprimirObs.Location = new System.Drawing.Point(135, 346);
            this.chkImprimirObs.Name = "chkImprimirObs";
            this.chkImprimirObs.Properties.Caption = "Imprimir Observação no Cupom";
            this.chkImprimirObs.Size = new System.Drawing.Size(172, 19);
            this.chkImprimirObs.StyleController = this.styleController;
            this.chkImprimirObs.TabIndex = 21;
            // 
            // chkHabilitarVlrUnit
            // 
            this.chkHabilitarVlrUnit.Location = new System.Drawing.Point(262, 321);
            this.chkHabilitarVlrUnit.Name = "chkHabilitarVlrUnit";
            this.chkHabilitarVlrUnit.Properties.Caption = "Habilitar Valor Unitário do Item";
            this.chkHabilitarVlrUnit.Size = new System.Drawing.Size(168, 19);
            this.chkHabilitarVlrUnit.StyleController = this.styleController;
            this.chkHabilitarVlrUnit.TabIndex = 19;
            this.chkHabilitarVlrUnit.ToolTip = "Para habilitar o campo Valor Unitário no Frente de Loja";
            this.chkHabilitarVlrUnit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(19, 46);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // lblPathImportacao
            // 
            this.lblPathImportacao.Location = new System.Drawing.Point(19, 94);
            this.lblPathImportacao.Name = "lblPathImportacao";
            this.lblPathImportacao.Size = new System.Drawing.Size(109, 13);
            this.lblPathImportacao.TabIndex = 4;
            this.lblPathImportacao.Text = "Caminho Importação : ";
            // 
            // lblConsumidorPadrao
            // 
            this.lblConsumidorPadrao.Location = new System.Drawing.Point(19, 118);
            this.lblConsumidorPadrao.Name = "lblConsumidorPadrao";
            this.lblConsumidorPadrao.Size = new System.Drawing.Size(103, 13);
            this.lblConsumidorPadrao.TabIndex = 9;
            this.lblConsumidorPadrao.Text = "Consumidor Padrão : ";
            // 
            // lblPathImagemDescanso
            // 
            this.lblPathImagemDescanso.Location = new System.Drawing.Point(19, 300);
            this.lblPathImagemDescanso.Name = "lblPathImagemDescanso";
            this.lblPathImagemDescanso.Size = new System.Drawing.Size(97, 13);
            this.lblPathImagemDescanso.TabIndex = 15;
            this.lblPathImagemDescanso.Text = "Imagem Descanso : ";
            // 
            // grpDocAntPapel
            // 
            this.grpDocAntPapel.Controls.Add(this.grdConfigFilial);
            this.grpDocAntPapel.Controls.Add(this.pnlManutDocAntPapel);
            this.grpDocAntPapel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDocAntPapel.Location = new System.Drawing.Point(0, 374);
            this.grpDocAntPapel.Name = "grpDocAntPapel";
            this.grpDocAntPapel.Size = new System.Drawing.Size(587, 123);
            this.grpDocAntPapel.TabIndex = 22;
            this.grpDocAntPapel.Text = "Configurações por Filial";
            // 
            // grdConfigFilial
            // 
            this.grdConfigFilial.DataSource = this.bsPdvConfigFilial;
            this.grdConfigFilial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdConfigFilial.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdConfigFilial.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdConfigFilial.Location = new System.Drawing.Point(2, 22);
            this.grdConfigFilial.LookAndFeel.UseWindowsXPTheme = true;
            this.grdConfigFilial.MainView = this.grdvwConfigFilial;
            this.grdConfigFilial.Name = "grdConfigFilial";
            this.grdConfigFilial.Size = new System.Drawing.Size(554, 99);
            this.grdConfigFilial.TabIndex = 10038;
            this.grdConfigFilial.TabStop = false;
            this.grdConfigFilial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwConfigFilial});
            // 
            // grdvwConfigFilial
            // 
            this.grdvwConfigFilial.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwConfigFilial.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwConfigFilial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.grdvwConfigFilial.GridControl = this.grdConfigFilial;
            this.grdvwConfigFilial.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwConfigFilial.Name = "grdvwConfigFilial";
            this.grdvwConfigFilial.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwConfigFilial.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwConfigFilial.OptionsBehavior.Editable = false;
            this.grdvwConfigFilial.OptionsPrint.ExpandAllDetails = true;
            this.grdvwConfigFilial.OptionsView.ColumnAutoWidth = false;
            this.grdvwConfigFilial.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwConfigFilial.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Filial";
            this.gridColumn2.FieldName = "HandleFiliais.Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 473;
            // 
            // pnlManutDocAntPapel
            // 
            this.pnlManutDocAntPapel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutDocAntPapel.Controls.Add(this.btnExcluirDocAntPapel);
            this.pnlManutDocAntPapel.Controls.Add(this.btnAlterarConfigFilial);
            this.pnlManutDocAntPapel.Controls.Add(this.btnIncluirConfigFilial);
            this.pnlManutDocAntPapel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutDocAntPapel.Location = new System.Drawing.Point(556, 22);
            this.pnlManutDocAntPapel.Name = "pnlManutDocAntPapel";
            this.pnlManutDocAntPapel.Size = new System.Drawing.Size(29, 99);
            this.pnlManutDocAntPapel.TabIndex = 10039;
            // 
            // btnExcluirDocAntPapel
            // 
            this.btnExcluirDocAntPapel.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirDocAntPapel.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirDocAntPapel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDocAntPapel.Name = "btnExcluirDocAntPapel";
            this.btnExcluirDocAntPapel.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDocAntPapel.TabIndex = 5;
            this.btnExcluirDocAntPapel.Tag = "-1";
            this.btnExcluirDocAntPapel.ToolTip = "Excluir Config Filial";
            this.btnExcluirDocAntPapel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDocAntPapel.Click += new System.EventHandler(this.btnExcluirDocAntPapel_Click);
            // 
            // btnAlterarConfigFilial
            // 
            this.btnAlterarConfigFilial.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarConfigFilial.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarConfigFilial.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarConfigFilial.Name = "btnAlterarConfigFilial";
            this.btnAlterarConfigFilial.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarConfigFilial.TabIndex = 4;
            this.btnAlterarConfigFilial.Tag = "-1";
            this.btnAlterarConfigFilial.ToolTip = "Alterar Config Filial";
            this.btnAlterarConfigFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarConfigFilial.Click += new System.EventHandler(this.btnAlterarConfigFilial_Click);
            // 
            // btnIncluirConfigFilial
            // 
            this.btnIncluirConfigFilial.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirConfigFilial.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirConfigFilial.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirConfigFilial.Name = "btnIncluirConfigFilial";
            this.btnIncluirConfigFilial.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirConfigFilial.TabIndex = 1;
            this.btnIncluirConfigFilial.Tag = "-1";
            this.btnIncluirConfigFilial.ToolTip = "Incluir Config Filial";
            this.btnIncluirConfigFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirConfigFilial.Click += new System.EventHandler(this.btnIncluirConfigFilial_Click);
            // 
            // chkHabilitarTotalItem
            // 
            this.chkHabilitarTotalItem.Location = new System.Drawing.Point(438, 321);
            this.chkHabilitarTotalItem.Name = "chkHabilitarTotalItem";
            this.chkHabilitarTotalItem.Properties.Caption = "Habilitar Total do Item";
            this.chkHabilitarTotalItem.Size = new System.Drawing.Size(128, 19);
            this.chkHabilitarTotalItem.StyleController = this.styleController;
            this.chkHabilitarTotalItem.TabIndex = 20;
            this.chkHabilitarTotalItem.ToolTip = "Para habilitar o campo Total do Item no Frente de Loja";
            this.chkHabilitarTotalItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblOperacaoPedidoSuspenso
            // 
            this.lblOperacaoPedidoSuspenso.Location = new System.Drawing.Point(19, 324);
            this.lblOperacaoPedidoSuspenso.Name = "lblOperacaoPedidoSuspenso";
            this.lblOperacaoPedidoSuspenso.Size = new System.Drawing.Size(91, 13);
            this.lblOperacaoPedidoSuspenso.TabIndex = 17;
            this.lblOperacaoPedidoSuspenso.Text = "Pedido Suspenso : ";
            // 
            // cbbOperacaoPedidoSuspenso
            // 
            this.cbbOperacaoPedidoSuspenso.Location = new System.Drawing.Point(137, 320);
            this.cbbOperacaoPedidoSuspenso.Name = "cbbOperacaoPedidoSuspenso";
            this.cbbOperacaoPedidoSuspenso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbOperacaoPedidoSuspenso.Properties.Appearance.Options.UseBackColor = true;
            this.cbbOperacaoPedidoSuspenso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOperacaoPedidoSuspenso.Properties.Items.AddRange(new object[] {
            "",
            "Cancelar",
            "Excluir"});
            this.cbbOperacaoPedidoSuspenso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbOperacaoPedidoSuspenso.Size = new System.Drawing.Size(120, 20);
            this.cbbOperacaoPedidoSuspenso.StyleController = this.styleController;
            this.cbbOperacaoPedidoSuspenso.TabIndex = 18;
            this.cbbOperacaoPedidoSuspenso.ToolTip = "Operação que será executada ao suspender um Pedido já Suspenso";
            this.cbbOperacaoPedidoSuspenso.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManPdvConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(587, 535);
            this.Controls.Add(this.cbbOperacaoPedidoSuspenso);
            this.Controls.Add(this.lblOperacaoPedidoSuspenso);
            this.Controls.Add(this.chkHabilitarTotalItem);
            this.Controls.Add(this.grpDocAntPapel);
            this.Controls.Add(this.lblPathImagemDescanso);
            this.Controls.Add(this.lblConsumidorPadrao);
            this.Controls.Add(this.lblPathImportacao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.chkHabilitarVlrUnit);
            this.Controls.Add(this.chkImprimirObs);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtPathImagemDescanso);
            this.Controls.Add(this.lblPathLogotipoEmpresa);
            this.Controls.Add(this.edtPathLogotipoEmpresa);
            this.Controls.Add(this.gpbEnderecoPadrao);
            this.Controls.Add(this.lblMsgPadraoCupom);
            this.Controls.Add(this.edtMsgPadraoCupom);
            this.Controls.Add(this.edtDocumentoConsumidor);
            this.Controls.Add(this.lkpConsumidor);
            this.Controls.Add(this.edtPathImportacao);
            this.Controls.Add(this.lblPathExportacao);
            this.Controls.Add(this.edtPathExportacao);
            this.Controls.Add(this.edtDescricao);
            this.Name = "FormManPdvConfig";
            this.nameForm = "FormMan";
            this.Text = "PDV - Configurações";
            this.Shown += new System.EventHandler(this.FormManPdvConfig_Shown);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.edtPathExportacao, 0);
            this.Controls.SetChildIndex(this.lblPathExportacao, 0);
            this.Controls.SetChildIndex(this.edtPathImportacao, 0);
            this.Controls.SetChildIndex(this.lkpConsumidor, 0);
            this.Controls.SetChildIndex(this.edtDocumentoConsumidor, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtMsgPadraoCupom, 0);
            this.Controls.SetChildIndex(this.lblMsgPadraoCupom, 0);
            this.Controls.SetChildIndex(this.gpbEnderecoPadrao, 0);
            this.Controls.SetChildIndex(this.edtPathLogotipoEmpresa, 0);
            this.Controls.SetChildIndex(this.lblPathLogotipoEmpresa, 0);
            this.Controls.SetChildIndex(this.edtPathImagemDescanso, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.chkImprimirObs, 0);
            this.Controls.SetChildIndex(this.chkHabilitarVlrUnit, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.lblPathImportacao, 0);
            this.Controls.SetChildIndex(this.lblConsumidorPadrao, 0);
            this.Controls.SetChildIndex(this.lblPathImagemDescanso, 0);
            this.Controls.SetChildIndex(this.grpDocAntPapel, 0);
            this.Controls.SetChildIndex(this.chkHabilitarTotalItem, 0);
            this.Controls.SetChildIndex(this.lblOperacaoPedidoSuspenso, 0);
            this.Controls.SetChildIndex(this.cbbOperacaoPedidoSuspenso, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathExportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathImportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumentoConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEnderecoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMsgPadraoCupom.Properties)).EndInit();
            this.gpbEnderecoPadrao.ResumeLayout(false);
            this.gpbEnderecoPadrao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathImagemDescanso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathLogotipoEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarVlrUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocAntPapel)).EndInit();
            this.grpDocAntPapel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntPapel)).EndInit();
            this.pnlManutDocAntPapel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarTotalItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOperacaoPedidoSuspenso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsPdvConfig;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.ButtonEdit edtPathExportacao;
        private DevExpress.XtraEditors.LabelControl lblPathExportacao;
        private DevExpress.XtraEditors.ButtonEdit edtPathImportacao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpConsumidor;
        private DevExpress.XtraEditors.TextEdit edtDocumentoConsumidor;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.TextEdit edtEndereco;
        private DevExpress.XtraEditors.LabelControl lblEnderecoNumero;
        private DevExpress.XtraEditors.TextEdit edtEnderecoNumero;
        private DevExpress.XtraEditors.TextEdit edtBairro;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        private DevExpress.XtraEditors.TextEdit edtCep;
        private DevExpress.XtraEditors.LabelControl lblCep;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.MemoEdit edtMsgPadraoCupom;
        private DevExpress.XtraEditors.LabelControl lblMsgPadraoCupom;
        private System.Windows.Forms.GroupBox gpbEnderecoPadrao;
        private DevExpress.XtraEditors.ButtonEdit edtPathImagemDescanso;
        private DevExpress.XtraEditors.LabelControl lblPathLogotipoEmpresa;
        private DevExpress.XtraEditors.ButtonEdit edtPathLogotipoEmpresa;
        private System.Windows.Forms.FolderBrowserDialog fbdPathDiretorio;
        private System.Windows.Forms.OpenFileDialog ofdPathImagem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkImprimirObs;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarVlrUnit;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblPathImportacao;
        private DevExpress.XtraEditors.LabelControl lblConsumidorPadrao;
        private DevExpress.XtraEditors.LabelControl lblPathImagemDescanso;
        private DevExpress.XtraEditors.GroupControl grpDocAntPapel;
        public DevExpress.XtraGrid.GridControl grdConfigFilial;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwConfigFilial;
        private DevExpress.XtraEditors.PanelControl pnlManutDocAntPapel;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDocAntPapel;
        public DevExpress.XtraEditors.SimpleButton btnAlterarConfigFilial;
        public DevExpress.XtraEditors.SimpleButton btnIncluirConfigFilial;
        private System.Windows.Forms.BindingSource bsPdvConfigFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarTotalItem;
        private DevExpress.XtraEditors.LabelControl lblOperacaoPedidoSuspenso;
        private DevExpress.XtraEditors.ComboBoxEdit cbbOperacaoPedidoSuspenso;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
    }
}
