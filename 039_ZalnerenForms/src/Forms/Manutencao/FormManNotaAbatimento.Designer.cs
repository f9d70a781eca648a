namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotaAbatimento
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblAbatimento = new System.Windows.Forms.Label();
            this.lkpAbatimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsNotaAbatimento = new System.Windows.Forms.BindingSource(this.components);
            this.edtBaseCalculo = new DevExpress.XtraEditors.SpinEdit();
            this.lblAliquota = new System.Windows.Forms.Label();
            this.edtAliquota = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new System.Windows.Forms.Label();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.chkGerarFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaContabilPes = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaContabilPes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaConabilMov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaConabilMov = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFinMov = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaFinMov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDoc = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.edtPrefixoHistorico = new DevExpress.XtraEditors.TextEdit();
            this.lblPrefixoHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lkpImposto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblImposto = new DevExpress.XtraEditors.LabelControl();
            this.grpNotaFiscal = new DevExpress.XtraEditors.GroupControl();
            this.edtNaoTemValor = new DevExpress.XtraEditors.TextEdit();
            this.NaoTemValor = new DevExpress.XtraEditors.LabelControl();
            this.edtTemValor = new DevExpress.XtraEditors.TextEdit();
            this.lblTemValor = new DevExpress.XtraEditors.LabelControl();
            this.edtVencimentoFin = new DevExpress.XtraEditors.DateEdit();
            this.lblVencimento = new DevExpress.XtraEditors.LabelControl();
            this.LblBaseCalculo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaAbatimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseCalculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliquota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabilPes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaConabilMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrefixoHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImposto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotaFiscal)).BeginInit();
            this.grpNotaFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNaoTemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimentoFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimentoFin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(464, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(544, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 385);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(629, 2);
            this.panelControlLinhaBottom.TabIndex = 28;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 387);
            this.panelControlBarra.Size = new System.Drawing.Size(629, 36);
            this.panelControlBarra.TabIndex = 28;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(629, 28);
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
            // lblAbatimento
            // 
            this.lblAbatimento.AutoSize = true;
            this.lblAbatimento.Location = new System.Drawing.Point(13, 46);
            this.lblAbatimento.Name = "lblAbatimento";
            this.lblAbatimento.Size = new System.Drawing.Size(69, 13);
            this.lblAbatimento.TabIndex = 0;
            this.lblAbatimento.Text = "Abatimento :";
            // 
            // lkpAbatimento
            // 
            this.lkpAbatimento.Location = new System.Drawing.Point(162, 42);
            this.lkpAbatimento.Name = "lkpAbatimento";
            this.lkpAbatimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpAbatimento.Size = new System.Drawing.Size(231, 20);
            this.lkpAbatimento.StyleController = this.styleController;
            this.lkpAbatimento.TabIndex = 1;
            this.lkpAbatimento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimento_ButtonClick);
            this.lkpAbatimento.Validated += new System.EventHandler(this.lkpAbatimento_Validated);
            // 
            // edtBaseCalculo
            // 
            this.edtBaseCalculo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBaseCalculo.Location = new System.Drawing.Point(162, 259);
            this.edtBaseCalculo.Name = "edtBaseCalculo";
            this.edtBaseCalculo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtBaseCalculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtBaseCalculo.Properties.DisplayFormat.FormatString = "N2";
            this.edtBaseCalculo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseCalculo.Properties.EditFormat.FormatString = "N2";
            this.edtBaseCalculo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseCalculo.Properties.Mask.EditMask = "N02";
            this.edtBaseCalculo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtBaseCalculo.Size = new System.Drawing.Size(105, 20);
            this.edtBaseCalculo.StyleController = this.styleController;
            this.edtBaseCalculo.TabIndex = 24;
            this.edtBaseCalculo.ToolTip = "A Base de Cálculo padrão é igual ao Total Bruto dos Serviços, se informar um valor diferente o sistema não recalculará este registro";
            this.edtBaseCalculo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // lblAliquota
            // 
            this.lblAliquota.AutoSize = true;
            this.lblAliquota.Location = new System.Drawing.Point(294, 263);
            this.lblAliquota.Name = "lblAliquota";
            this.lblAliquota.Size = new System.Drawing.Size(53, 13);
            this.lblAliquota.TabIndex = 25;
            this.lblAliquota.Text = "Alíquota :";
            // 
            // edtAliquota
            // 
            this.edtAliquota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAliquota.Location = new System.Drawing.Point(350, 259);
            this.edtAliquota.Name = "edtAliquota";
            this.edtAliquota.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtAliquota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtAliquota.Properties.DisplayFormat.FormatString = "N2";
            this.edtAliquota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquota.Properties.EditFormat.FormatString = "N2";
            this.edtAliquota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquota.Properties.Mask.EditMask = "N02";
            this.edtAliquota.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtAliquota.Size = new System.Drawing.Size(96, 20);
            this.edtAliquota.StyleController = this.styleController;
            this.edtAliquota.TabIndex = 26;
            this.edtAliquota.Leave += new System.EventHandler(this.edtAliq_Leave);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(477, 263);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(35, 13);
            this.lblValor.TabIndex = 27;
            this.lblValor.Text = "Valor:";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(524, 259);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N2";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N2";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(85, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 28;
            this.edtValor.ToolTip = "Se o Valor informado for diferente do padrão calculado pelo sistema, então esta informação não será mais recalculada conforme a nota tenha alterações";
            this.edtValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // chkGerarFinanceiro
            // 
            this.chkGerarFinanceiro.Location = new System.Drawing.Point(399, 43);
            this.chkGerarFinanceiro.Name = "chkGerarFinanceiro";
            this.chkGerarFinanceiro.Properties.Caption = "Financeiro";
            this.chkGerarFinanceiro.Size = new System.Drawing.Size(75, 19);
            this.chkGerarFinanceiro.TabIndex = 2;
            this.chkGerarFinanceiro.ToolTip = "Gerar documento no financeiro";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(16, 70);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPessoa.TabIndex = 5;
            this.lblPessoa.Text = "Pessoa : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(162, 66);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(447, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 6;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblCtaContabilPes
            // 
            this.lblCtaContabilPes.Location = new System.Drawing.Point(16, 94);
            this.lblCtaContabilPes.Name = "lblCtaContabilPes";
            this.lblCtaContabilPes.Size = new System.Drawing.Size(115, 13);
            this.lblCtaContabilPes.TabIndex = 7;
            this.lblCtaContabilPes.Text = "Conta Contábil Pessoa :";
            // 
            // lkpCtaContabilPes
            // 
            this.lkpCtaContabilPes.Location = new System.Drawing.Point(162, 90);
            this.lkpCtaContabilPes.Name = "lkpCtaContabilPes";
            this.lkpCtaContabilPes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject8, "", null, null, true)});
            this.lkpCtaContabilPes.Size = new System.Drawing.Size(447, 20);
            this.lkpCtaContabilPes.StyleController = this.styleController;
            this.lkpCtaContabilPes.TabIndex = 8;
            this.lkpCtaContabilPes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabilPes_ButtonClick);
            this.lkpCtaContabilPes.Validated += new System.EventHandler(this.lkpCtaContabilPes_Validated);
            // 
            // lkpCtaConabilMov
            // 
            this.lkpCtaConabilMov.Location = new System.Drawing.Point(162, 114);
            this.lkpCtaConabilMov.Name = "lkpCtaConabilMov";
            this.lkpCtaConabilMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject10, "", null, null, true)});
            this.lkpCtaConabilMov.Size = new System.Drawing.Size(447, 20);
            this.lkpCtaConabilMov.StyleController = this.styleController;
            this.lkpCtaConabilMov.TabIndex = 10;
            this.lkpCtaConabilMov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaConabilMov_ButtonClick);
            this.lkpCtaConabilMov.Validated += new System.EventHandler(this.lkpCtaConabilMov_Validated);
            // 
            // lblCtaConabilMov
            // 
            this.lblCtaConabilMov.Location = new System.Drawing.Point(16, 118);
            this.lblCtaConabilMov.Name = "lblCtaConabilMov";
            this.lblCtaConabilMov.Size = new System.Drawing.Size(133, 13);
            this.lblCtaConabilMov.TabIndex = 9;
            this.lblCtaConabilMov.Text = "Conta Contábil Movimento :";
            // 
            // lblCtaFinMov
            // 
            this.lblCtaFinMov.Location = new System.Drawing.Point(16, 142);
            this.lblCtaFinMov.Name = "lblCtaFinMov";
            this.lblCtaFinMov.Size = new System.Drawing.Size(143, 13);
            this.lblCtaFinMov.TabIndex = 11;
            this.lblCtaFinMov.Text = "Conta Financeira Movimento :";
            // 
            // lkpCtaFinMov
            // 
            this.lkpCtaFinMov.Location = new System.Drawing.Point(162, 138);
            this.lkpCtaFinMov.Name = "lkpCtaFinMov";
            this.lkpCtaFinMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject12, "", null, null, true)});
            this.lkpCtaFinMov.Size = new System.Drawing.Size(447, 20);
            this.lkpCtaFinMov.StyleController = this.styleController;
            this.lkpCtaFinMov.TabIndex = 12;
            this.lkpCtaFinMov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinMov_ButtonClick);
            this.lkpCtaFinMov.Validated += new System.EventHandler(this.lkpCtaFinMov_Validated);
            // 
            // lblTipoDoc
            // 
            this.lblTipoDoc.Location = new System.Drawing.Point(16, 166);
            this.lblTipoDoc.Name = "lblTipoDoc";
            this.lblTipoDoc.Size = new System.Drawing.Size(84, 13);
            this.lblTipoDoc.TabIndex = 13;
            this.lblTipoDoc.Text = "Tipo Documento :";
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(162, 162);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject14, "", null, null, true)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(447, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 14;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Validated += new System.EventHandler(this.lkpTipoDoc_Validated);
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(480, 190);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(39, 13);
            this.lblOrdem.TabIndex = 17;
            this.lblOrdem.Text = "Ordem :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.EditValue = "";
            this.edtOrdem.Location = new System.Drawing.Point(524, 186);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 50;
            this.edtOrdem.Size = new System.Drawing.Size(85, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 18;
            // 
            // edtPrefixoHistorico
            // 
            this.edtPrefixoHistorico.Location = new System.Drawing.Point(162, 186);
            this.edtPrefixoHistorico.Name = "edtPrefixoHistorico";
            this.edtPrefixoHistorico.Properties.MaxLength = 30;
            this.edtPrefixoHistorico.Size = new System.Drawing.Size(312, 20);
            this.edtPrefixoHistorico.StyleController = this.styleController;
            this.edtPrefixoHistorico.TabIndex = 16;
            // 
            // lblPrefixoHistorico
            // 
            this.lblPrefixoHistorico.Location = new System.Drawing.Point(16, 190);
            this.lblPrefixoHistorico.Name = "lblPrefixoHistorico";
            this.lblPrefixoHistorico.Size = new System.Drawing.Size(98, 13);
            this.lblPrefixoHistorico.TabIndex = 15;
            this.lblPrefixoHistorico.Text = "Prefixo p/ Histórico :";
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(162, 210);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject15, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject16, "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(447, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 20;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Validated += new System.EventHandler(this.lkpHistorico_Validated);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 214);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(134, 13);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Histórico p/ Docto de Abat.:";
            // 
            // lkpImposto
            // 
            this.lkpImposto.Location = new System.Drawing.Point(162, 234);
            this.lkpImposto.Name = "lkpImposto";
            this.lkpImposto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, "", null, null, true)});
            this.lkpImposto.Size = new System.Drawing.Size(447, 20);
            this.lkpImposto.StyleController = this.styleController;
            this.lkpImposto.TabIndex = 22;
            this.lkpImposto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImposto_ButtonClick);
            this.lkpImposto.Validated += new System.EventHandler(this.lkpImposto_Validated);
            // 
            // lblImposto
            // 
            this.lblImposto.Location = new System.Drawing.Point(16, 238);
            this.lblImposto.Name = "lblImposto";
            this.lblImposto.Size = new System.Drawing.Size(46, 13);
            this.lblImposto.TabIndex = 21;
            this.lblImposto.Text = "Imposto :";
            // 
            // grpNotaFiscal
            // 
            this.grpNotaFiscal.Controls.Add(this.edtNaoTemValor);
            this.grpNotaFiscal.Controls.Add(this.NaoTemValor);
            this.grpNotaFiscal.Controls.Add(this.edtTemValor);
            this.grpNotaFiscal.Controls.Add(this.lblTemValor);
            this.grpNotaFiscal.Location = new System.Drawing.Point(16, 288);
            this.grpNotaFiscal.Name = "grpNotaFiscal";
            this.grpNotaFiscal.Size = new System.Drawing.Size(593, 83);
            this.grpNotaFiscal.TabIndex = 29;
            this.grpNotaFiscal.TabStop = true;
            this.grpNotaFiscal.Text = "Nota Fiscal";
            // 
            // edtNaoTemValor
            // 
            this.edtNaoTemValor.Location = new System.Drawing.Point(92, 54);
            this.edtNaoTemValor.Name = "edtNaoTemValor";
            this.edtNaoTemValor.Properties.MaxLength = 60;
            this.edtNaoTemValor.Size = new System.Drawing.Size(490, 20);
            this.edtNaoTemValor.StyleController = this.styleController;
            this.edtNaoTemValor.TabIndex = 3;
            // 
            // NaoTemValor
            // 
            this.NaoTemValor.Location = new System.Drawing.Point(10, 58);
            this.NaoTemValor.Name = "NaoTemValor";
            this.NaoTemValor.Size = new System.Drawing.Size(76, 13);
            this.NaoTemValor.TabIndex = 2;
            this.NaoTemValor.Text = "Não Tem Valor :";
            // 
            // edtTemValor
            // 
            this.edtTemValor.Location = new System.Drawing.Point(92, 30);
            this.edtTemValor.Name = "edtTemValor";
            this.edtTemValor.Properties.MaxLength = 60;
            this.edtTemValor.Size = new System.Drawing.Size(490, 20);
            this.edtTemValor.StyleController = this.styleController;
            this.edtTemValor.TabIndex = 1;
            // 
            // lblTemValor
            // 
            this.lblTemValor.Location = new System.Drawing.Point(10, 34);
            this.lblTemValor.Name = "lblTemValor";
            this.lblTemValor.Size = new System.Drawing.Size(54, 13);
            this.lblTemValor.TabIndex = 0;
            this.lblTemValor.Text = "Tem Valor :";
            // 
            // edtVencimentoFin
            // 
            this.edtVencimentoFin.CausesValidation = false;
            this.edtVencimentoFin.EditValue = null;
            this.edtVencimentoFin.Location = new System.Drawing.Point(524, 42);
            this.edtVencimentoFin.Name = "edtVencimentoFin";
            this.edtVencimentoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtVencimentoFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtVencimentoFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtVencimentoFin.Size = new System.Drawing.Size(85, 20);
            this.edtVencimentoFin.StyleController = this.styleController;
            this.edtVencimentoFin.TabIndex = 4;
            this.edtVencimentoFin.ToolTip = "Vencimento para o Financeiro, caso deixe em branco será considerado o vencimento da primeira parcela.";
            this.edtVencimentoFin.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtVencimentoFin_ParseEditValue);
            // 
            // lblVencimento
            // 
            this.lblVencimento.Location = new System.Drawing.Point(480, 46);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(40, 13);
            this.lblVencimento.TabIndex = 3;
            this.lblVencimento.Text = "Dt.Vcto:";
            // 
            // LblBaseCalculo
            // 
            this.LblBaseCalculo.Location = new System.Drawing.Point(16, 263);
            this.LblBaseCalculo.Name = "LblBaseCalculo";
            this.LblBaseCalculo.Size = new System.Drawing.Size(82, 13);
            this.LblBaseCalculo.TabIndex = 23;
            this.LblBaseCalculo.Text = "Base de Cálculo :";
            // 
            // FormManNotaAbatimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(629, 423);
            this.Controls.Add(this.edtVencimentoFin);
            this.Controls.Add(this.lblVencimento);
            this.Controls.Add(this.chkGerarFinanceiro);
            this.Controls.Add(this.LblBaseCalculo);
            this.Controls.Add(this.grpNotaFiscal);
            this.Controls.Add(this.lkpImposto);
            this.Controls.Add(this.lblImposto);
            this.Controls.Add(this.lkpHistorico);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.edtPrefixoHistorico);
            this.Controls.Add(this.lblPrefixoHistorico);
            this.Controls.Add(this.edtOrdem);
            this.Controls.Add(this.lblOrdem);
            this.Controls.Add(this.lkpTipoDoc);
            this.Controls.Add(this.lblTipoDoc);
            this.Controls.Add(this.lkpCtaFinMov);
            this.Controls.Add(this.lblCtaFinMov);
            this.Controls.Add(this.lkpCtaConabilMov);
            this.Controls.Add(this.lblCtaConabilMov);
            this.Controls.Add(this.lkpCtaContabilPes);
            this.Controls.Add(this.lblCtaContabilPes);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtAliquota);
            this.Controls.Add(this.lblAliquota);
            this.Controls.Add(this.edtBaseCalculo);
            this.Controls.Add(this.lkpAbatimento);
            this.Controls.Add(this.lblAbatimento);
            this.Name = "FormManNotaAbatimento";
            this.Text = "Nota Abatimento";
            this.Shown += new System.EventHandler(this.FormManNotaAbatimento_Shown);
            this.Controls.SetChildIndex(this.lblAbatimento, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpAbatimento, 0);
            this.Controls.SetChildIndex(this.edtBaseCalculo, 0);
            this.Controls.SetChildIndex(this.lblAliquota, 0);
            this.Controls.SetChildIndex(this.edtAliquota, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lblCtaContabilPes, 0);
            this.Controls.SetChildIndex(this.lkpCtaContabilPes, 0);
            this.Controls.SetChildIndex(this.lblCtaConabilMov, 0);
            this.Controls.SetChildIndex(this.lkpCtaConabilMov, 0);
            this.Controls.SetChildIndex(this.lblCtaFinMov, 0);
            this.Controls.SetChildIndex(this.lkpCtaFinMov, 0);
            this.Controls.SetChildIndex(this.lblTipoDoc, 0);
            this.Controls.SetChildIndex(this.lkpTipoDoc, 0);
            this.Controls.SetChildIndex(this.lblOrdem, 0);
            this.Controls.SetChildIndex(this.edtOrdem, 0);
            this.Controls.SetChildIndex(this.lblPrefixoHistorico, 0);
            this.Controls.SetChildIndex(this.edtPrefixoHistorico, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.lkpHistorico, 0);
            this.Controls.SetChildIndex(this.lblImposto, 0);
            this.Controls.SetChildIndex(this.lkpImposto, 0);
            this.Controls.SetChildIndex(this.grpNotaFiscal, 0);
            this.Controls.SetChildIndex(this.LblBaseCalculo, 0);
            this.Controls.SetChildIndex(this.chkGerarFinanceiro, 0);
            this.Controls.SetChildIndex(this.lblVencimento, 0);
            this.Controls.SetChildIndex(this.edtVencimentoFin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaAbatimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseCalculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliquota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabilPes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaConabilMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrefixoHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImposto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotaFiscal)).EndInit();
            this.grpNotaFiscal.ResumeLayout(false);
            this.grpNotaFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNaoTemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimentoFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimentoFin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAbatimento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimento;
        private System.Windows.Forms.BindingSource bsNotaAbatimento;
        private DevExpress.XtraEditors.SpinEdit edtBaseCalculo;
        private System.Windows.Forms.Label lblAliquota;
        private DevExpress.XtraEditors.SpinEdit edtAliquota;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.CheckEdit chkGerarFinanceiro;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblCtaContabilPes;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaContabilPes;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaConabilMov;
        private DevExpress.XtraEditors.LabelControl lblCtaConabilMov;
        private DevExpress.XtraEditors.LabelControl lblCtaFinMov;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinMov;
        private DevExpress.XtraEditors.LabelControl lblTipoDoc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.TextEdit edtPrefixoHistorico;
        private DevExpress.XtraEditors.LabelControl lblPrefixoHistorico;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit lkpImposto;
        private DevExpress.XtraEditors.LabelControl lblImposto;
        private DevExpress.XtraEditors.GroupControl grpNotaFiscal;
        private DevExpress.XtraEditors.TextEdit edtNaoTemValor;
        private DevExpress.XtraEditors.LabelControl NaoTemValor;
        private DevExpress.XtraEditors.TextEdit edtTemValor;
        private DevExpress.XtraEditors.LabelControl lblTemValor;
        private DevExpress.XtraEditors.DateEdit edtVencimentoFin;
        private DevExpress.XtraEditors.LabelControl lblVencimento;
        private DevExpress.XtraEditors.LabelControl LblBaseCalculo;
    }
}
