namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotImpNfeManFator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.BindingSource bsImpNfeProduto;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtcProd;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraEditors.SpinEdit edtFator;
        private DevExpress.XtraEditors.LabelControl lblPartilhaIcmsAliqFcp;
        private DevExpress.XtraEditors.RadioGroup rdgTipoFator;
        private DevExpress.XtraEditors.LabelControl lblPdvIAT;
        private DevExpress.XtraEditors.TextEdit edtxProd;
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsImpNfeProduto = new System.Windows.Forms.BindingSource(this.components);
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtcProd = new DevExpress.XtraEditors.TextEdit();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.edtFator = new DevExpress.XtraEditors.SpinEdit();
            this.lblPartilhaIcmsAliqFcp = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipoFator = new DevExpress.XtraEditors.RadioGroup();
            this.lblPdvIAT = new DevExpress.XtraEditors.LabelControl();
            this.edtxProd = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpNfeProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoFator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtxProd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(377, 7);
            this.btnConfirmar.Size = new System.Drawing.Size(93, 30);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(470, 7);
            this.btnFechar.Size = new System.Drawing.Size(93, 30);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 183);
            this.panelControlLinhaBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(570, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 185);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.panelControlBarra.Size = new System.Drawing.Size(570, 44);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlTitulo.Size = new System.Drawing.Size(570, 34);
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
            this.lblNome.Location = new System.Drawing.Point(14, 59);
            this.lblNome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(49, 16);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Produto:";
            // 
            // edtcProd
            // 
            this.edtcProd.Enabled = false;
            this.edtcProd.Location = new System.Drawing.Point(84, 53);
            this.edtcProd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtcProd.Name = "edtcProd";
            this.edtcProd.Properties.MaxLength = 30;
            this.edtcProd.Size = new System.Drawing.Size(96, 22);
            this.edtcProd.StyleController = this.styleController;
            this.edtcProd.TabIndex = 1;
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(14, 83);
            this.lblPais.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(60, 16);
            this.lblPais.TabIndex = 4;
            this.lblPais.Text = "Descrição:";
            // 
            // edtFator
            // 
            this.edtFator.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFator.Location = new System.Drawing.Point(84, 155);
            this.edtFator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtFator.Name = "edtFator";
            this.edtFator.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtFator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtFator.Properties.DisplayFormat.FormatString = "N4";
            this.edtFator.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFator.Properties.EditFormat.FormatString = "N4";
            this.edtFator.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFator.Properties.Mask.EditMask = "N04";
            this.edtFator.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtFator.Size = new System.Drawing.Size(59, 22);
            this.edtFator.StyleController = this.styleController;
            this.edtFator.TabIndex = 4;
            // 
            // lblPartilhaIcmsAliqFcp
            // 
            this.lblPartilhaIcmsAliqFcp.Location = new System.Drawing.Point(43, 158);
            this.lblPartilhaIcmsAliqFcp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPartilhaIcmsAliqFcp.Name = "lblPartilhaIcmsAliqFcp";
            this.lblPartilhaIcmsAliqFcp.Size = new System.Drawing.Size(35, 16);
            this.lblPartilhaIcmsAliqFcp.TabIndex = 10002;
            this.lblPartilhaIcmsAliqFcp.Text = "Fator:";
            // 
            // rdgTipoFator
            // 
            this.rdgTipoFator.Location = new System.Drawing.Point(84, 110);
            this.rdgTipoFator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdgTipoFator.Name = "rdgTipoFator";
            this.rdgTipoFator.Properties.Columns = 2;
            this.rdgTipoFator.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Multiplica"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Divide")});
            this.rdgTipoFator.Size = new System.Drawing.Size(258, 34);
            this.rdgTipoFator.TabIndex = 3;
            this.rdgTipoFator.ToolTip = "Indicador de Arredondamento (A) ou Truncamento (T)";
            this.rdgTipoFator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblPdvIAT
            // 
            this.lblPdvIAT.Location = new System.Drawing.Point(14, 119);
            this.lblPdvIAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPdvIAT.Name = "lblPdvIAT";
            this.lblPdvIAT.Size = new System.Drawing.Size(64, 16);
            this.lblPdvIAT.TabIndex = 10002;
            this.lblPdvIAT.Text = "Tipo Fator:";
            // 
            // edtxProd
            // 
            this.edtxProd.Enabled = false;
            this.edtxProd.Location = new System.Drawing.Point(84, 83);
            this.edtxProd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtxProd.Name = "edtxProd";
            this.edtxProd.Properties.MaxLength = 30;
            this.edtxProd.Size = new System.Drawing.Size(407, 22);
            this.edtxProd.StyleController = this.styleController;
            this.edtxProd.TabIndex = 2;
            // 
            // FormRotImpNfeManFator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(570, 229);
            this.Controls.Add(this.lblPartilhaIcmsAliqFcp);
            this.Controls.Add(this.edtFator);
            this.Controls.Add(this.edtxProd);
            this.Controls.Add(this.rdgTipoFator);
            this.Controls.Add(this.lblPdvIAT);
            this.Controls.Add(this.lblPais);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtcProd);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FormRotImpNfeManFator";
            this.Text = "Manutenção Fator";
            this.Controls.SetChildIndex(this.edtcProd, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.lblPais, 0);
            this.Controls.SetChildIndex(this.lblPdvIAT, 0);
            this.Controls.SetChildIndex(this.rdgTipoFator, 0);
            this.Controls.SetChildIndex(this.edtxProd, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.edtFator, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblPartilhaIcmsAliqFcp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpNfeProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoFator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtxProd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
	}
}
