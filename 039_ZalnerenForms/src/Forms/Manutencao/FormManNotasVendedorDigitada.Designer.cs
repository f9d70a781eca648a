namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasVendedorDigitada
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
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblParticipacao = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtParticipacao = new DevExpress.XtraEditors.SpinEdit();
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaVendedor = new System.Windows.Forms.BindingSource(this.components);
            this.grpComissao = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorComissaoDigitada = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercComissaoDigitada = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorBaseDigitada = new DevExpress.XtraEditors.SpinEdit();
            this.edtParticipacaoDigitada = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorComissao = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercComissao = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorComissao = new DevExpress.XtraEditors.LabelControl();
            this.lblPercComissao = new DevExpress.XtraEditors.LabelControl();
            this.lblValorBase = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalNota = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalNota = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalItens = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalItens = new DevExpress.XtraEditors.LabelControl();
            this.edtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParticipacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpComissao)).BeginInit();
            this.grpComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissaoDigitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissaoDigitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBaseDigitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParticipacaoDigitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(362, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(442, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 293);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(527, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 295);
            this.panelControlBarra.Size = new System.Drawing.Size(527, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(527, 28);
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
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(83, 66);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(428, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 7;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LkpVendedorButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(13, 70);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 6;
            this.lblVendedor.Text = "Vendedor :";
            // 
            // lblParticipacao
            // 
            this.lblParticipacao.Location = new System.Drawing.Point(43, 77);
            this.lblParticipacao.Name = "lblParticipacao";
            this.lblParticipacao.Size = new System.Drawing.Size(65, 13);
            this.lblParticipacao.TabIndex = 3;
            this.lblParticipacao.Text = "Participação :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(13, 257);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 9;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtParticipacao
            // 
            this.edtParticipacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtParticipacao.Location = new System.Drawing.Point(133, 73);
            this.edtParticipacao.Name = "edtParticipacao";
            this.edtParticipacao.Properties.DisplayFormat.FormatString = "N02";
            this.edtParticipacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtParticipacao.Properties.EditFormat.FormatString = "N02";
            this.edtParticipacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtParticipacao.Properties.Mask.EditMask = "N02";
            this.edtParticipacao.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtParticipacao.Properties.ReadOnly = true;
            this.edtParticipacao.Size = new System.Drawing.Size(98, 20);
            this.edtParticipacao.StyleController = this.styleController;
            this.edtParticipacao.TabIndex = 4;
            this.edtParticipacao.TabStop = false;
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(83, 254);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 60;
            this.edtObservacao.Size = new System.Drawing.Size(428, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 10;
            // 
            // grpComissao
            // 
            this.grpComissao.Controls.Add(this.labelControl5);
            this.grpComissao.Controls.Add(this.labelControl6);
            this.grpComissao.Controls.Add(this.labelControl4);
            this.grpComissao.Controls.Add(this.labelControl3);
            this.grpComissao.Controls.Add(this.edtValorComissaoDigitada);
            this.grpComissao.Controls.Add(this.edtPercComissaoDigitada);
            this.grpComissao.Controls.Add(this.edtValorBaseDigitada);
            this.grpComissao.Controls.Add(this.edtParticipacaoDigitada);
            this.grpComissao.Controls.Add(this.edtValorComissao);
            this.grpComissao.Controls.Add(this.edtPercComissao);
            this.grpComissao.Controls.Add(this.edtValorBase);
            this.grpComissao.Controls.Add(this.lblValorComissao);
            this.grpComissao.Controls.Add(this.lblPercComissao);
            this.grpComissao.Controls.Add(this.lblValorBase);
            this.grpComissao.Controls.Add(this.labelControl2);
            this.grpComissao.Controls.Add(this.labelControl1);
            this.grpComissao.Controls.Add(this.edtParticipacao);
            this.grpComissao.Controls.Add(this.lblParticipacao);
            this.grpComissao.Location = new System.Drawing.Point(83, 94);
            this.grpComissao.Name = "grpComissao";
            this.grpComissao.Size = new System.Drawing.Size(428, 151);
            this.grpComissao.TabIndex = 8;
            this.grpComissao.Text = "Comissão";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(367, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(11, 13);
            this.labelControl5.TabIndex = 10016;
            this.labelControl5.Text = "%";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(367, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(11, 13);
            this.labelControl6.TabIndex = 10015;
            this.labelControl6.Text = "%";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(235, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(11, 13);
            this.labelControl4.TabIndex = 10014;
            this.labelControl4.Text = "%";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(235, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(11, 13);
            this.labelControl3.TabIndex = 10013;
            this.labelControl3.Text = "%";
            // 
            // edtValorComissaoDigitada
            // 
            this.edtValorComissaoDigitada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorComissaoDigitada.Location = new System.Drawing.Point(264, 123);
            this.edtValorComissaoDigitada.Name = "edtValorComissaoDigitada";
            this.edtValorComissaoDigitada.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorComissaoDigitada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissaoDigitada.Properties.EditFormat.FormatString = "N02";
            this.edtValorComissaoDigitada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissaoDigitada.Properties.Mask.EditMask = "N02";
            this.edtValorComissaoDigitada.Properties.ReadOnly = true;
            this.edtValorComissaoDigitada.Size = new System.Drawing.Size(98, 20);
            this.edtValorComissaoDigitada.StyleController = this.styleController;
            this.edtValorComissaoDigitada.TabIndex = 11;
            this.edtValorComissaoDigitada.TabStop = false;
            // 
            // edtPercComissaoDigitada
            // 
            this.edtPercComissaoDigitada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercComissaoDigitada.Location = new System.Drawing.Point(264, 98);
            this.edtPercComissaoDigitada.Name = "edtPercComissaoDigitada";
            this.edtPercComissaoDigitada.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercComissaoDigitada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissaoDigitada.Properties.EditFormat.FormatString = "N02";
            this.edtPercComissaoDigitada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissaoDigitada.Properties.Mask.EditMask = "N02";
            this.edtPercComissaoDigitada.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercComissaoDigitada.Size = new System.Drawing.Size(98, 20);
            this.edtPercComissaoDigitada.StyleController = this.styleController;
            this.edtPercComissaoDigitada.TabIndex = 8;
            this.edtPercComissaoDigitada.Leave += new System.EventHandler(this.edtPercComissaoDigitada_Leave);
            // 
            // edtValorBaseDigitada
            // 
            this.edtValorBaseDigitada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorBaseDigitada.Location = new System.Drawing.Point(264, 48);
            this.edtValorBaseDigitada.Name = "edtValorBaseDigitada";
            this.edtValorBaseDigitada.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorBaseDigitada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorBaseDigitada.Properties.EditFormat.FormatString = "N02";
            this.edtValorBaseDigitada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorBaseDigitada.Properties.Mask.EditMask = "N02";
            this.edtValorBaseDigitada.Size = new System.Drawing.Size(98, 20);
            this.edtValorBaseDigitada.StyleController = this.styleController;
            this.edtValorBaseDigitada.TabIndex = 2;
            this.edtValorBaseDigitada.Leave += new System.EventHandler(this.edtValorBaseDigitada_Leave);
            // 
            // edtParticipacaoDigitada
            // 
            this.edtParticipacaoDigitada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtParticipacaoDigitada.Location = new System.Drawing.Point(264, 73);
            this.edtParticipacaoDigitada.Name = "edtParticipacaoDigitada";
            this.edtParticipacaoDigitada.Properties.DisplayFormat.FormatString = "N02";
            this.edtParticipacaoDigitada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtParticipacaoDigitada.Properties.EditFormat.FormatString = "N02";
            this.edtParticipacaoDigitada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtParticipacaoDigitada.Properties.Mask.EditMask = "N02";
            this.edtParticipacaoDigitada.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtParticipacaoDigitada.Size = new System.Drawing.Size(98, 20);
            this.edtParticipacaoDigitada.StyleController = this.styleController;
            this.edtParticipacaoDigitada.TabIndex = 5;
            this.edtParticipacaoDigitada.Leave += new System.EventHandler(this.edtParticipacaoDigitada_Leave);
            // 
            // edtValorComissao
            // 
            this.edtValorComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorComissao.Location = new System.Drawing.Point(133, 123);
            this.edtValorComissao.Name = "edtValorComissao";
            this.edtValorComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissao.Properties.EditFormat.FormatString = "N02";
            this.edtValorComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissao.Properties.Mask.EditMask = "N02";
            this.edtValorComissao.Properties.ReadOnly = true;
            this.edtValorComissao.Size = new System.Drawing.Size(98, 20);
            this.edtValorComissao.StyleController = this.styleController;
            this.edtValorComissao.TabIndex = 10;
            this.edtValorComissao.TabStop = false;
            // 
            // edtPercComissao
            // 
            this.edtPercComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercComissao.Location = new System.Drawing.Point(133, 98);
            this.edtPercComissao.Name = "edtPercComissao";
            this.edtPercComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.EditFormat.FormatString = "N02";
            this.edtPercComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.Mask.EditMask = "N02";
            this.edtPercComissao.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercComissao.Properties.ReadOnly = true;
            this.edtPercComissao.Size = new System.Drawing.Size(98, 20);
            this.edtPercComissao.StyleController = this.styleController;
            this.edtPercComissao.TabIndex = 7;
            this.edtPercComissao.TabStop = false;
            this.edtPercComissao.ToolTip = "Definido no campo Comissão 1 do cadastro do Vendedor";
            // 
            // edtValorBase
            // 
            this.edtValorBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorBase.Location = new System.Drawing.Point(133, 48);
            this.edtValorBase.Name = "edtValorBase";
            this.edtValorBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorBase.Properties.EditFormat.FormatString = "N02";
            this.edtValorBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorBase.Properties.Mask.EditMask = "N02";
            this.edtValorBase.Properties.ReadOnly = true;
            this.edtValorBase.Size = new System.Drawing.Size(98, 20);
            this.edtValorBase.StyleController = this.styleController;
            this.edtValorBase.TabIndex = 1;
            this.edtValorBase.TabStop = false;
            // 
            // lblValorComissao
            // 
            this.lblValorComissao.Location = new System.Drawing.Point(43, 127);
            this.lblValorComissao.Name = "lblValorComissao";
            this.lblValorComissao.Size = new System.Drawing.Size(79, 13);
            this.lblValorComissao.TabIndex = 9;
            this.lblValorComissao.Text = "Valor Comissão :";
            // 
            // lblPercComissao
            // 
            this.lblPercComissao.Location = new System.Drawing.Point(43, 102);
            this.lblPercComissao.Name = "lblPercComissao";
            this.lblPercComissao.Size = new System.Drawing.Size(52, 13);
            this.lblPercComissao.TabIndex = 6;
            this.lblPercComissao.Text = "Comissão :";
            // 
            // lblValorBase
            // 
            this.lblValorBase.Location = new System.Drawing.Point(43, 52);
            this.lblValorBase.Name = "lblValorBase";
            this.lblValorBase.Size = new System.Drawing.Size(57, 13);
            this.lblValorBase.TabIndex = 0;
            this.lblValorBase.Text = "Valor Base :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(264, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 10012;
            this.labelControl2.Text = "Digitada";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(133, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 10011;
            this.labelControl1.Text = "Calculada";
            // 
            // lblTotalNota
            // 
            this.lblTotalNota.Location = new System.Drawing.Point(351, 44);
            this.lblTotalNota.Name = "lblTotalNota";
            this.lblTotalNota.Size = new System.Drawing.Size(57, 13);
            this.lblTotalNota.TabIndex = 4;
            this.lblTotalNota.Text = "Total Nota :";
            // 
            // edtTotalNota
            // 
            this.edtTotalNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalNota.Location = new System.Drawing.Point(413, 40);
            this.edtTotalNota.Name = "edtTotalNota";
            this.edtTotalNota.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalNota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.EditFormat.FormatString = "N02";
            this.edtTotalNota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.Mask.EditMask = "N02";
            this.edtTotalNota.Properties.ReadOnly = true;
            this.edtTotalNota.Size = new System.Drawing.Size(98, 20);
            this.edtTotalNota.StyleController = this.styleController;
            this.edtTotalNota.TabIndex = 5;
            this.edtTotalNota.TabStop = false;
            // 
            // edtTotalItens
            // 
            this.edtTotalItens.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalItens.Location = new System.Drawing.Point(83, 40);
            this.edtTotalItens.Name = "edtTotalItens";
            this.edtTotalItens.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalItens.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.EditFormat.FormatString = "N02";
            this.edtTotalItens.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.Mask.EditMask = "N02";
            this.edtTotalItens.Properties.ReadOnly = true;
            this.edtTotalItens.Size = new System.Drawing.Size(98, 20);
            this.edtTotalItens.StyleController = this.styleController;
            this.edtTotalItens.TabIndex = 1;
            this.edtTotalItens.TabStop = false;
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Location = new System.Drawing.Point(12, 44);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Size = new System.Drawing.Size(59, 13);
            this.lblTotalItens.TabIndex = 0;
            this.lblTotalItens.Text = "Total Itens :";
            // 
            // edtDesconto
            // 
            this.edtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDesconto.Location = new System.Drawing.Point(244, 40);
            this.edtDesconto.Name = "edtDesconto";
            this.edtDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.Mask.EditMask = "N02";
            this.edtDesconto.Properties.ReadOnly = true;
            this.edtDesconto.Size = new System.Drawing.Size(98, 20);
            this.edtDesconto.StyleController = this.styleController;
            this.edtDesconto.TabIndex = 3;
            this.edtDesconto.TabStop = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(188, 44);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 2;
            this.lblDesconto.Text = "Desconto :";
            // 
            // FormManNotasVendedorDigitada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 331);
            this.Controls.Add(this.edtDesconto);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.edtTotalItens);
            this.Controls.Add(this.lblTotalItens);
            this.Controls.Add(this.edtTotalNota);
            this.Controls.Add(this.lblTotalNota);
            this.Controls.Add(this.grpComissao);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.lkpVendedor);
            this.Name = "FormManNotasVendedorDigitada";
            this.nameForm = "FormMan";
            this.Text = "Vendedor Nota";
            this.Shown += new System.EventHandler(this.FormManNotasVendedorDigitadaShown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.lblVendedor, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.grpComissao, 0);
            this.Controls.SetChildIndex(this.lblTotalNota, 0);
            this.Controls.SetChildIndex(this.edtTotalNota, 0);
            this.Controls.SetChildIndex(this.lblTotalItens, 0);
            this.Controls.SetChildIndex(this.edtTotalItens, 0);
            this.Controls.SetChildIndex(this.lblDesconto, 0);
            this.Controls.SetChildIndex(this.edtDesconto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParticipacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpComissao)).EndInit();
            this.grpComissao.ResumeLayout(false);
            this.grpComissao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissaoDigitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissaoDigitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBaseDigitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParticipacaoDigitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblParticipacao;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.SpinEdit edtParticipacao;
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        private System.Windows.Forms.BindingSource bsNotaVendedor;
        private DevExpress.XtraEditors.GroupControl grpComissao;
        private DevExpress.XtraEditors.SpinEdit edtValorComissaoDigitada;
        private DevExpress.XtraEditors.SpinEdit edtPercComissaoDigitada;
        private DevExpress.XtraEditors.SpinEdit edtValorBaseDigitada;
        private DevExpress.XtraEditors.SpinEdit edtParticipacaoDigitada;
        private DevExpress.XtraEditors.SpinEdit edtValorComissao;
        private DevExpress.XtraEditors.SpinEdit edtPercComissao;
        private DevExpress.XtraEditors.SpinEdit edtValorBase;
        private DevExpress.XtraEditors.LabelControl lblValorComissao;
        private DevExpress.XtraEditors.LabelControl lblPercComissao;
        private DevExpress.XtraEditors.LabelControl lblValorBase;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblTotalNota;
        private DevExpress.XtraEditors.SpinEdit edtTotalNota;
        private DevExpress.XtraEditors.SpinEdit edtTotalItens;
        private DevExpress.XtraEditors.LabelControl lblTotalItens;
        private DevExpress.XtraEditors.SpinEdit edtDesconto;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
