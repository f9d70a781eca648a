namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPessoasLgPlanosCtasFin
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
            this.lblCtaFin = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.bsPessoasLgPctaFin = new System.Windows.Forms.BindingSource(this.components);
            this.lkpCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasLgPctaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(293, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(373, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 107);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(458, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 109);
            this.panelControlBarra.Size = new System.Drawing.Size(458, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(458, 28);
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
            // lblCtaFin
            // 
            this.lblCtaFin.Location = new System.Drawing.Point(16, 71);
            this.lblCtaFin.Name = "lblCtaFin";
            this.lblCtaFin.Size = new System.Drawing.Size(36, 13);
            this.lblCtaFin.TabIndex = 2;
            this.lblCtaFin.Text = "Conta :";
            // 
            // edtPessoa
            // 
            this.edtPessoa.Location = new System.Drawing.Point(63, 41);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(378, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 1;
            this.edtPessoa.TabStop = false;
            // 
            // lkpCtaFin
            // 
            this.lkpCtaFin.Location = new System.Drawing.Point(63, 67);
            this.lkpCtaFin.Name = "lkpCtaFin";
            this.lkpCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCtaFin.Size = new System.Drawing.Size(378, 20);
            this.lkpCtaFin.StyleController = this.styleController;
            this.lkpCtaFin.TabIndex = 3;
            this.lkpCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFin_ButtonClick);
            this.lkpCtaFin.Leave += new System.EventHandler(this.lkpCtaFin_Leave);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(16, 45);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // FormManPessoasLgPlanosCtasFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(458, 145);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpCtaFin);
            this.Controls.Add(this.edtPessoa);
            this.Controls.Add(this.lblCtaFin);
            this.Name = "FormManPessoasLgPlanosCtasFin";
            this.Text = "Conta Financeira da Pessoa";
            this.Shown += new System.EventHandler(this.FormManPessoaLlgPlanosCtasFin_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblCtaFin, 0);
            this.Controls.SetChildIndex(this.edtPessoa, 0);
            this.Controls.SetChildIndex(this.lkpCtaFin, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasLgPctaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCtaFin;
        private DevExpress.XtraEditors.TextEdit edtPessoa;
        private System.Windows.Forms.BindingSource bsPessoasLgPctaFin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFin;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
    }
}
