namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManNotasRefNFe : FormMan
    {
        private DevExpress.XtraEditors.LabelControl lblRefNFe_chave;
        private DevExpress.XtraEditors.TextEdit edtRefNFe_chave;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bsNotaReferenciada;


        public FormManNotasRefNFe()
        {
            InitializeComponent();

            bsNotaReferenciada.DataSource = new Zalneren.Entity.NotaReferenciada();

            edtRefNFe_chave.DataBindings.Add("EditValue", this.bsNotaReferenciada, "refNFe_chave");

            dxValidationProvider.SetValidationRule(edtRefNFe_chave, ValidationRuleNotEmpty);            
        }

        public Zalneren.Entity.Notas nota { get; set; }


        protected override void LoadKey(object value)
        {
            if (Operation == OperationForm.Update)
                this.bsNotaReferenciada.DataSource = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Entity.NotaReferenciada>((int)value);
        }

        protected override bool Save()
        {
            (this.bsNotaReferenciada.DataSource as Zalneren.Entity.NotaReferenciada).Tipo = "NFE";
            (this.bsNotaReferenciada.DataSource as Zalneren.Entity.NotaReferenciada).NtaHandle = nota;

            new Zalneren.BLL.EntityManagerBLL().SaveAutoTransaction(this.bsNotaReferenciada.DataSource);
            return true;
        }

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
            this.lblRefNFe_chave = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNFe_chave = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaReferenciada = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFe_chave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(247, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(327, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 79);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(412, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 81);
            this.panelControlBarra.Size = new System.Drawing.Size(412, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(412, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblRefNFe_chave
            // 
            this.lblRefNFe_chave.Location = new System.Drawing.Point(12, 48);
            this.lblRefNFe_chave.Name = "lblRefNFe_chave";
            this.lblRefNFe_chave.Size = new System.Drawing.Size(96, 13);
            this.lblRefNFe_chave.TabIndex = 0;
            this.lblRefNFe_chave.Text = "Chave de Acesso  : ";
            // 
            // edtRefNFe_chave
            // 
            this.edtRefNFe_chave.EditValue = "";
            this.edtRefNFe_chave.Location = new System.Drawing.Point(114, 45);
            this.edtRefNFe_chave.Name = "edtRefNFe_chave";
            this.edtRefNFe_chave.Properties.MaxLength = 44;
            this.edtRefNFe_chave.Size = new System.Drawing.Size(280, 20);
            this.edtRefNFe_chave.StyleController = this.styleController;
            this.edtRefNFe_chave.TabIndex = 1;
            // 
            // FormManNotasRefNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(412, 117);
            this.Controls.Add(this.lblRefNFe_chave);
            this.Controls.Add(this.edtRefNFe_chave);
            this.Name = "FormManNotasRefNFe";
            this.Text = "NF-e / NFC-e";
            this.Controls.SetChildIndex(this.edtRefNFe_chave, 0);
            this.Controls.SetChildIndex(this.lblRefNFe_chave, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFe_chave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
