namespace Zalneren.Forms.Forms.Manutencao
{
	partial class FormManCategorias
	{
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
			this.bsCategorias = new System.Windows.Forms.BindingSource();
			this.lblNome = new DevExpress.XtraEditors.LabelControl();
			this.edtNome = new DevExpress.XtraEditors.TextEdit();
			this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
			this.lblReduzido = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
			this.pnlTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCategorias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.Location = new System.Drawing.Point(343, 5);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.Location = new System.Drawing.Point(423, 5);
			// 
			// panelControlLinhaBottom
			// 
			this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 102);
			this.panelControlLinhaBottom.Size = new System.Drawing.Size(508, 2);
			this.panelControlLinhaBottom.TabIndex = 4;
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Size = new System.Drawing.Size(0, 19);
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 104);
			this.panelControlBarra.Size = new System.Drawing.Size(508, 36);
			// 
			// pnlTitulo
			// 
			this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
			this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnlTitulo.Appearance.Options.UseBackColor = true;
			this.pnlTitulo.Appearance.Options.UseForeColor = true;
			this.pnlTitulo.Size = new System.Drawing.Size(508, 28);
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
			this.lblNome.Location = new System.Drawing.Point(17, 47);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(34, 13);
			this.lblNome.TabIndex = 0;
			this.lblNome.Text = "Nome :";
			// 
			// edtNome
			// 
			this.edtNome.Location = new System.Drawing.Point(73, 43);
			this.edtNome.Name = "edtNome";
			this.edtNome.Properties.MaxLength = 60;
			this.edtNome.Size = new System.Drawing.Size(417, 20);
			this.edtNome.StyleController = this.styleController;
			this.edtNome.TabIndex = 1;
			// 
			// edtReduzido
			// 
			this.edtReduzido.EditValue = "";
			this.edtReduzido.Location = new System.Drawing.Point(73, 69);
			this.edtReduzido.Name = "edtReduzido";
			this.edtReduzido.Properties.MaxLength = 20;
			this.edtReduzido.Size = new System.Drawing.Size(170, 20);
			this.edtReduzido.StyleController = this.styleController;
			this.edtReduzido.TabIndex = 3;
			// 
			// lblReduzido
			// 
			this.lblReduzido.Location = new System.Drawing.Point(17, 73);
			this.lblReduzido.Name = "lblReduzido";
			this.lblReduzido.Size = new System.Drawing.Size(51, 13);
			this.lblReduzido.TabIndex = 2;
			this.lblReduzido.Text = "Reduzido :";
			// 
			// FormManCategorias
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(508, 140);
			this.Controls.Add(this.edtReduzido);
			this.Controls.Add(this.lblReduzido);
			this.Controls.Add(this.edtNome);
			this.Controls.Add(this.lblNome);
			this.Name = "FormManCategorias";
			this.Text = "Categoria";
			this.Controls.SetChildIndex(this.panelControlBarra, 0);
			this.Controls.SetChildIndex(this.pnlTitulo, 0);
			this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
			this.Controls.SetChildIndex(this.lblNome, 0);
			this.Controls.SetChildIndex(this.edtNome, 0);
			this.Controls.SetChildIndex(this.lblReduzido, 0);
			this.Controls.SetChildIndex(this.edtReduzido, 0);
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
			this.pnlTitulo.ResumeLayout(false);
			this.pnlTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCategorias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.BindingSource bsCategorias;
		private DevExpress.XtraEditors.LabelControl lblNome;
		private DevExpress.XtraEditors.TextEdit edtNome;
		private DevExpress.XtraEditors.TextEdit edtReduzido;
		private DevExpress.XtraEditors.LabelControl lblReduzido;
	}
}
