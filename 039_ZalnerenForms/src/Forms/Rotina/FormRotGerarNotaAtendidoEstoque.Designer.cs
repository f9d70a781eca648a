namespace Zalneren.Forms.Forms.Rotina
{
	partial class FormRotGerarNotaAtendidoEstoque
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
			this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
			this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
			this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
			this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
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
			this.panelControlBarra.Location = new System.Drawing.Point(0, 56);
			this.panelControlBarra.Name = "panelControlBarra";
			this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlBarra.Size = new System.Drawing.Size(528, 40);
			this.panelControlBarra.TabIndex = 5;
			this.panelControlBarra.TabStop = true;
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
			this.btnConfirmar.Location = new System.Drawing.Point(363, 5);
			this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
			this.btnConfirmar.TabIndex = 0;
			this.btnConfirmar.Tag = "-1";
			this.btnConfirmar.Text = "&Confirmar";
			this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
			this.btnFechar.Location = new System.Drawing.Point(443, 5);
			this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Size = new System.Drawing.Size(80, 30);
			this.btnFechar.TabIndex = 1;
			this.btnFechar.TabStop = false;
			this.btnFechar.Tag = "-1";
			this.btnFechar.Text = "&Sair";
			this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
			// 
			// lkpTipoNota
			// 
			this.lkpTipoNota.Location = new System.Drawing.Point(86, 19);
			this.lkpTipoNota.Name = "lkpTipoNota";
			this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
			this.lkpTipoNota.Size = new System.Drawing.Size(424, 20);
			this.lkpTipoNota.StyleController = this.styleController;
			this.lkpTipoNota.TabIndex = 1;
			this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
			this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
			// 
			// lblTipoNota
			// 
			this.lblTipoNota.Location = new System.Drawing.Point(12, 23);
			this.lblTipoNota.Name = "lblTipoNota";
			this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
			this.lblTipoNota.TabIndex = 0;
			this.lblTipoNota.Text = "Tipo de Nota :";
			// 
			// FormRotGerarNotaAtendidoEstoque
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(528, 96);
			this.Controls.Add(this.lkpTipoNota);
			this.Controls.Add(this.lblTipoNota);
			this.Controls.Add(this.panelControlBarra);
			this.Name = "FormRotGerarNotaAtendidoEstoque";
			this.nameForm = "FormBase";
			this.Text = "Gerar Nota - Itens Atendidos por Estoque";
			this.Shown += new System.EventHandler(this.FormRotGerarNotaAtendidoEstoque_Shown);
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;

    }
}
