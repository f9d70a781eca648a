namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotExecutarBackupBanco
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotExecutarBackupBanco));
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.edtDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDiretorio = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.edtArquivo = new DevExpress.XtraEditors.TextEdit();
            this.edtAtencao = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiretorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAtencao.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 277);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(418, 36);
            this.panelControlBarra.TabIndex = 5;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(253, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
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
            this.btnFechar.Location = new System.Drawing.Point(333, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // edtDiretorio
            // 
            this.edtDiretorio.Location = new System.Drawing.Point(65, 16);
            this.edtDiretorio.Name = "edtDiretorio";
            this.edtDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtDiretorio.Size = new System.Drawing.Size(338, 20);
            this.edtDiretorio.StyleController = this.styleController;
            this.edtDiretorio.TabIndex = 1;
            this.edtDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivo_ButtonClick);
            // 
            // lblDiretorio
            // 
            this.lblDiretorio.Location = new System.Drawing.Point(12, 20);
            this.lblDiretorio.Name = "lblDiretorio";
            this.lblDiretorio.Size = new System.Drawing.Size(48, 13);
            this.lblDiretorio.TabIndex = 0;
            this.lblDiretorio.Text = "Diretório :";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(12, 46);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(47, 13);
            this.lblArquivo.TabIndex = 2;
            this.lblArquivo.Text = "Arquivo : ";
            // 
            // edtArquivo
            // 
            this.edtArquivo.Location = new System.Drawing.Point(65, 42);
            this.edtArquivo.Name = "edtArquivo";
            this.edtArquivo.Size = new System.Drawing.Size(338, 20);
            this.edtArquivo.StyleController = this.styleController;
            this.edtArquivo.TabIndex = 3;
            // 
            // edtAtencao
            // 
            this.edtAtencao.EditValue = resources.GetString("edtAtencao.EditValue");
            this.edtAtencao.Location = new System.Drawing.Point(12, 74);
            this.edtAtencao.Name = "edtAtencao";
            this.edtAtencao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtAtencao.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtAtencao.Properties.Appearance.Options.UseFont = true;
            this.edtAtencao.Properties.Appearance.Options.UseForeColor = true;
            this.edtAtencao.Properties.ReadOnly = true;
            this.edtAtencao.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtAtencao.Size = new System.Drawing.Size(391, 190);
            this.edtAtencao.TabIndex = 4;
            this.edtAtencao.TabStop = false;
            // 
            // FormRotExecutarBackupBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(418, 313);
            this.Controls.Add(this.edtAtencao);
            this.Controls.Add(this.edtArquivo);
            this.Controls.Add(this.lblArquivo);
            this.Controls.Add(this.lblDiretorio);
            this.Controls.Add(this.edtDiretorio);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotExecutarBackupBanco";
            this.Text = "Backup Banco de Dados";
            this.Load += new System.EventHandler(this.FormRotExecutarBackupBanco_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtDiretorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAtencao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.ButtonEdit edtDiretorio;
        private DevExpress.XtraEditors.LabelControl lblDiretorio;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.TextEdit edtArquivo;
        private DevExpress.XtraEditors.MemoEdit edtAtencao;
    }
}
