namespace Zalneren.Forms.Forms.Rotina
{
	partial class FormRotImpLote_ImportarPlanilhaExcel
	{
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Código gerado pelo Designer de Componentes

		/// <summary>
		/// Método necessário para suporte do Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
			this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
			this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
			this.grpOrigem = new DevExpress.XtraEditors.GroupControl();
			this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
			this.edtArquivoExcel = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).BeginInit();
			this.grpOrigem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtArquivoExcel.Properties)).BeginInit();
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
			this.panelControlBarra.Controls.Add(this.btnConfirmar);
			this.panelControlBarra.Controls.Add(this.btnFechar);
			this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 88);
			this.panelControlBarra.Name = "panelControlBarra";
			this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlBarra.Size = new System.Drawing.Size(553, 40);
			this.panelControlBarra.TabIndex = 21;
			this.panelControlBarra.TabStop = true;
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
			this.btnConfirmar.Location = new System.Drawing.Point(388, 5);
			this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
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
			this.btnFechar.Location = new System.Drawing.Point(468, 5);
			this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Size = new System.Drawing.Size(80, 30);
			this.btnFechar.TabIndex = 1;
			this.btnFechar.TabStop = false;
			this.btnFechar.Tag = "-1";
			this.btnFechar.Text = "&Sair";
			this.btnFechar.ToolTip = "Sair/Cancelar";
			this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
			// 
			// grpOrigem
			// 
			this.grpOrigem.Controls.Add(this.lblArquivo);
			this.grpOrigem.Controls.Add(this.edtArquivoExcel);
			this.grpOrigem.Location = new System.Drawing.Point(11, 12);
			this.grpOrigem.Name = "grpOrigem";
			this.grpOrigem.Size = new System.Drawing.Size(530, 62);
			this.grpOrigem.TabIndex = 0;
			this.grpOrigem.Text = "Origem";
			// 
			// lblArquivo
			// 
			this.lblArquivo.Location = new System.Drawing.Point(10, 35);
			this.lblArquivo.Name = "lblArquivo";
			this.lblArquivo.Size = new System.Drawing.Size(44, 13);
			this.lblArquivo.TabIndex = 0;
			this.lblArquivo.Text = "Arquivo :";
			// 
			// edtArquivoExcel
			// 
			this.edtArquivoExcel.CausesValidation = false;
			this.edtArquivoExcel.Location = new System.Drawing.Point(60, 31);
			this.edtArquivoExcel.Name = "edtArquivoExcel";
			this.edtArquivoExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "Limpar Imagem", null, null, true)});
			this.edtArquivoExcel.Size = new System.Drawing.Size(460, 20);
			this.edtArquivoExcel.StyleController = this.styleController;
			this.edtArquivoExcel.TabIndex = 1;
			this.edtArquivoExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivoExcel_ButtonClick);
			// 
			// FormRotImpLote_ImportarPlanilhaExcel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(553, 128);
			this.Controls.Add(this.grpOrigem);
			this.Controls.Add(this.panelControlBarra);
			this.Name = "FormRotImpLote_ImportarPlanilhaExcel";
			this.nameForm = "FormBase";
			this.Text = "Importar Lote de Notas (Planilha Excel)";
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).EndInit();
			this.grpOrigem.ResumeLayout(false);
			this.grpOrigem.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtArquivoExcel.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpOrigem;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoExcel;

    }
}
