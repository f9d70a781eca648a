namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManSPED_Contabilista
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblCrc = new DevExpress.XtraEditors.LabelControl();
            this.edtCrc = new DevExpress.XtraEditors.TextEdit();
            this.bsContabilista = new System.Windows.Forms.BindingSource(this.components);
            this.lkpEscritorioContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEscritorioContabil = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContabilista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEscritorioContabil.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(299, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(379, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 127);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(464, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 129);
            this.panelControlBarra.Size = new System.Drawing.Size(464, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(464, 28);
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
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(17, 71);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome :";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(71, 67);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNome.Properties.Appearance.Options.UseBackColor = true;
            this.edtNome.Properties.MaxLength = 100;
            this.edtNome.Size = new System.Drawing.Size(376, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 3;
            // 
            // lblCpf
            // 
            this.lblCpf.Location = new System.Drawing.Point(17, 97);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(26, 13);
            this.lblCpf.TabIndex = 4;
            this.lblCpf.Text = "CPF :";
            // 
            // edtCpf
            // 
            this.edtCpf.EditValue = "";
            this.edtCpf.Location = new System.Drawing.Point(71, 93);
            this.edtCpf.Name = "edtCpf";
            this.edtCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtCpf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtCpf.Properties.MaxLength = 14;
            this.edtCpf.Size = new System.Drawing.Size(101, 20);
            this.edtCpf.StyleController = this.styleController;
            this.edtCpf.TabIndex = 5;
            this.edtCpf.Leave += new System.EventHandler(this.edtCpf_Leave);
            // 
            // lblCrc
            // 
            this.lblCrc.Location = new System.Drawing.Point(180, 97);
            this.lblCrc.Name = "lblCrc";
            this.lblCrc.Size = new System.Drawing.Size(28, 13);
            this.lblCrc.TabIndex = 6;
            this.lblCrc.Text = "CRC :";
            // 
            // edtCrc
            // 
            this.edtCrc.EditValue = "";
            this.edtCrc.Location = new System.Drawing.Point(212, 93);
            this.edtCrc.Name = "edtCrc";
            this.edtCrc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCrc.Properties.Appearance.Options.UseBackColor = true;
            this.edtCrc.Properties.MaxLength = 15;
            this.edtCrc.Size = new System.Drawing.Size(101, 20);
            this.edtCrc.StyleController = this.styleController;
            this.edtCrc.TabIndex = 7;
            // 
            // lkpEscritorioContabil
            // 
            this.lkpEscritorioContabil.Location = new System.Drawing.Point(71, 41);
            this.lkpEscritorioContabil.Name = "lkpEscritorioContabil";
            this.lkpEscritorioContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpEscritorioContabil.Size = new System.Drawing.Size(376, 20);
            this.lkpEscritorioContabil.StyleController = this.styleController;
            this.lkpEscritorioContabil.TabIndex = 1;
            this.lkpEscritorioContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEscritorioContabil_ButtonClick);
            this.lkpEscritorioContabil.Leave += new System.EventHandler(this.lkpEscritorioContabil_Leave);
            // 
            // lblEscritorioContabil
            // 
            this.lblEscritorioContabil.Location = new System.Drawing.Point(17, 45);
            this.lblEscritorioContabil.Name = "lblEscritorioContabil";
            this.lblEscritorioContabil.Size = new System.Drawing.Size(51, 13);
            this.lblEscritorioContabil.TabIndex = 0;
            this.lblEscritorioContabil.Text = "Escritório :";
            // 
            // FormManSPED_Contabilista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(464, 165);
            this.Controls.Add(this.lkpEscritorioContabil);
            this.Controls.Add(this.lblEscritorioContabil);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lblCrc);
            this.Controls.Add(this.edtCpf);
            this.Controls.Add(this.lblCpf);
            this.Controls.Add(this.edtCrc);
            this.Name = "FormManSPED_Contabilista";
            this.Text = "Contabilista";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtCrc, 0);
            this.Controls.SetChildIndex(this.lblCpf, 0);
            this.Controls.SetChildIndex(this.edtCpf, 0);
            this.Controls.SetChildIndex(this.lblCrc, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblEscritorioContabil, 0);
            this.Controls.SetChildIndex(this.lkpEscritorioContabil, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContabilista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEscritorioContabil.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblCpf;
        private DevExpress.XtraEditors.TextEdit edtCpf;
        private DevExpress.XtraEditors.LabelControl lblCrc;
        private DevExpress.XtraEditors.TextEdit edtCrc;
        private System.Windows.Forms.BindingSource bsContabilista;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEscritorioContabil;
        private DevExpress.XtraEditors.LabelControl lblEscritorioContabil;
    }
}
