namespace Zalneren.Forms.Forms.Util
{
    partial class FormConfigImpressoraNaoFiscal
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
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.cbbModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblFabricante = new DevExpress.XtraEditors.LabelControl();
            this.cbbFabricante = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbPorta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtIP = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(203, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(283, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 113);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(368, 36);
            this.panelControlBarra.TabIndex = 7;
            this.panelControlBarra.TabStop = true;
            // 
            // lblPorta
            // 
            this.lblPorta.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorta.Location = new System.Drawing.Point(17, 80);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(39, 16);
            this.lblPorta.TabIndex = 4;
            this.lblPorta.Text = "Porta :";
            // 
            // cbbModelo
            // 
            this.cbbModelo.Location = new System.Drawing.Point(92, 48);
            this.cbbModelo.Name = "cbbModelo";
            this.cbbModelo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbModelo.Properties.Appearance.Options.UseFont = true;
            this.cbbModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbModelo.Properties.Items.AddRange(new object[] {
            "MP 20 CI",
            "MP 20 MI",
            "MP 20 TH",
            "MP 2000 CI",
            "MP 2000 TH",
            "MP 2100 TH",
            "MP 2500 TH",
            "MP 4000 TH",
            "MP 4200 TH"});
            this.cbbModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbModelo.Size = new System.Drawing.Size(91, 22);
            this.cbbModelo.StyleController = this.styleController;
            this.cbbModelo.TabIndex = 3;
            // 
            // lblModelo
            // 
            this.lblModelo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelo.Location = new System.Drawing.Point(17, 51);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(50, 16);
            this.lblModelo.TabIndex = 2;
            this.lblModelo.Text = "Modelo :";
            // 
            // lblFabricante
            // 
            this.lblFabricante.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFabricante.Location = new System.Drawing.Point(17, 23);
            this.lblFabricante.Name = "lblFabricante";
            this.lblFabricante.Size = new System.Drawing.Size(69, 16);
            this.lblFabricante.TabIndex = 0;
            this.lblFabricante.Text = "Fabricante :";
            // 
            // cbbFabricante
            // 
            this.cbbFabricante.EditValue = "BEMATECH";
            this.cbbFabricante.Location = new System.Drawing.Point(92, 20);
            this.cbbFabricante.Name = "cbbFabricante";
            this.cbbFabricante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbFabricante.Properties.Appearance.Options.UseFont = true;
            this.cbbFabricante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFabricante.Properties.Items.AddRange(new object[] {
            "BEMATECH"});
            this.cbbFabricante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbFabricante.Size = new System.Drawing.Size(91, 22);
            this.cbbFabricante.StyleController = this.styleController;
            this.cbbFabricante.TabIndex = 1;
            // 
            // cbbPorta
            // 
            this.cbbPorta.EditValue = "";
            this.cbbPorta.Location = new System.Drawing.Point(92, 77);
            this.cbbPorta.Name = "cbbPorta";
            this.cbbPorta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbPorta.Properties.Appearance.Options.UseFont = true;
            this.cbbPorta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPorta.Properties.Items.AddRange(new object[] {
            "USB",
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "LPT1",
            "LPT2",
            "ETHERNET"});
            this.cbbPorta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPorta.Size = new System.Drawing.Size(91, 22);
            this.cbbPorta.StyleController = this.styleController;
            this.cbbPorta.TabIndex = 5;
            this.cbbPorta.EditValueChanged += new System.EventHandler(this.cbbPortaImpressora_EditValueChanged);
            this.cbbPorta.Leave += new System.EventHandler(this.cbbPorta_Leave);
            // 
            // edtIP
            // 
            this.edtIP.Location = new System.Drawing.Point(187, 77);
            this.edtIP.Name = "edtIP";
            this.edtIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtIP.Properties.Appearance.Options.UseFont = true;
            this.edtIP.Properties.ReadOnly = true;
            this.edtIP.Size = new System.Drawing.Size(162, 22);
            this.edtIP.StyleController = this.styleController;
            this.edtIP.TabIndex = 6;
            this.edtIP.TabStop = false;
            // 
            // FormConfigImpressoraNaoFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(368, 149);
            this.Controls.Add(this.edtIP);
            this.Controls.Add(this.cbbPorta);
            this.Controls.Add(this.cbbFabricante);
            this.Controls.Add(this.lblFabricante);
            this.Controls.Add(this.cbbModelo);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.lblPorta);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormConfigImpressoraNaoFiscal";
            this.Text = "Configuração Impressora Não Fiscal";
            this.Shown += new System.EventHandler(this.FormConfigImpressoraNaoFiscal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.ComboBoxEdit cbbModelo;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblFabricante;
        private DevExpress.XtraEditors.ComboBoxEdit cbbFabricante;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPorta;
        private DevExpress.XtraEditors.TextEdit edtIP;
    }
}
