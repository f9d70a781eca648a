namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPdvConfigFilial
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPdvConfigFilial));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsPdvConfigFilial = new System.Windows.Forms.BindingSource(this.components);
            this.lkpTipoNotaCupom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaRefCupom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaConsumidor = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaConsumidor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTipoNotaEntrada = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTipoNotaDevolucao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaDevolucao = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoPedidoCupom = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoCupom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTipoPedidoEntrada = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoConsignacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkManterTelaLancamentoAberta = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbrirTelaSelecaoVendedor = new DevExpress.XtraEditors.CheckEdit();
            this.lblConsumidorPadrao = new DevExpress.XtraEditors.LabelControl();
            this.lkpConsumidor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaEntrada = new DevExpress.XtraEditors.LabelControl();
            this.chkAbrirVendaSuspensaNaTelaFechamento = new DevExpress.XtraEditors.CheckEdit();
            this.ckbGerarPagtoAutomaticoAoFinalizar = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaCupom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaRefCupom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaDevolucao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoCupom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoConsignacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManterTelaLancamentoAberta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirTelaSelecaoVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirVendaSuspensaNaTelaFechamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbGerarPagtoAutomaticoAoFinalizar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(470, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(550, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 384);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(635, 2);
            this.panelControlLinhaBottom.TabIndex = 100;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 386);
            this.panelControlBarra.Size = new System.Drawing.Size(635, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(635, 28);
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
            // lkpTipoNotaCupom
            // 
            this.lkpTipoNotaCupom.Location = new System.Drawing.Point(154, 93);
            this.lkpTipoNotaCupom.Name = "lkpTipoNotaCupom";
            this.lkpTipoNotaCupom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaCupom.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoNotaCupom.StyleController = this.styleController;
            this.lkpTipoNotaCupom.TabIndex = 5;
            this.lkpTipoNotaCupom.ToolTip = "Tipo de Nota que será utilizado ao gerar Cupom (Nota) para venda no PDV";
            this.lkpTipoNotaCupom.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaCupom.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaCupom_ButtonClick);
            this.lkpTipoNotaCupom.Validated += new System.EventHandler(this.lkpTipoNotaCupom_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(14, 97);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(89, 13);
            this.lblTipoNota.TabIndex = 4;
            this.lblTipoNota.Text = "Tipo Nota - NFCe :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Tipo Nota - NFe :";
            // 
            // lkpTipoNotaRefCupom
            // 
            this.lkpTipoNotaRefCupom.Location = new System.Drawing.Point(154, 117);
            this.lkpTipoNotaRefCupom.Name = "lkpTipoNotaRefCupom";
            this.lkpTipoNotaRefCupom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaRefCupom.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoNotaRefCupom.StyleController = this.styleController;
            this.lkpTipoNotaRefCupom.TabIndex = 7;
            this.lkpTipoNotaRefCupom.ToolTip = "Tipo de Nota que será utilizado ao gerar Nota referente ao Cupom ";
            this.lkpTipoNotaRefCupom.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaRefCupom.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaRefCupom_ButtonClick);
            this.lkpTipoNotaRefCupom.Validated += new System.EventHandler(this.lkpTipoNotaRefCupom_Validated);
            // 
            // lblTipoNotaConsumidor
            // 
            this.lblTipoNotaConsumidor.Location = new System.Drawing.Point(14, 145);
            this.lblTipoNotaConsumidor.Name = "lblTipoNotaConsumidor";
            this.lblTipoNotaConsumidor.Size = new System.Drawing.Size(53, 13);
            this.lblTipoNotaConsumidor.TabIndex = 8;
            this.lblTipoNotaConsumidor.Text = "Tipo Nota :";
            // 
            // lkpTipoNotaConsumidor
            // 
            this.lkpTipoNotaConsumidor.Location = new System.Drawing.Point(154, 141);
            this.lkpTipoNotaConsumidor.Name = "lkpTipoNotaConsumidor";
            this.lkpTipoNotaConsumidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaConsumidor.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoNotaConsumidor.StyleController = this.styleController;
            this.lkpTipoNotaConsumidor.TabIndex = 9;
            this.lkpTipoNotaConsumidor.ToolTip = "Tipo de Nota que será utilizado ao gerar Nota de Consumidor";
            this.lkpTipoNotaConsumidor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaConsumidor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaConsumidor_ButtonClick);
            this.lkpTipoNotaConsumidor.Validated += new System.EventHandler(this.lkpTipoNotaConsumidor_Validated);
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(14, 73);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(42, 13);
            this.lblTabela.TabIndex = 2;
            this.lblTabela.Text = "Tabela  :";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(154, 69);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTabela.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(460, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 3;
            this.lkpTabela.ToolTip = "Tabela que será utilizada ao importar as vendas do PDV";
            this.lkpTabela.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(14, 49);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(154, 45);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(460, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lkpTipoNotaEntrada
            // 
            this.lkpTipoNotaEntrada.Location = new System.Drawing.Point(154, 165);
            this.lkpTipoNotaEntrada.Name = "lkpTipoNotaEntrada";
            this.lkpTipoNotaEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaEntrada.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoNotaEntrada.StyleController = this.styleController;
            this.lkpTipoNotaEntrada.TabIndex = 11;
            this.lkpTipoNotaEntrada.ToolTip = "Tipo de Nota que será utilizado ao gerar Nota de Entrada";
            this.lkpTipoNotaEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaEntrada.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaEntrada_ButtonClick);
            this.lkpTipoNotaEntrada.Validated += new System.EventHandler(this.lkpTipoNotaEntrada_Validated);
            // 
            // lkpTipoNotaDevolucao
            // 
            this.lkpTipoNotaDevolucao.Location = new System.Drawing.Point(154, 189);
            this.lkpTipoNotaDevolucao.Name = "lkpTipoNotaDevolucao";
            this.lkpTipoNotaDevolucao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaDevolucao.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoNotaDevolucao.StyleController = this.styleController;
            this.lkpTipoNotaDevolucao.TabIndex = 13;
            this.lkpTipoNotaDevolucao.ToolTip = "Tipo de Nota que será utilizado ao gerar Nota de Devolução";
            this.lkpTipoNotaDevolucao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaDevolucao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaDevolucao_ButtonClick);
            this.lkpTipoNotaDevolucao.Validated += new System.EventHandler(this.lkpTipoNotaDevolucao_Validated);
            // 
            // lblTipoNotaDevolucao
            // 
            this.lblTipoNotaDevolucao.Location = new System.Drawing.Point(14, 193);
            this.lblTipoNotaDevolucao.Name = "lblTipoNotaDevolucao";
            this.lblTipoNotaDevolucao.Size = new System.Drawing.Size(116, 13);
            this.lblTipoNotaDevolucao.TabIndex = 12;
            this.lblTipoNotaDevolucao.Text = "Tipo Nota - Devolução : ";
            // 
            // lblTipoPedidoCupom
            // 
            this.lblTipoPedidoCupom.Location = new System.Drawing.Point(14, 217);
            this.lblTipoPedidoCupom.Name = "lblTipoPedidoCupom";
            this.lblTipoPedidoCupom.Size = new System.Drawing.Size(105, 13);
            this.lblTipoPedidoCupom.TabIndex = 14;
            this.lblTipoPedidoCupom.Text = "Tipo Pedido - Cupom :";
            // 
            // lkpTipoPedidoCupom
            // 
            this.lkpTipoPedidoCupom.Location = new System.Drawing.Point(154, 213);
            this.lkpTipoPedidoCupom.Name = "lkpTipoPedidoCupom";
            this.lkpTipoPedidoCupom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoCupom.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoPedidoCupom.StyleController = this.styleController;
            this.lkpTipoPedidoCupom.TabIndex = 15;
            this.lkpTipoPedidoCupom.ToolTip = "Tipo de Pedido que será utilizado ao lançar Cupom";
            this.lkpTipoPedidoCupom.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoCupom.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoCupom_ButtonClick);
            this.lkpTipoPedidoCupom.Validated += new System.EventHandler(this.lkpTipoPedidoCupom_Validated);
            // 
            // lkpTipoPedidoEntrada
            // 
            this.lkpTipoPedidoEntrada.Location = new System.Drawing.Point(154, 237);
            this.lkpTipoPedidoEntrada.Name = "lkpTipoPedidoEntrada";
            this.lkpTipoPedidoEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoEntrada.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoPedidoEntrada.StyleController = this.styleController;
            this.lkpTipoPedidoEntrada.TabIndex = 17;
            this.lkpTipoPedidoEntrada.ToolTip = "Tipo de Pedido que será utilizado ao lançar Entrada";
            this.lkpTipoPedidoEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoEntrada.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoEntrada_ButtonClick);
            this.lkpTipoPedidoEntrada.Validated += new System.EventHandler(this.lkpTipoPedidoEntrada_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 241);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Tipo Pedido - Entrada :";
            // 
            // lkpTipoPedidoConsignacao
            // 
            this.lkpTipoPedidoConsignacao.Location = new System.Drawing.Point(154, 261);
            this.lkpTipoPedidoConsignacao.Name = "lkpTipoPedidoConsignacao";
            this.lkpTipoPedidoConsignacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedidoConsignacao.Size = new System.Drawing.Size(460, 20);
            this.lkpTipoPedidoConsignacao.StyleController = this.styleController;
            this.lkpTipoPedidoConsignacao.TabIndex = 19;
            this.lkpTipoPedidoConsignacao.ToolTip = "Tipo de Pedido que será utilizado ao lançar Consignação";
            this.lkpTipoPedidoConsignacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoConsignacao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoConsignacao_ButtonClick);
            this.lkpTipoPedidoConsignacao.Validated += new System.EventHandler(this.lkpTipoPedidoConsignacao_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 265);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(133, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Tipo Pedido - Consignação :";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(154, 285);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpVendedor.Size = new System.Drawing.Size(460, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 21;
            this.lkpVendedor.ToolTip = "Vendedor Padrão";
            this.lkpVendedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 289);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Vendedor Padrão : ";
            // 
            // chkManterTelaLancamentoAberta
            // 
            this.chkManterTelaLancamentoAberta.Location = new System.Drawing.Point(188, 335);
            this.chkManterTelaLancamentoAberta.Name = "chkManterTelaLancamentoAberta";
            this.chkManterTelaLancamentoAberta.Properties.Caption = "Manter Tela de Lançamento Aberta";
            this.chkManterTelaLancamentoAberta.Size = new System.Drawing.Size(193, 19);
            this.chkManterTelaLancamentoAberta.TabIndex = 33;
            this.chkManterTelaLancamentoAberta.ToolTip = "A tela de lançamentos continuará aberta ao final do lançamento.";
            this.chkManterTelaLancamentoAberta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkAbrirTelaSelecaoVendedor
            // 
            this.chkAbrirTelaSelecaoVendedor.Location = new System.Drawing.Point(12, 335);
            this.chkAbrirTelaSelecaoVendedor.Name = "chkAbrirTelaSelecaoVendedor";
            this.chkAbrirTelaSelecaoVendedor.Properties.Caption = "Abrir Tela de Seleção Vendedor";
            this.chkAbrirTelaSelecaoVendedor.Size = new System.Drawing.Size(171, 19);
            this.chkAbrirTelaSelecaoVendedor.TabIndex = 32;
            this.chkAbrirTelaSelecaoVendedor.ToolTip = "Será aberta a tela para seleção de vendedor no Frente de Loja";
            this.chkAbrirTelaSelecaoVendedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblConsumidorPadrao
            // 
            this.lblConsumidorPadrao.Location = new System.Drawing.Point(14, 313);
            this.lblConsumidorPadrao.Name = "lblConsumidorPadrao";
            this.lblConsumidorPadrao.Size = new System.Drawing.Size(103, 13);
            this.lblConsumidorPadrao.TabIndex = 22;
            this.lblConsumidorPadrao.Text = "Consumidor Padrão : ";
            // 
            // lkpConsumidor
            // 
            this.lkpConsumidor.Location = new System.Drawing.Point(154, 309);
            this.lkpConsumidor.Name = "lkpConsumidor";
            this.lkpConsumidor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpConsumidor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpConsumidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpConsumidor.Size = new System.Drawing.Size(460, 20);
            this.lkpConsumidor.StyleController = this.styleController;
            this.lkpConsumidor.TabIndex = 23;
            this.lkpConsumidor.ToolTip = "Consumidor Padrão";
            this.lkpConsumidor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpConsumidor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpConsumidor_ButtonClick);
            this.lkpConsumidor.Leave += new System.EventHandler(this.lkpConsumidor_Leave);
            // 
            // lblTipoNotaEntrada
            // 
            this.lblTipoNotaEntrada.Location = new System.Drawing.Point(14, 169);
            this.lblTipoNotaEntrada.Name = "lblTipoNotaEntrada";
            this.lblTipoNotaEntrada.Size = new System.Drawing.Size(104, 13);
            this.lblTipoNotaEntrada.TabIndex = 10;
            this.lblTipoNotaEntrada.Text = "Tipo Nota - Entrada : ";
            // 
            // chkAbrirVendaSuspensaNaTelaFechamento
            // 
            this.chkAbrirVendaSuspensaNaTelaFechamento.Location = new System.Drawing.Point(386, 335);
            this.chkAbrirVendaSuspensaNaTelaFechamento.Name = "chkAbrirVendaSuspensaNaTelaFechamento";
            this.chkAbrirVendaSuspensaNaTelaFechamento.Properties.Caption = "Abrir Venda Suspensa na Tela Fechamento";
            this.chkAbrirVendaSuspensaNaTelaFechamento.Size = new System.Drawing.Size(228, 19);
            this.chkAbrirVendaSuspensaNaTelaFechamento.TabIndex = 34;
            this.chkAbrirVendaSuspensaNaTelaFechamento.ToolTip = "Ao carregar um Pedido Suspenso será posicionado nas formas de pagamentos.";
            this.chkAbrirVendaSuspensaNaTelaFechamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // ckbGerarPagtoAutomaticoAoFinalizar
            // 
            this.ckbGerarPagtoAutomaticoAoFinalizar.Location = new System.Drawing.Point(12, 356);
            this.ckbGerarPagtoAutomaticoAoFinalizar.Name = "ckbGerarPagtoAutomaticoAoFinalizar";
            this.ckbGerarPagtoAutomaticoAoFinalizar.Properties.Caption = "Gerar Pagamento Automático ao Finalizar";
            this.ckbGerarPagtoAutomaticoAoFinalizar.Size = new System.Drawing.Size(225, 19);
            this.ckbGerarPagtoAutomaticoAoFinalizar.TabIndex = 35;
            this.ckbGerarPagtoAutomaticoAoFinalizar.ToolTip = "Ao finalizar pedido sem pagamento informado, o sistema vai gerar pagamento automaticamente.";
            this.ckbGerarPagtoAutomaticoAoFinalizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManPdvConfigFilial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(635, 422);
            this.Controls.Add(this.ckbGerarPagtoAutomaticoAoFinalizar);
            this.Controls.Add(this.chkAbrirVendaSuspensaNaTelaFechamento);
            this.Controls.Add(this.lblTipoNotaEntrada);
            this.Controls.Add(this.lblConsumidorPadrao);
            this.Controls.Add(this.lkpConsumidor);
            this.Controls.Add(this.chkManterTelaLancamentoAberta);
            this.Controls.Add(this.chkAbrirTelaSelecaoVendedor);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lkpTipoPedidoConsignacao);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lkpTipoPedidoEntrada);
            this.Controls.Add(this.lkpTipoPedidoCupom);
            this.Controls.Add(this.lblTipoPedidoCupom);
            this.Controls.Add(this.lblTipoNotaDevolucao);
            this.Controls.Add(this.lkpTipoNotaDevolucao);
            this.Controls.Add(this.lkpTipoNotaEntrada);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblTabela);
            this.Controls.Add(this.lkpTabela);
            this.Controls.Add(this.lblTipoNotaConsumidor);
            this.Controls.Add(this.lkpTipoNotaConsumidor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpTipoNotaRefCupom);
            this.Controls.Add(this.lkpTipoNotaCupom);
            this.Controls.Add(this.lblTipoNota);
            this.Name = "FormManPdvConfigFilial";
            this.nameForm = "FormMan";
            this.Text = "PDV - Configurações por Filial";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblTipoNota, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaCupom, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaRefCupom, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaConsumidor, 0);
            this.Controls.SetChildIndex(this.lblTipoNotaConsumidor, 0);
            this.Controls.SetChildIndex(this.lkpTabela, 0);
            this.Controls.SetChildIndex(this.lblTabela, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaEntrada, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaDevolucao, 0);
            this.Controls.SetChildIndex(this.lblTipoNotaDevolucao, 0);
            this.Controls.SetChildIndex(this.lblTipoPedidoCupom, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoCupom, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoEntrada, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoConsignacao, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.chkAbrirTelaSelecaoVendedor, 0);
            this.Controls.SetChildIndex(this.chkManterTelaLancamentoAberta, 0);
            this.Controls.SetChildIndex(this.lkpConsumidor, 0);
            this.Controls.SetChildIndex(this.lblConsumidorPadrao, 0);
            this.Controls.SetChildIndex(this.lblTipoNotaEntrada, 0);
            this.Controls.SetChildIndex(this.chkAbrirVendaSuspensaNaTelaFechamento, 0);
            this.Controls.SetChildIndex(this.ckbGerarPagtoAutomaticoAoFinalizar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaCupom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaRefCupom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaDevolucao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoCupom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoConsignacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManterTelaLancamentoAberta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirTelaSelecaoVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirVendaSuspensaNaTelaFechamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbGerarPagtoAutomaticoAoFinalizar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsPdvConfigFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaCupom;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaRefCupom;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaConsumidor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaConsumidor;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaEntrada;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaDevolucao;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaDevolucao;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoCupom;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoCupom;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoEntrada;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoConsignacao;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkManterTelaLancamentoAberta;
        private DevExpress.XtraEditors.CheckEdit chkAbrirTelaSelecaoVendedor;
        private DevExpress.XtraEditors.LabelControl lblConsumidorPadrao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpConsumidor;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaEntrada;
        private DevExpress.XtraEditors.CheckEdit chkAbrirVendaSuspensaNaTelaFechamento;
        private DevExpress.XtraEditors.CheckEdit ckbGerarPagtoAutomaticoAoFinalizar;
    }
}
