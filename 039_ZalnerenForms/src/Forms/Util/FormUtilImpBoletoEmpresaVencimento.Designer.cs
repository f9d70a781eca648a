namespace Zalneren.Forms.Forms.Util
{
    partial class FormUtilImpBoletoEmpresaVencimento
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.gcVencimento = new DevExpress.XtraEditors.GroupControl();
            this.edtDiasAtraso = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorBoleto = new DevExpress.XtraEditors.CalcEdit();
            this.lblNovoValorBoleto = new DevExpress.XtraEditors.LabelControl();
            this.edtValorJuros = new DevExpress.XtraEditors.CalcEdit();
            this.lblJuros = new DevExpress.XtraEditors.LabelControl();
            this.edtValorMulta = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.CalcEdit();
            this.lblValorBoleto = new DevExpress.XtraEditors.LabelControl();
            this.cbbNovoVencimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPagar = new DevExpress.XtraEditors.LabelControl();
            this.edtVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lblVencimento = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVencimento)).BeginInit();
            this.gcVencimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasAtraso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBoleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNovoVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties)).BeginInit();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnCarregar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 149);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(547, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnCarregar
            // 
            this.btnCarregar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCarregar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnCarregar.Location = new System.Drawing.Point(382, 5);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(80, 26);
            this.btnCarregar.TabIndex = 0;
            this.btnCarregar.Tag = "";
            this.btnCarregar.Text = "C&onfirmar";
            this.btnCarregar.ToolTip = "Confirmar Impressão Boleto";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(462, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // gcVencimento
            // 
            this.gcVencimento.Controls.Add(this.edtDiasAtraso);
            this.gcVencimento.Controls.Add(this.labelControl2);
            this.gcVencimento.Controls.Add(this.edtValorBoleto);
            this.gcVencimento.Controls.Add(this.lblNovoValorBoleto);
            this.gcVencimento.Controls.Add(this.edtValorJuros);
            this.gcVencimento.Controls.Add(this.lblJuros);
            this.gcVencimento.Controls.Add(this.edtValorMulta);
            this.gcVencimento.Controls.Add(this.labelControl1);
            this.gcVencimento.Controls.Add(this.edtValor);
            this.gcVencimento.Controls.Add(this.lblValorBoleto);
            this.gcVencimento.Controls.Add(this.cbbNovoVencimento);
            this.gcVencimento.Controls.Add(this.lblPagar);
            this.gcVencimento.Controls.Add(this.edtVencimento);
            this.gcVencimento.Controls.Add(this.lblVencimento);
            this.gcVencimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVencimento.Location = new System.Drawing.Point(0, 0);
            this.gcVencimento.Name = "gcVencimento";
            this.gcVencimento.Size = new System.Drawing.Size(547, 149);
            this.gcVencimento.TabIndex = 0;
            this.gcVencimento.Text = "Prazo";
            // 
            // edtDiasAtraso
            // 
            this.edtDiasAtraso.Enabled = false;
            this.edtDiasAtraso.Location = new System.Drawing.Point(275, 36);
            this.edtDiasAtraso.Name = "edtDiasAtraso";
            this.edtDiasAtraso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtDiasAtraso.Properties.DisplayFormat.FormatString = "n0";
            this.edtDiasAtraso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasAtraso.Properties.Precision = 0;
            this.edtDiasAtraso.Properties.ReadOnly = true;
            this.edtDiasAtraso.Size = new System.Drawing.Size(67, 20);
            this.edtDiasAtraso.StyleController = this.styleController;
            this.edtDiasAtraso.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(194, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Dias em atraso:";
            // 
            // edtValorBoleto
            // 
            this.edtValorBoleto.Enabled = false;
            this.edtValorBoleto.Location = new System.Drawing.Point(430, 114);
            this.edtValorBoleto.Name = "edtValorBoleto";
            this.edtValorBoleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtValorBoleto.Properties.DisplayFormat.FormatString = "c2";
            this.edtValorBoleto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.edtValorBoleto.Properties.Precision = 2;
            this.edtValorBoleto.Properties.ReadOnly = true;
            this.edtValorBoleto.Size = new System.Drawing.Size(100, 20);
            this.edtValorBoleto.StyleController = this.styleController;
            this.edtValorBoleto.TabIndex = 13;
            // 
            // lblNovoValorBoleto
            // 
            this.lblNovoValorBoleto.Location = new System.Drawing.Point(363, 117);
            this.lblNovoValorBoleto.Name = "lblNovoValorBoleto";
            this.lblNovoValorBoleto.Size = new System.Drawing.Size(61, 13);
            this.lblNovoValorBoleto.TabIndex = 12;
            this.lblNovoValorBoleto.Text = "Valor Boleto:";
            // 
            // edtValorJuros
            // 
            this.edtValorJuros.Enabled = false;
            this.edtValorJuros.Location = new System.Drawing.Point(430, 88);
            this.edtValorJuros.Name = "edtValorJuros";
            this.edtValorJuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtValorJuros.Properties.DisplayFormat.FormatString = "c2";
            this.edtValorJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.edtValorJuros.Properties.Precision = 2;
            this.edtValorJuros.Properties.ReadOnly = true;
            this.edtValorJuros.Size = new System.Drawing.Size(100, 20);
            this.edtValorJuros.StyleController = this.styleController;
            this.edtValorJuros.TabIndex = 11;
            // 
            // lblJuros
            // 
            this.lblJuros.Location = new System.Drawing.Point(394, 91);
            this.lblJuros.Name = "lblJuros";
            this.lblJuros.Size = new System.Drawing.Size(30, 13);
            this.lblJuros.TabIndex = 10;
            this.lblJuros.Text = "Juros:";
            // 
            // edtValorMulta
            // 
            this.edtValorMulta.Enabled = false;
            this.edtValorMulta.Location = new System.Drawing.Point(430, 62);
            this.edtValorMulta.Name = "edtValorMulta";
            this.edtValorMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtValorMulta.Properties.DisplayFormat.FormatString = "c2";
            this.edtValorMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.edtValorMulta.Properties.Precision = 2;
            this.edtValorMulta.Properties.ReadOnly = true;
            this.edtValorMulta.Size = new System.Drawing.Size(100, 20);
            this.edtValorMulta.StyleController = this.styleController;
            this.edtValorMulta.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(394, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Multa:";
            // 
            // edtValor
            // 
            this.edtValor.Enabled = false;
            this.edtValor.Location = new System.Drawing.Point(430, 36);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "c2";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.edtValor.Properties.Precision = 2;
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(100, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            // 
            // lblValorBoleto
            // 
            this.lblValorBoleto.Location = new System.Drawing.Point(396, 39);
            this.lblValorBoleto.Name = "lblValorBoleto";
            this.lblValorBoleto.Size = new System.Drawing.Size(28, 13);
            this.lblValorBoleto.TabIndex = 6;
            this.lblValorBoleto.Text = "Valor:";
            // 
            // cbbNovoVencimento
            // 
            this.cbbNovoVencimento.Location = new System.Drawing.Point(84, 62);
            this.cbbNovoVencimento.Name = "cbbNovoVencimento";
            this.cbbNovoVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNovoVencimento.Properties.Items.AddRange(new object[] {
            "Hoje",
            "Hoje +1 dia",
            "Hoje +2 dias"});
            this.cbbNovoVencimento.Size = new System.Drawing.Size(95, 20);
            this.cbbNovoVencimento.StyleController = this.styleController;
            this.cbbNovoVencimento.TabIndex = 3;
            this.cbbNovoVencimento.SelectedIndexChanged += new System.EventHandler(this.cbbNovoVencimento_SelectedIndexChanged);
            // 
            // lblPagar
            // 
            this.lblPagar.Location = new System.Drawing.Point(46, 65);
            this.lblPagar.Name = "lblPagar";
            this.lblPagar.Size = new System.Drawing.Size(32, 13);
            this.lblPagar.TabIndex = 2;
            this.lblPagar.Text = "Pagar:";
            // 
            // edtVencimento
            // 
            this.edtVencimento.CausesValidation = false;
            this.edtVencimento.EditValue = null;
            this.edtVencimento.Location = new System.Drawing.Point(85, 36);
            this.edtVencimento.Name = "edtVencimento";
            this.edtVencimento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtVencimento.Properties.ReadOnly = true;
            this.edtVencimento.Size = new System.Drawing.Size(95, 20);
            this.edtVencimento.StyleController = this.styleController;
            this.edtVencimento.TabIndex = 1;
            // 
            // lblVencimento
            // 
            this.lblVencimento.Location = new System.Drawing.Point(19, 39);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(59, 13);
            this.lblVencimento.TabIndex = 0;
            this.lblVencimento.Text = "Vencimento:";
            // 
            // FormUtilImpBoletoEmpresaVencimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(547, 185);
            this.Controls.Add(this.gcVencimento);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormUtilImpBoletoEmpresaVencimento";
            this.Text = "Novo Vencimento";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVencimento)).EndInit();
            this.gcVencimento.ResumeLayout(false);
            this.gcVencimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasAtraso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorBoleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNovoVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnCarregar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl gcVencimento;
        private DevExpress.XtraEditors.LabelControl lblVencimento;
        public DevExpress.XtraEditors.DateEdit edtVencimento;
        private DevExpress.XtraEditors.CalcEdit edtDiasAtraso;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit edtValorBoleto;
        private DevExpress.XtraEditors.LabelControl lblNovoValorBoleto;
        private DevExpress.XtraEditors.CalcEdit edtValorJuros;
        private DevExpress.XtraEditors.LabelControl lblJuros;
        private DevExpress.XtraEditors.CalcEdit edtValorMulta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValorBoleto;
        private DevExpress.XtraEditors.ComboBoxEdit cbbNovoVencimento;
        private DevExpress.XtraEditors.LabelControl lblPagar;
    }
}
