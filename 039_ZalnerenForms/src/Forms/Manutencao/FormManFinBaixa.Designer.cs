namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinBaixa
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpbDocumento = new System.Windows.Forms.GroupBox();
            this.edtRpltHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblRpltHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtBanco = new DevExpress.XtraEditors.TextEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.edtTipo = new DevExpress.XtraEditors.TextEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.edtHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.gpbFinanceiro = new System.Windows.Forms.GroupBox();
            this.edtRpSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.lblRpSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpRpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtRpDataLanc = new DevExpress.XtraEditors.DateEdit();
            this.edtRpDtVenc = new DevExpress.XtraEditors.DateEdit();
            this.edtRpData = new DevExpress.XtraEditors.DateEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblRpData = new DevExpress.XtraEditors.LabelControl();
            this.lblRpDtVenc = new DevExpress.XtraEditors.LabelControl();
            this.lblRpDataLanc = new DevExpress.XtraEditors.LabelControl();
            this.lblRpFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtRpHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblRpHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtRpTpdoc = new DevExpress.XtraEditors.TextEdit();
            this.lblRpTpdocHandle = new DevExpress.XtraEditors.LabelControl();
            this.gpbBaixa = new System.Windows.Forms.GroupBox();
            this.edtTotalBaixa = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrMulta = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrJuros = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrBaixa = new DevExpress.XtraEditors.SpinEdit();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBaixa = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrMulta = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrJuros = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrBaixa = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsBaixas = new System.Windows.Forms.BindingSource(this.components);
            this.lblMais = new DevExpress.XtraEditors.LabelControl();
            this.lblMais1 = new DevExpress.XtraEditors.LabelControl();
            this.lblMenos = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.gpbDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpltHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            this.gpbFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDataLanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDataLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDtVenc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDtVenc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpTpdoc.Properties)).BeginInit();
            this.gpbBaixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaixas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(516, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(596, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 397);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(681, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 399);
            this.panelControlBarra.Size = new System.Drawing.Size(681, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(681, 28);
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
            // gpbDocumento
            // 
            this.gpbDocumento.Controls.Add(this.edtRpltHandle);
            this.gpbDocumento.Controls.Add(this.lblRpltHandle);
            this.gpbDocumento.Controls.Add(this.edtBanco);
            this.gpbDocumento.Controls.Add(this.lblBanco);
            this.gpbDocumento.Controls.Add(this.edtTipo);
            this.gpbDocumento.Controls.Add(this.lblTipo);
            this.gpbDocumento.Controls.Add(this.edtHandle);
            this.gpbDocumento.Controls.Add(this.lblHandle);
            this.gpbDocumento.Location = new System.Drawing.Point(12, 34);
            this.gpbDocumento.Name = "gpbDocumento";
            this.gpbDocumento.Size = new System.Drawing.Size(658, 51);
            this.gpbDocumento.TabIndex = 0;
            this.gpbDocumento.TabStop = false;
            this.gpbDocumento.Text = "Documento";
            // 
            // edtRpltHandle
            // 
            this.edtRpltHandle.Location = new System.Drawing.Point(555, 21);
            this.edtRpltHandle.Name = "edtRpltHandle";
            this.edtRpltHandle.Properties.ReadOnly = true;
            this.edtRpltHandle.Size = new System.Drawing.Size(94, 20);
            this.edtRpltHandle.StyleController = this.styleController;
            this.edtRpltHandle.TabIndex = 7;
            this.edtRpltHandle.TabStop = false;
            // 
            // lblRpltHandle
            // 
            this.lblRpltHandle.Location = new System.Drawing.Point(504, 25);
            this.lblRpltHandle.Name = "lblRpltHandle";
            this.lblRpltHandle.Size = new System.Drawing.Size(44, 13);
            this.lblRpltHandle.TabIndex = 6;
            this.lblRpltHandle.Text = "Lote RP :";
            // 
            // edtBanco
            // 
            this.edtBanco.Location = new System.Drawing.Point(342, 21);
            this.edtBanco.Name = "edtBanco";
            this.edtBanco.Properties.ReadOnly = true;
            this.edtBanco.Size = new System.Drawing.Size(155, 20);
            this.edtBanco.StyleController = this.styleController;
            this.edtBanco.TabIndex = 5;
            this.edtBanco.TabStop = false;
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(303, 25);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 4;
            this.lblBanco.Text = "Banco :";
            // 
            // edtTipo
            // 
            this.edtTipo.Location = new System.Drawing.Point(75, 21);
            this.edtTipo.Name = "edtTipo";
            this.edtTipo.Properties.ReadOnly = true;
            this.edtTipo.Size = new System.Drawing.Size(83, 20);
            this.edtTipo.StyleController = this.styleController;
            this.edtTipo.TabIndex = 1;
            this.edtTipo.TabStop = false;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(10, 25);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(27, 13);
            this.lblTipo.TabIndex = 0;
            this.lblTipo.Text = "Tipo :";
            // 
            // edtHandle
            // 
            this.edtHandle.Location = new System.Drawing.Point(216, 21);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Properties.ReadOnly = true;
            this.edtHandle.Size = new System.Drawing.Size(83, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 3;
            this.edtHandle.TabStop = false;
            // 
            // lblHandle
            // 
            this.lblHandle.Location = new System.Drawing.Point(164, 25);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(48, 13);
            this.lblHandle.TabIndex = 2;
            this.lblHandle.Text = "Controle :";
            // 
            // gpbFinanceiro
            // 
            this.gpbFinanceiro.Controls.Add(this.edtRpSaldo);
            this.gpbFinanceiro.Controls.Add(this.lblRpSaldo);
            this.gpbFinanceiro.Controls.Add(this.lkpPessoa);
            this.gpbFinanceiro.Controls.Add(this.lkpRpFilial);
            this.gpbFinanceiro.Controls.Add(this.edtRpDataLanc);
            this.gpbFinanceiro.Controls.Add(this.edtRpDtVenc);
            this.gpbFinanceiro.Controls.Add(this.edtRpData);
            this.gpbFinanceiro.Controls.Add(this.lblPessoa);
            this.gpbFinanceiro.Controls.Add(this.lblRpData);
            this.gpbFinanceiro.Controls.Add(this.lblRpDtVenc);
            this.gpbFinanceiro.Controls.Add(this.lblRpDataLanc);
            this.gpbFinanceiro.Controls.Add(this.lblRpFilial);
            this.gpbFinanceiro.Controls.Add(this.edtRpHandle);
            this.gpbFinanceiro.Controls.Add(this.lblRpHandle);
            this.gpbFinanceiro.Controls.Add(this.edtRpTpdoc);
            this.gpbFinanceiro.Controls.Add(this.lblRpTpdocHandle);
            this.gpbFinanceiro.Location = new System.Drawing.Point(12, 86);
            this.gpbFinanceiro.Name = "gpbFinanceiro";
            this.gpbFinanceiro.Size = new System.Drawing.Size(658, 124);
            this.gpbFinanceiro.TabIndex = 1;
            this.gpbFinanceiro.TabStop = false;
            this.gpbFinanceiro.Text = "Financeiro";
            // 
            // edtRpSaldo
            // 
            this.edtRpSaldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtRpSaldo.Location = new System.Drawing.Point(555, 69);
            this.edtRpSaldo.Name = "edtRpSaldo";
            this.edtRpSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtRpSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtRpSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtRpSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtRpSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtRpSaldo.Properties.Mask.EditMask = "N02";
            this.edtRpSaldo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtRpSaldo.Properties.ReadOnly = true;
            this.edtRpSaldo.Size = new System.Drawing.Size(94, 20);
            this.edtRpSaldo.StyleController = this.styleController;
            this.edtRpSaldo.TabIndex = 13;
            this.edtRpSaldo.TabStop = false;
            // 
            // lblRpSaldo
            // 
            this.lblRpSaldo.Location = new System.Drawing.Point(515, 73);
            this.lblRpSaldo.Name = "lblRpSaldo";
            this.lblRpSaldo.Size = new System.Drawing.Size(33, 13);
            this.lblRpSaldo.TabIndex = 12;
            this.lblRpSaldo.Text = "Saldo :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(75, 94);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpPessoa.Properties.ReadOnly = true;
            this.lkpPessoa.Size = new System.Drawing.Size(355, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 16;
            // 
            // lkpRpFilial
            // 
            this.lkpRpFilial.Location = new System.Drawing.Point(342, 44);
            this.lkpRpFilial.Name = "lkpRpFilial";
            this.lkpRpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpRpFilial.Properties.ReadOnly = true;
            this.lkpRpFilial.Size = new System.Drawing.Size(307, 20);
            this.lkpRpFilial.StyleController = this.styleController;
            this.lkpRpFilial.TabIndex = 5;
            // 
            // edtRpDataLanc
            // 
            this.edtRpDataLanc.EditValue = null;
            this.edtRpDataLanc.Location = new System.Drawing.Point(75, 69);
            this.edtRpDataLanc.Name = "edtRpDataLanc";
            this.edtRpDataLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRpDataLanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtRpDataLanc.Properties.ReadOnly = true;
            this.edtRpDataLanc.Size = new System.Drawing.Size(88, 20);
            this.edtRpDataLanc.StyleController = this.styleController;
            this.edtRpDataLanc.TabIndex = 7;
            this.edtRpDataLanc.TabStop = false;
            // 
            // edtRpDtVenc
            // 
            this.edtRpDtVenc.EditValue = null;
            this.edtRpDtVenc.Location = new System.Drawing.Point(211, 69);
            this.edtRpDtVenc.Name = "edtRpDtVenc";
            this.edtRpDtVenc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRpDtVenc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtRpDtVenc.Properties.ReadOnly = true;
            this.edtRpDtVenc.Size = new System.Drawing.Size(88, 20);
            this.edtRpDtVenc.StyleController = this.styleController;
            this.edtRpDtVenc.TabIndex = 9;
            this.edtRpDtVenc.TabStop = false;
            // 
            // edtRpData
            // 
            this.edtRpData.EditValue = null;
            this.edtRpData.Location = new System.Drawing.Point(342, 69);
            this.edtRpData.Name = "edtRpData";
            this.edtRpData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRpData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtRpData.Properties.ReadOnly = true;
            this.edtRpData.Size = new System.Drawing.Size(88, 20);
            this.edtRpData.StyleController = this.styleController;
            this.edtRpData.TabIndex = 11;
            this.edtRpData.TabStop = false;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(10, 98);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 15;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lblRpData
            // 
            this.lblRpData.Location = new System.Drawing.Point(309, 73);
            this.lblRpData.Name = "lblRpData";
            this.lblRpData.Size = new System.Drawing.Size(30, 13);
            this.lblRpData.TabIndex = 10;
            this.lblRpData.Text = "Data :";
            // 
            // lblRpDtVenc
            // 
            this.lblRpDtVenc.Location = new System.Drawing.Point(169, 73);
            this.lblRpDtVenc.Name = "lblRpDtVenc";
            this.lblRpDtVenc.Size = new System.Drawing.Size(37, 13);
            this.lblRpDtVenc.TabIndex = 8;
            this.lblRpDtVenc.Text = "Vencto:";
            // 
            // lblRpDataLanc
            // 
            this.lblRpDataLanc.Location = new System.Drawing.Point(10, 73);
            this.lblRpDataLanc.Name = "lblRpDataLanc";
            this.lblRpDataLanc.Size = new System.Drawing.Size(51, 13);
            this.lblRpDataLanc.TabIndex = 6;
            this.lblRpDataLanc.Text = "Digitação :";
            // 
            // lblRpFilial
            // 
            this.lblRpFilial.Location = new System.Drawing.Point(312, 48);
            this.lblRpFilial.Name = "lblRpFilial";
            this.lblRpFilial.Size = new System.Drawing.Size(27, 13);
            this.lblRpFilial.TabIndex = 4;
            this.lblRpFilial.Text = "Filial :";
            // 
            // edtRpHandle
            // 
            this.edtRpHandle.Location = new System.Drawing.Point(75, 19);
            this.edtRpHandle.Name = "edtRpHandle";
            this.edtRpHandle.Properties.ReadOnly = true;
            this.edtRpHandle.Size = new System.Drawing.Size(83, 20);
            this.edtRpHandle.StyleController = this.styleController;
            this.edtRpHandle.TabIndex = 1;
            this.edtRpHandle.TabStop = false;
            // 
            // lblRpHandle
            // 
            this.lblRpHandle.Location = new System.Drawing.Point(10, 23);
            this.lblRpHandle.Name = "lblRpHandle";
            this.lblRpHandle.Size = new System.Drawing.Size(64, 13);
            this.lblRpHandle.TabIndex = 0;
            this.lblRpHandle.Text = "Controle RP :";
            // 
            // edtRpTpdoc
            // 
            this.edtRpTpdoc.Location = new System.Drawing.Point(75, 44);
            this.edtRpTpdoc.Name = "edtRpTpdoc";
            this.edtRpTpdoc.Properties.ReadOnly = true;
            this.edtRpTpdoc.Size = new System.Drawing.Size(224, 20);
            this.edtRpTpdoc.StyleController = this.styleController;
            this.edtRpTpdoc.TabIndex = 3;
            this.edtRpTpdoc.TabStop = false;
            // 
            // lblRpTpdocHandle
            // 
            this.lblRpTpdocHandle.Location = new System.Drawing.Point(10, 48);
            this.lblRpTpdocHandle.Name = "lblRpTpdocHandle";
            this.lblRpTpdocHandle.Size = new System.Drawing.Size(58, 13);
            this.lblRpTpdocHandle.TabIndex = 2;
            this.lblRpTpdocHandle.Text = "Tipo Docto :";
            // 
            // gpbBaixa
            // 
            this.gpbBaixa.Controls.Add(this.lblMenos);
            this.gpbBaixa.Controls.Add(this.lblMais1);
            this.gpbBaixa.Controls.Add(this.lblMais);
            this.gpbBaixa.Controls.Add(this.edtTotalBaixa);
            this.gpbBaixa.Controls.Add(this.edtVlrDesconto);
            this.gpbBaixa.Controls.Add(this.edtVlrMulta);
            this.gpbBaixa.Controls.Add(this.edtVlrJuros);
            this.gpbBaixa.Controls.Add(this.edtVlrBaixa);
            this.gpbBaixa.Controls.Add(this.edtHisComplemento);
            this.gpbBaixa.Controls.Add(this.lblHistorico);
            this.gpbBaixa.Controls.Add(this.lblTotalBaixa);
            this.gpbBaixa.Controls.Add(this.lblVlrDesconto);
            this.gpbBaixa.Controls.Add(this.lblVlrMulta);
            this.gpbBaixa.Controls.Add(this.lblVlrJuros);
            this.gpbBaixa.Controls.Add(this.lblVlrBaixa);
            this.gpbBaixa.Controls.Add(this.lkpHistorico);
            this.gpbBaixa.Location = new System.Drawing.Point(12, 213);
            this.gpbBaixa.Name = "gpbBaixa";
            this.gpbBaixa.Size = new System.Drawing.Size(658, 174);
            this.gpbBaixa.TabIndex = 2;
            this.gpbBaixa.TabStop = false;
            // 
            // edtTotalBaixa
            // 
            this.edtTotalBaixa.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalBaixa.Location = new System.Drawing.Point(342, 67);
            this.edtTotalBaixa.Name = "edtTotalBaixa";
            this.edtTotalBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtTotalBaixa.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalBaixa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalBaixa.Properties.EditFormat.FormatString = "N02";
            this.edtTotalBaixa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalBaixa.Properties.Mask.EditMask = "N02";
            this.edtTotalBaixa.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalBaixa.Properties.ReadOnly = true;
            this.edtTotalBaixa.Size = new System.Drawing.Size(115, 20);
            this.edtTotalBaixa.StyleController = this.styleController;
            this.edtTotalBaixa.TabIndex = 11;
            this.edtTotalBaixa.TabStop = false;
            // 
            // edtVlrDesconto
            // 
            this.edtVlrDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrDesconto.Location = new System.Drawing.Point(342, 42);
            this.edtVlrDesconto.Name = "edtVlrDesconto";
            this.edtVlrDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtVlrDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtVlrDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Properties.Mask.EditMask = "N02";
            this.edtVlrDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtVlrDesconto.StyleController = this.styleController;
            this.edtVlrDesconto.TabIndex = 7;
            this.edtVlrDesconto.Leave += new System.EventHandler(this.edtVlrDesconto_Leave);
            // 
            // edtVlrMulta
            // 
            this.edtVlrMulta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrMulta.Location = new System.Drawing.Point(75, 67);
            this.edtVlrMulta.Name = "edtVlrMulta";
            this.edtVlrMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtVlrMulta.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrMulta.Properties.EditFormat.FormatString = "N02";
            this.edtVlrMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrMulta.Properties.Mask.EditMask = "N02";
            this.edtVlrMulta.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrMulta.Size = new System.Drawing.Size(115, 20);
            this.edtVlrMulta.StyleController = this.styleController;
            this.edtVlrMulta.TabIndex = 5;
            this.edtVlrMulta.Leave += new System.EventHandler(this.edtVlrMulta_Leave);
            // 
            // edtVlrJuros
            // 
            this.edtVlrJuros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrJuros.Location = new System.Drawing.Point(75, 42);
            this.edtVlrJuros.Name = "edtVlrJuros";
            this.edtVlrJuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtVlrJuros.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrJuros.Properties.EditFormat.FormatString = "N02";
            this.edtVlrJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrJuros.Properties.Mask.EditMask = "N02";
            this.edtVlrJuros.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrJuros.Size = new System.Drawing.Size(115, 20);
            this.edtVlrJuros.StyleController = this.styleController;
            this.edtVlrJuros.TabIndex = 3;
            this.edtVlrJuros.Leave += new System.EventHandler(this.edtVlrJuros_Leave);
            // 
            // edtVlrBaixa
            // 
            this.edtVlrBaixa.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrBaixa.Location = new System.Drawing.Point(75, 17);
            this.edtVlrBaixa.Name = "edtVlrBaixa";
            this.edtVlrBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtVlrBaixa.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrBaixa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrBaixa.Properties.EditFormat.FormatString = "N02";
            this.edtVlrBaixa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrBaixa.Properties.Mask.EditMask = "N02";
            this.edtVlrBaixa.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrBaixa.Size = new System.Drawing.Size(115, 20);
            this.edtVlrBaixa.StyleController = this.styleController;
            this.edtVlrBaixa.TabIndex = 1;
            this.edtVlrBaixa.Leave += new System.EventHandler(this.edtVlrBaixa_Leave);
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.EditValue = "";
            this.edtHisComplemento.Location = new System.Drawing.Point(75, 117);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(574, 48);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 14;
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(10, 95);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 12;
            this.lblHistorico.Text = "Histórico :";
            // 
            // lblTotalBaixa
            // 
            this.lblTotalBaixa.Location = new System.Drawing.Point(281, 71);
            this.lblTotalBaixa.Name = "lblTotalBaixa";
            this.lblTotalBaixa.Size = new System.Drawing.Size(58, 13);
            this.lblTotalBaixa.TabIndex = 10;
            this.lblTotalBaixa.Text = "Total Pago :";
            // 
            // lblVlrDesconto
            // 
            this.lblVlrDesconto.Location = new System.Drawing.Point(260, 46);
            this.lblVlrDesconto.Name = "lblVlrDesconto";
            this.lblVlrDesconto.Size = new System.Drawing.Size(79, 13);
            this.lblVlrDesconto.TabIndex = 6;
            this.lblVlrDesconto.Text = "Valor Desconto :";
            // 
            // lblVlrMulta
            // 
            this.lblVlrMulta.Location = new System.Drawing.Point(10, 71);
            this.lblVlrMulta.Name = "lblVlrMulta";
            this.lblVlrMulta.Size = new System.Drawing.Size(60, 13);
            this.lblVlrMulta.TabIndex = 4;
            this.lblVlrMulta.Text = "Valor Multa :";
            // 
            // lblVlrJuros
            // 
            this.lblVlrJuros.Location = new System.Drawing.Point(10, 46);
            this.lblVlrJuros.Name = "lblVlrJuros";
            this.lblVlrJuros.Size = new System.Drawing.Size(60, 13);
            this.lblVlrJuros.TabIndex = 2;
            this.lblVlrJuros.Text = "Valor Juros :";
            // 
            // lblVlrBaixa
            // 
            this.lblVlrBaixa.Location = new System.Drawing.Point(10, 22);
            this.lblVlrBaixa.Name = "lblVlrBaixa";
            this.lblVlrBaixa.Size = new System.Drawing.Size(60, 13);
            this.lblVlrBaixa.TabIndex = 0;
            this.lblVlrBaixa.Text = "Valor Baixa :";
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(75, 92);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(574, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 13;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblMais
            // 
            this.lblMais.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMais.Location = new System.Drawing.Point(196, 46);
            this.lblMais.Name = "lblMais";
            this.lblMais.Size = new System.Drawing.Size(8, 13);
            this.lblMais.TabIndex = 15;
            this.lblMais.Text = "+";
            // 
            // lblMais1
            // 
            this.lblMais1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMais1.Location = new System.Drawing.Point(196, 71);
            this.lblMais1.Name = "lblMais1";
            this.lblMais1.Size = new System.Drawing.Size(8, 13);
            this.lblMais1.TabIndex = 16;
            this.lblMais1.Text = "+";
            // 
            // lblMenos
            // 
            this.lblMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMenos.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMenos.Location = new System.Drawing.Point(463, 46);
            this.lblMenos.Name = "lblMenos";
            this.lblMenos.Size = new System.Drawing.Size(5, 13);
            this.lblMenos.TabIndex = 17;
            this.lblMenos.Text = "-";
            // 
            // FormManFinBaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(681, 435);
            this.Controls.Add(this.gpbBaixa);
            this.Controls.Add(this.gpbFinanceiro);
            this.Controls.Add(this.gpbDocumento);
            this.Name = "FormManFinBaixa";
            this.nameForm = "FormMan";
            this.Text = "Baixa";
            this.Shown += new System.EventHandler(this.FormManFinBaixa_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.gpbDocumento, 0);
            this.Controls.SetChildIndex(this.gpbFinanceiro, 0);
            this.Controls.SetChildIndex(this.gpbBaixa, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.gpbDocumento.ResumeLayout(false);
            this.gpbDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpltHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            this.gpbFinanceiro.ResumeLayout(false);
            this.gpbFinanceiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDataLanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDataLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDtVenc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpDtVenc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRpTpdoc.Properties)).EndInit();
            this.gpbBaixa.ResumeLayout(false);
            this.gpbBaixa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaixas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbDocumento;
        private DevExpress.XtraEditors.TextEdit edtRpltHandle;
        private DevExpress.XtraEditors.LabelControl lblRpltHandle;
        private DevExpress.XtraEditors.TextEdit edtBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.TextEdit edtTipo;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.TextEdit edtHandle;
        private DevExpress.XtraEditors.LabelControl lblHandle;
        private System.Windows.Forms.GroupBox gpbFinanceiro;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl lblRpData;
        private DevExpress.XtraEditors.LabelControl lblRpDtVenc;
        private DevExpress.XtraEditors.LabelControl lblRpDataLanc;
        private DevExpress.XtraEditors.LabelControl lblRpFilial;
        private DevExpress.XtraEditors.TextEdit edtRpHandle;
        private DevExpress.XtraEditors.LabelControl lblRpHandle;
        private DevExpress.XtraEditors.TextEdit edtRpTpdoc;
        private DevExpress.XtraEditors.LabelControl lblRpTpdocHandle;
        private System.Windows.Forms.GroupBox gpbBaixa;
        private DevExpress.XtraEditors.SpinEdit edtVlrDesconto;
        private DevExpress.XtraEditors.SpinEdit edtVlrMulta;
        private DevExpress.XtraEditors.SpinEdit edtVlrJuros;
        private DevExpress.XtraEditors.SpinEdit edtVlrBaixa;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.LabelControl lblTotalBaixa;
        private DevExpress.XtraEditors.LabelControl lblVlrDesconto;
        private DevExpress.XtraEditors.LabelControl lblVlrMulta;
        private DevExpress.XtraEditors.LabelControl lblVlrJuros;
        private DevExpress.XtraEditors.LabelControl lblVlrBaixa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private System.Windows.Forms.BindingSource bsBaixas;
        private DevExpress.XtraEditors.DateEdit edtRpData;
        private DevExpress.XtraEditors.DateEdit edtRpDataLanc;
        private DevExpress.XtraEditors.DateEdit edtRpDtVenc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpRpFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        public DevExpress.XtraEditors.SpinEdit edtTotalBaixa;
        public DevExpress.XtraEditors.SpinEdit edtRpSaldo;
        private DevExpress.XtraEditors.LabelControl lblRpSaldo;
        private DevExpress.XtraEditors.LabelControl lblMenos;
        private DevExpress.XtraEditors.LabelControl lblMais1;
        private DevExpress.XtraEditors.LabelControl lblMais;
    }
}
