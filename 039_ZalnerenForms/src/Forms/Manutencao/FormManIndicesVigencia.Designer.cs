namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManIndicesVigencia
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
        private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsIndicesVigencia = new System.Windows.Forms.BindingSource();
            this.edtVigenciaF = new DevExpress.XtraEditors.DateEdit();
            this.lblVigenciaI = new DevExpress.XtraEditors.LabelControl();
            this.edtVigenciaI = new DevExpress.XtraEditors.DateEdit();
            this.lblVigenciaF = new DevExpress.XtraEditors.LabelControl();
            this.lblPercentual = new DevExpress.XtraEditors.LabelControl();
            this.edtPercentual = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIndicesVigencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaI.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentual.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(300, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(380, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 82);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(465, 2);
            this.panelControlLinhaBottom.TabIndex = 7;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 84);
            this.panelControlBarra.Size = new System.Drawing.Size(465, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(465, 28);
            this.pnlTitulo.TabIndex = 0;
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
            // edtVigenciaF
            // 
            this.edtVigenciaF.CausesValidation = false;
            this.edtVigenciaF.EditValue = null;
            this.edtVigenciaF.Location = new System.Drawing.Point(239, 44);
            this.edtVigenciaF.Name = "edtVigenciaF";
            this.edtVigenciaF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVigenciaF.Properties.Appearance.Options.UseBackColor = true;
            this.edtVigenciaF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtVigenciaF.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtVigenciaF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtVigenciaF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtVigenciaF.Size = new System.Drawing.Size(90, 20);
            this.edtVigenciaF.StyleController = this.styleController;
            this.edtVigenciaF.TabIndex = 4;
            this.edtVigenciaF.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtVigenciaF_ParseEditValue);
            // 
            // lblVigenciaI
            // 
            this.lblVigenciaI.Location = new System.Drawing.Point(16, 48);
            this.lblVigenciaI.Name = "lblVigenciaI";
            this.lblVigenciaI.Size = new System.Drawing.Size(60, 13);
            this.lblVigenciaI.TabIndex = 1;
            this.lblVigenciaI.Text = "Data Inicial :";
            // 
            // edtVigenciaI
            // 
            this.edtVigenciaI.CausesValidation = false;
            this.edtVigenciaI.EditValue = null;
            this.edtVigenciaI.Location = new System.Drawing.Point(81, 44);
            this.edtVigenciaI.Name = "edtVigenciaI";
            this.edtVigenciaI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVigenciaI.Properties.Appearance.Options.UseBackColor = true;
            this.edtVigenciaI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtVigenciaI.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtVigenciaI.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtVigenciaI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtVigenciaI.Size = new System.Drawing.Size(90, 20);
            this.edtVigenciaI.StyleController = this.styleController;
            this.edtVigenciaI.TabIndex = 2;
            this.edtVigenciaI.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtVigenciaI_ParseEditValue);
            // 
            // lblVigenciaF
            // 
            this.lblVigenciaF.Location = new System.Drawing.Point(178, 48);
            this.lblVigenciaF.Name = "lblVigenciaF";
            this.lblVigenciaF.Size = new System.Drawing.Size(58, 13);
            this.lblVigenciaF.TabIndex = 3;
            this.lblVigenciaF.Text = "Data Final : ";
            // 
            // lblPercentual
            // 
            this.lblPercentual.Location = new System.Drawing.Point(338, 48);
            this.lblPercentual.Name = "lblPercentual";
            this.lblPercentual.Size = new System.Drawing.Size(58, 13);
            this.lblPercentual.TabIndex = 5;
            this.lblPercentual.Text = "Percentual :";
            // 
            // edtPercentual
            // 
            this.edtPercentual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercentual.Location = new System.Drawing.Point(401, 44);
            this.edtPercentual.Name = "edtPercentual";
            this.edtPercentual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtPercentual.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentual.Properties.EditFormat.FormatString = "N02";
            this.edtPercentual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentual.Properties.Mask.EditMask = "N02";
            this.edtPercentual.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtPercentual.Size = new System.Drawing.Size(45, 20);
            this.edtPercentual.StyleController = this.styleController;
            this.edtPercentual.TabIndex = 6;
            // 
            // FormManIndicesVigencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(465, 120);
            this.Controls.Add(this.edtVigenciaF);
            this.Controls.Add(this.lblVigenciaI);
            this.Controls.Add(this.edtVigenciaI);
            this.Controls.Add(this.lblVigenciaF);
            this.Controls.Add(this.lblPercentual);
            this.Controls.Add(this.edtPercentual);
            this.Name = "FormManIndicesVigencia";
            this.Text = "Vigência";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtPercentual, 0);
            this.Controls.SetChildIndex(this.lblPercentual, 0);
            this.Controls.SetChildIndex(this.lblVigenciaF, 0);
            this.Controls.SetChildIndex(this.edtVigenciaI, 0);
            this.Controls.SetChildIndex(this.lblVigenciaI, 0);
            this.Controls.SetChildIndex(this.edtVigenciaF, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIndicesVigencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaI.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVigenciaI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentual.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
