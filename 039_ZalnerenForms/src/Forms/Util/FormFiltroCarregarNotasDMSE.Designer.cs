namespace Zalneren.Forms.Forms.Util {
    partial class FormFiltroCarregarNotasDMSe {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpbNumero = new DevExpress.XtraEditors.GroupControl();
            this.edtNumeroFinal = new DevExpress.XtraEditors.TextEdit();
            this.edtNumeroInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroFinal = new DevExpress.XtraEditors.LabelControl();
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.edtTipoNota = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).BeginInit();
            this.gpbNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            // gpbNumero
            // 
            this.gpbNumero.Controls.Add(this.edtNumeroFinal);
            this.gpbNumero.Controls.Add(this.edtNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroFinal);
            this.gpbNumero.Location = new System.Drawing.Point(294, 97);
            this.gpbNumero.Name = "gpbNumero";
            this.gpbNumero.Size = new System.Drawing.Size(275, 57);
            this.gpbNumero.TabIndex = 7;
            this.gpbNumero.Text = "Número";
            // 
            // edtNumeroFinal
            // 
            this.edtNumeroFinal.EditValue = "";
            this.edtNumeroFinal.Location = new System.Drawing.Point(188, 29);
            this.edtNumeroFinal.Name = "edtNumeroFinal";
            this.edtNumeroFinal.Properties.MaxLength = 9;
            this.edtNumeroFinal.Size = new System.Drawing.Size(80, 20);
            this.edtNumeroFinal.StyleController = this.styleController;
            this.edtNumeroFinal.TabIndex = 3;
            this.edtNumeroFinal.ToolTip = "Número Final";
            this.edtNumeroFinal.Leave += new System.EventHandler(this.edtNumeroFinal_Leave);
            // 
            // edtNumeroInicial
            // 
            this.edtNumeroInicial.EditValue = "";
            this.edtNumeroInicial.Location = new System.Drawing.Point(48, 29);
            this.edtNumeroInicial.Name = "edtNumeroInicial";
            this.edtNumeroInicial.Properties.MaxLength = 9;
            this.edtNumeroInicial.Properties.Leave += new System.EventHandler(this.edtNumeroInicial_Properties_Leave);
            this.edtNumeroInicial.Size = new System.Drawing.Size(80, 20);
            this.edtNumeroInicial.StyleController = this.styleController;
            this.edtNumeroInicial.TabIndex = 1;
            this.edtNumeroInicial.ToolTip = "Número Inicial";
            // 
            // lblNumeroInicial
            // 
            this.lblNumeroInicial.Location = new System.Drawing.Point(8, 33);
            this.lblNumeroInicial.Name = "lblNumeroInicial";
            this.lblNumeroInicial.Size = new System.Drawing.Size(34, 13);
            this.lblNumeroInicial.TabIndex = 0;
            this.lblNumeroInicial.Text = "Inicial :";
            // 
            // lblNumeroFinal
            // 
            this.lblNumeroFinal.Location = new System.Drawing.Point(156, 33);
            this.lblNumeroFinal.Name = "lblNumeroFinal";
            this.lblNumeroFinal.Size = new System.Drawing.Size(32, 13);
            this.lblNumeroFinal.TabIndex = 2;
            this.lblNumeroFinal.Text = "Final : ";
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataInicial);
            this.grpData.Controls.Add(this.edtDataFinal);
            this.grpData.Location = new System.Drawing.Point(17, 97);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(263, 57);
            this.grpData.TabIndex = 6;
            this.grpData.Text = "Data";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(143, 33);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 33);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial : ";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(51, 29);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Size = new System.Drawing.Size(80, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.ToolTip = "Data Inicial";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(175, 29);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Size = new System.Drawing.Size(80, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            this.edtDataFinal.ToolTip = "Data Final";
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.lblPessoa);
            this.gpbFiltro.Controls.Add(this.lkpPessoa);
            this.gpbFiltro.Controls.Add(this.lblTipoNota);
            this.gpbFiltro.Controls.Add(this.edtTipoNota);
            this.gpbFiltro.Location = new System.Drawing.Point(17, 23);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(552, 63);
            this.gpbFiltro.TabIndex = 5;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 39);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(70, 35);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(475, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 14);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(56, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipo Nota : ";
            // 
            // edtTipoNota
            // 
            this.edtTipoNota.Location = new System.Drawing.Point(70, 10);
            this.edtTipoNota.Name = "edtTipoNota";
            this.edtTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.edtTipoNota.Size = new System.Drawing.Size(475, 20);
            this.edtTipoNota.StyleController = this.styleController;
            this.edtTipoNota.TabIndex = 3;
            this.edtTipoNota.ToolTip = "Lista de Tipos de Nota";
            this.edtTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoNota_ButtonClick);
            this.edtTipoNota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTipoNota_KeyPress);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 176);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(589, 36);
            this.panelControlBarra.TabIndex = 10000;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(424, 5);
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
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(504, 5);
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
            // FormFiltroCarregarNotasDMSe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(589, 212);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.gpbNumero);
            this.Controls.Add(this.grpData);
            this.Controls.Add(this.gpbFiltro);
            this.Name = "FormFiltroCarregarNotasDMSe";
            this.nameForm = "FormBase";
            this.Text = "Filtro";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).EndInit();
            this.gpbNumero.ResumeLayout(false);
            this.gpbNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl gpbNumero;
        private DevExpress.XtraEditors.LabelControl lblNumeroInicial;
        private DevExpress.XtraEditors.LabelControl lblNumeroFinal;
        private DevExpress.XtraEditors.GroupControl grpData;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.GroupControl gpbFiltro;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraEditors.TextEdit edtNumeroInicial;
        public DevExpress.XtraEditors.ButtonEdit edtTipoNota;
        public DevExpress.XtraEditors.TextEdit edtNumeroFinal;
    }
}
