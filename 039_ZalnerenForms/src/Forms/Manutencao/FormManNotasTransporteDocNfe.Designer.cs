namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasTransporteDocNfe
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
            this.lblChaveAcesso = new DevExpress.XtraEditors.LabelControl();
            this.edtChaveAcesso = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaTransporteDocNfe = new System.Windows.Forms.BindingSource(this.components);
            this.lblPIN = new DevExpress.XtraEditors.LabelControl();
            this.edtPin = new DevExpress.XtraEditors.TextEdit();
            this.edtDataPrevista = new DevExpress.XtraEditors.DateEdit();
            this.lblDataPrevistaEntrega = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteDocNfe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevista.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevista.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(314, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(394, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 104);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(479, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 106);
            this.panelControlBarra.Size = new System.Drawing.Size(479, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(479, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblChaveAcesso
            // 
            this.lblChaveAcesso.Location = new System.Drawing.Point(12, 48);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Size = new System.Drawing.Size(96, 13);
            this.lblChaveAcesso.TabIndex = 0;
            this.lblChaveAcesso.Text = "Chave de Acesso  : ";
            // 
            // edtChaveAcesso
            // 
            this.edtChaveAcesso.EditValue = "";
            this.edtChaveAcesso.Location = new System.Drawing.Point(112, 45);
            this.edtChaveAcesso.Name = "edtChaveAcesso";
            this.edtChaveAcesso.Properties.MaxLength = 44;
            this.edtChaveAcesso.Size = new System.Drawing.Size(350, 20);
            this.edtChaveAcesso.StyleController = this.styleController;
            this.edtChaveAcesso.TabIndex = 1;
            // 
            // lblPIN
            // 
            this.lblPIN.Location = new System.Drawing.Point(12, 74);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(27, 13);
            this.lblPIN.TabIndex = 2;
            this.lblPIN.Text = "PIN : ";
            // 
            // edtPin
            // 
            this.edtPin.Location = new System.Drawing.Point(112, 71);
            this.edtPin.Name = "edtPin";
            this.edtPin.Properties.MaxLength = 10;
            this.edtPin.Size = new System.Drawing.Size(112, 20);
            this.edtPin.StyleController = this.styleController;
            this.edtPin.TabIndex = 3;
            // 
            // edtDataPrevista
            // 
            this.edtDataPrevista.CausesValidation = false;
            this.edtDataPrevista.EditValue = null;
            this.edtDataPrevista.Location = new System.Drawing.Point(313, 71);
            this.edtDataPrevista.Name = "edtDataPrevista";
            this.edtDataPrevista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataPrevista.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataPrevista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataPrevista.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataPrevista.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataPrevista.Size = new System.Drawing.Size(91, 20);
            this.edtDataPrevista.StyleController = this.styleController;
            this.edtDataPrevista.TabIndex = 5;
            this.edtDataPrevista.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataPrevista_ParseEditValue);
            // 
            // lblDataPrevistaEntrega
            // 
            this.lblDataPrevistaEntrega.AutoSize = true;
            this.lblDataPrevistaEntrega.Location = new System.Drawing.Point(230, 74);
            this.lblDataPrevistaEntrega.Name = "lblDataPrevistaEntrega";
            this.lblDataPrevistaEntrega.Size = new System.Drawing.Size(79, 13);
            this.lblDataPrevistaEntrega.TabIndex = 4;
            this.lblDataPrevistaEntrega.Text = "Data Prevista :";
            // 
            // FormManNotasTransporteDocNfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(479, 142);
            this.Controls.Add(this.edtDataPrevista);
            this.Controls.Add(this.lblDataPrevistaEntrega);
            this.Controls.Add(this.edtPin);
            this.Controls.Add(this.lblPIN);
            this.Controls.Add(this.lblChaveAcesso);
            this.Controls.Add(this.edtChaveAcesso);
            this.Name = "FormManNotasTransporteDocNfe";
            this.Text = "Remetente - NFe";
            this.Controls.SetChildIndex(this.edtChaveAcesso, 0);
            this.Controls.SetChildIndex(this.lblChaveAcesso, 0);
            this.Controls.SetChildIndex(this.lblPIN, 0);
            this.Controls.SetChildIndex(this.edtPin, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblDataPrevistaEntrega, 0);
            this.Controls.SetChildIndex(this.edtDataPrevista, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteDocNfe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevista.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevista.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
