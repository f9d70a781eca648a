namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinLoteRecebimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFinLoteRecebimento));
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
            this.lblHistoricoRecebimento = new DevExpress.XtraEditors.LabelControl();
            this.edtHistoricoComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistoricoRecebimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpRecibo = new DevExpress.XtraEditors.GroupControl();
            this.btnBuscaNumeroRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.edtAno = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblAno = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblSituacao = new DevExpress.XtraEditors.LabelControl();
            this.rdgSituacao = new DevExpress.XtraEditors.RadioGroup();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroDaConta = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroDaConta = new DevExpress.XtraEditors.LabelControl();
            this.lblValorDespCobranca = new DevExpress.XtraEditors.LabelControl();
            this.lblBancoRecebimento = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoaRecebimento = new DevExpress.XtraEditors.LabelControl();
            this.lkpBancoRecebimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPessoaRecebimento = new DevExpress.XtraEditors.TextEdit();
            this.bsRecpagLote = new System.Windows.Forms.BindingSource(this.components);
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorDespCobranca = new DevExpress.XtraEditors.SpinEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHistoricoComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistoricoRecebimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecibo)).BeginInit();
            this.grpRecibo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroDaConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBancoRecebimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaRecebimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpagLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDespCobranca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(482, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(562, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 299);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(647, 2);
            this.panelControlLinhaBottom.TabIndex = 18;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 301);
            this.panelControlBarra.Size = new System.Drawing.Size(647, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(647, 28);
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
            // lblHistoricoRecebimento
            // 
            this.lblHistoricoRecebimento.Location = new System.Drawing.Point(14, 202);
            this.lblHistoricoRecebimento.Name = "lblHistoricoRecebimento";
            this.lblHistoricoRecebimento.Size = new System.Drawing.Size(48, 13);
            this.lblHistoricoRecebimento.TabIndex = 15;
            this.lblHistoricoRecebimento.Text = "Histórico :";
            // 
            // edtHistoricoComplemento
            // 
            this.edtHistoricoComplemento.Location = new System.Drawing.Point(87, 225);
            this.edtHistoricoComplemento.Name = "edtHistoricoComplemento";
            this.edtHistoricoComplemento.Size = new System.Drawing.Size(548, 62);
            this.edtHistoricoComplemento.StyleController = this.styleController;
            this.edtHistoricoComplemento.TabIndex = 18;
            // 
            // lkpHistoricoRecebimento
            // 
            this.lkpHistoricoRecebimento.Location = new System.Drawing.Point(87, 198);
            this.lkpHistoricoRecebimento.Name = "lkpHistoricoRecebimento";
            this.lkpHistoricoRecebimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistoricoRecebimento.Size = new System.Drawing.Size(287, 20);
            this.lkpHistoricoRecebimento.StyleController = this.styleController;
            this.lkpHistoricoRecebimento.TabIndex = 16;
            this.lkpHistoricoRecebimento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistoricoRecebimento_ButtonClick);
            this.lkpHistoricoRecebimento.Leave += new System.EventHandler(this.lkpHistoricoRecebimento_Leave);
            // 
            // grpRecibo
            // 
            this.grpRecibo.Controls.Add(this.btnBuscaNumeroRecibo);
            this.grpRecibo.Controls.Add(this.edtAno);
            this.grpRecibo.Controls.Add(this.edtNumero);
            this.grpRecibo.Controls.Add(this.lblAno);
            this.grpRecibo.Controls.Add(this.lblNumero);
            this.grpRecibo.Location = new System.Drawing.Point(380, 146);
            this.grpRecibo.Name = "grpRecibo";
            this.grpRecibo.Size = new System.Drawing.Size(255, 73);
            this.grpRecibo.TabIndex = 17;
            this.grpRecibo.Text = "Recibo";
            // 
            // btnBuscaNumeroRecibo
            // 
            this.btnBuscaNumeroRecibo.Location = new System.Drawing.Point(55, 46);
            this.btnBuscaNumeroRecibo.Name = "btnBuscaNumeroRecibo";
            this.btnBuscaNumeroRecibo.Size = new System.Drawing.Size(195, 23);
            this.btnBuscaNumeroRecibo.TabIndex = 4;
            this.btnBuscaNumeroRecibo.Text = "Busca Número";
            // 
            // edtAno
            // 
            this.edtAno.Location = new System.Drawing.Point(174, 23);
            this.edtAno.Name = "edtAno";
            this.edtAno.Size = new System.Drawing.Size(76, 20);
            this.edtAno.StyleController = this.styleController;
            this.edtAno.TabIndex = 3;
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(55, 23);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Size = new System.Drawing.Size(81, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 1;
            // 
            // lblAno
            // 
            this.lblAno.Location = new System.Drawing.Point(142, 26);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(26, 13);
            this.lblAno.TabIndex = 2;
            this.lblAno.Text = "Ano :";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(5, 26);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Número :";
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(14, 174);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(48, 13);
            this.lblSituacao.TabIndex = 13;
            this.lblSituacao.Text = "Situação :";
            // 
            // rdgSituacao
            // 
            this.rdgSituacao.Location = new System.Drawing.Point(87, 168);
            this.rdgSituacao.Name = "rdgSituacao";
            this.rdgSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Baixado", "Baixado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Preparado", "Preparado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Cancelado", "Cancelado")});
            this.rdgSituacao.Size = new System.Drawing.Size(287, 24);
            this.rdgSituacao.TabIndex = 14;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(14, 147);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 11;
            this.lblValor.Text = "Valor :";
            // 
            // edtNumeroDaConta
            // 
            this.edtNumeroDaConta.Location = new System.Drawing.Point(87, 118);
            this.edtNumeroDaConta.Name = "edtNumeroDaConta";
            this.edtNumeroDaConta.Size = new System.Drawing.Size(100, 20);
            this.edtNumeroDaConta.StyleController = this.styleController;
            this.edtNumeroDaConta.TabIndex = 8;
            // 
            // lblNumeroDaConta
            // 
            this.lblNumeroDaConta.Location = new System.Drawing.Point(14, 122);
            this.lblNumeroDaConta.Name = "lblNumeroDaConta";
            this.lblNumeroDaConta.Size = new System.Drawing.Size(66, 13);
            this.lblNumeroDaConta.TabIndex = 7;
            this.lblNumeroDaConta.Text = "N° da Conta :";
            // 
            // lblValorDespCobranca
            // 
            this.lblValorDespCobranca.Location = new System.Drawing.Point(263, 122);
            this.lblValorDespCobranca.Name = "lblValorDespCobranca";
            this.lblValorDespCobranca.Size = new System.Drawing.Size(111, 13);
            this.lblValorDespCobranca.TabIndex = 9;
            this.lblValorDespCobranca.Text = "Valor Desp. Cobranca :";
            // 
            // lblBancoRecebimento
            // 
            this.lblBancoRecebimento.Location = new System.Drawing.Point(263, 97);
            this.lblBancoRecebimento.Name = "lblBancoRecebimento";
            this.lblBancoRecebimento.Size = new System.Drawing.Size(36, 13);
            this.lblBancoRecebimento.TabIndex = 5;
            this.lblBancoRecebimento.Text = "Banco :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(14, 97);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 3;
            this.lblData.Text = "Data :";
            // 
            // lblPessoaRecebimento
            // 
            this.lblPessoaRecebimento.Location = new System.Drawing.Point(11, 43);
            this.lblPessoaRecebimento.Name = "lblPessoaRecebimento";
            this.lblPessoaRecebimento.Size = new System.Drawing.Size(41, 13);
            this.lblPessoaRecebimento.TabIndex = 0;
            this.lblPessoaRecebimento.Text = "Pessoa :";
            // 
            // lkpBancoRecebimento
            // 
            this.lkpBancoRecebimento.Location = new System.Drawing.Point(380, 93);
            this.lkpBancoRecebimento.Name = "lkpBancoRecebimento";
            this.lkpBancoRecebimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBancoRecebimento.Size = new System.Drawing.Size(255, 20);
            this.lkpBancoRecebimento.StyleController = this.styleController;
            this.lkpBancoRecebimento.TabIndex = 6;
            this.lkpBancoRecebimento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBancoRecebimento_ButtonClick);
            this.lkpBancoRecebimento.Leave += new System.EventHandler(this.lkpBancoRecebimento_Leave);
            // 
            // edtPessoaRecebimento
            // 
            this.edtPessoaRecebimento.Location = new System.Drawing.Point(87, 39);
            this.edtPessoaRecebimento.Name = "edtPessoaRecebimento";
            this.edtPessoaRecebimento.Properties.ReadOnly = true;
            this.edtPessoaRecebimento.Size = new System.Drawing.Size(548, 20);
            this.edtPessoaRecebimento.StyleController = this.styleController;
            this.edtPessoaRecebimento.TabIndex = 1;
            this.edtPessoaRecebimento.TabStop = false;
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(87, 143);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(100, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 12;
            // 
            // edtValorDespCobranca
            // 
            this.edtValorDespCobranca.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDespCobranca.Location = new System.Drawing.Point(380, 118);
            this.edtValorDespCobranca.Name = "edtValorDespCobranca";
            this.edtValorDespCobranca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDespCobranca.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDespCobranca.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDespCobranca.Properties.EditFormat.FormatString = "N02";
            this.edtValorDespCobranca.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDespCobranca.Properties.Mask.EditMask = "N02";
            this.edtValorDespCobranca.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDespCobranca.Size = new System.Drawing.Size(100, 20);
            this.edtValorDespCobranca.StyleController = this.styleController;
            this.edtValorDespCobranca.TabIndex = 10;
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(87, 93);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(100, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 4;
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(87, 65);
            this.edtNome.Name = "edtNome";
            this.edtNome.Size = new System.Drawing.Size(548, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 2;
            // 
            // FormManFinLoteRecebimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(647, 337);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.edtValorDespCobranca);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblHistoricoRecebimento);
            this.Controls.Add(this.edtHistoricoComplemento);
            this.Controls.Add(this.lkpHistoricoRecebimento);
            this.Controls.Add(this.grpRecibo);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.rdgSituacao);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtNumeroDaConta);
            this.Controls.Add(this.lblNumeroDaConta);
            this.Controls.Add(this.lblValorDespCobranca);
            this.Controls.Add(this.lblBancoRecebimento);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblPessoaRecebimento);
            this.Controls.Add(this.lkpBancoRecebimento);
            this.Controls.Add(this.edtPessoaRecebimento);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFinLoteRecebimento";
            this.Text = "Recebimento";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtPessoaRecebimento, 0);
            this.Controls.SetChildIndex(this.lkpBancoRecebimento, 0);
            this.Controls.SetChildIndex(this.lblPessoaRecebimento, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lblBancoRecebimento, 0);
            this.Controls.SetChildIndex(this.lblValorDespCobranca, 0);
            this.Controls.SetChildIndex(this.lblNumeroDaConta, 0);
            this.Controls.SetChildIndex(this.edtNumeroDaConta, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.rdgSituacao, 0);
            this.Controls.SetChildIndex(this.lblSituacao, 0);
            this.Controls.SetChildIndex(this.grpRecibo, 0);
            this.Controls.SetChildIndex(this.lkpHistoricoRecebimento, 0);
            this.Controls.SetChildIndex(this.edtHistoricoComplemento, 0);
            this.Controls.SetChildIndex(this.lblHistoricoRecebimento, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.edtValorDespCobranca, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHistoricoComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistoricoRecebimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecibo)).EndInit();
            this.grpRecibo.ResumeLayout(false);
            this.grpRecibo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroDaConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBancoRecebimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaRecebimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpagLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDespCobranca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblHistoricoRecebimento;
        private DevExpress.XtraEditors.MemoEdit edtHistoricoComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistoricoRecebimento;
        private DevExpress.XtraEditors.GroupControl grpRecibo;
        private DevExpress.XtraEditors.SimpleButton btnBuscaNumeroRecibo;
        private DevExpress.XtraEditors.TextEdit edtAno;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblAno;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.LabelControl lblSituacao;
        private DevExpress.XtraEditors.RadioGroup rdgSituacao;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.TextEdit edtNumeroDaConta;
        private DevExpress.XtraEditors.LabelControl lblNumeroDaConta;
        private DevExpress.XtraEditors.LabelControl lblValorDespCobranca;
        private DevExpress.XtraEditors.LabelControl lblBancoRecebimento;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblPessoaRecebimento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBancoRecebimento;
        private DevExpress.XtraEditors.TextEdit edtPessoaRecebimento;
        private System.Windows.Forms.BindingSource bsRecpagLote;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.SpinEdit edtValorDespCobranca;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.TextEdit edtNome;
    }
}
