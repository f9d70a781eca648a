namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotLoteNFSeMaringa_Importar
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fbdCaminho = new System.Windows.Forms.FolderBrowserDialog();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.rdgTipoServico = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblQtdNotas = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdNotas = new DevExpress.XtraEditors.TextEdit();
            this.edtNumeroLote = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroLote = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.edtCaminhoArquivo = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoArquivo.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnImportar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 126);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(605, 36);
            this.panelControlBarra.TabIndex = 13;
            this.panelControlBarra.TabStop = true;
            // 
            // btnImportar
            // 
            this.btnImportar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportar.Appearance.Options.UseFont = true;
            this.btnImportar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnImportar.Location = new System.Drawing.Point(440, 5);
            this.btnImportar.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(80, 26);
            this.btnImportar.TabIndex = 0;
            this.btnImportar.Tag = "-1";
            this.btnImportar.Text = "&Importar";
            this.btnImportar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(520, 5);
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
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.rdgTipoServico);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.lblQtdNotas);
            this.groupControl2.Controls.Add(this.edtQtdNotas);
            this.groupControl2.Controls.Add(this.edtNumeroLote);
            this.groupControl2.Controls.Add(this.lblNumeroLote);
            this.groupControl2.Controls.Add(this.lblArquivo);
            this.groupControl2.Controls.Add(this.edtCaminhoArquivo);
            this.groupControl2.Location = new System.Drawing.Point(13, 17);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(580, 89);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Origem";
            // 
            // rdgTipoServico
            // 
            this.rdgTipoServico.Location = new System.Drawing.Point(66, 56);
            this.rdgTipoServico.Name = "rdgTipoServico";
            this.rdgTipoServico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgTipoServico.Properties.Appearance.Options.UseBackColor = true;
            this.rdgTipoServico.Properties.Columns = 2;
            this.rdgTipoServico.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Prestados", "Prestados"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Tomados", "Tomados")});
            this.rdgTipoServico.Properties.ReadOnly = true;
            this.rdgTipoServico.Size = new System.Drawing.Size(163, 22);
            this.rdgTipoServico.StyleController = this.styleController;
            this.rdgTipoServico.TabIndex = 3;
            this.rdgTipoServico.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Serviços :";
            // 
            // lblQtdNotas
            // 
            this.lblQtdNotas.Location = new System.Drawing.Point(417, 60);
            this.lblQtdNotas.Name = "lblQtdNotas";
            this.lblQtdNotas.Size = new System.Drawing.Size(109, 13);
            this.lblQtdNotas.TabIndex = 6;
            this.lblQtdNotas.Text = "Quantidade de Notas :";
            // 
            // edtQtdNotas
            // 
            this.edtQtdNotas.Location = new System.Drawing.Point(530, 56);
            this.edtQtdNotas.Name = "edtQtdNotas";
            this.edtQtdNotas.Properties.ReadOnly = true;
            this.edtQtdNotas.Size = new System.Drawing.Size(38, 20);
            this.edtQtdNotas.StyleController = this.styleController;
            this.edtQtdNotas.TabIndex = 7;
            this.edtQtdNotas.TabStop = false;
            // 
            // edtNumeroLote
            // 
            this.edtNumeroLote.Location = new System.Drawing.Point(310, 56);
            this.edtNumeroLote.Name = "edtNumeroLote";
            this.edtNumeroLote.Properties.ReadOnly = true;
            this.edtNumeroLote.Size = new System.Drawing.Size(100, 20);
            this.edtNumeroLote.StyleController = this.styleController;
            this.edtNumeroLote.TabIndex = 5;
            this.edtNumeroLote.TabStop = false;
            // 
            // lblNumeroLote
            // 
            this.lblNumeroLote.Location = new System.Drawing.Point(237, 60);
            this.lblNumeroLote.Name = "lblNumeroLote";
            this.lblNumeroLote.Size = new System.Drawing.Size(68, 13);
            this.lblNumeroLote.TabIndex = 4;
            this.lblNumeroLote.Text = "Número Lote :";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(13, 35);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(44, 13);
            this.lblArquivo.TabIndex = 0;
            this.lblArquivo.Text = "Arquivo :";
            // 
            // edtCaminhoArquivo
            // 
            this.edtCaminhoArquivo.CausesValidation = false;
            this.edtCaminhoArquivo.Location = new System.Drawing.Point(66, 31);
            this.edtCaminhoArquivo.Name = "edtCaminhoArquivo";
            this.edtCaminhoArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "Limpar Imagem", null, null, true)});
            this.edtCaminhoArquivo.Size = new System.Drawing.Size(502, 20);
            this.edtCaminhoArquivo.StyleController = this.styleController;
            this.edtCaminhoArquivo.TabIndex = 1;
            this.edtCaminhoArquivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoArquivo_ButtonClick);
            this.edtCaminhoArquivo.Leave += new System.EventHandler(this.edtCaminhoArquivo_Leave);
            // 
            // FormRotLoteNFSeMaringa_Importar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(605, 162);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotLoteNFSeMaringa_Importar";
            this.Text = "NFS-e Maringá - Importar Lote";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoArquivo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog fbdCaminho;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnImportar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblQtdNotas;
        private DevExpress.XtraEditors.TextEdit edtQtdNotas;
        private DevExpress.XtraEditors.TextEdit edtNumeroLote;
        private DevExpress.XtraEditors.LabelControl lblNumeroLote;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.ButtonEdit edtCaminhoArquivo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.RadioGroup rdgTipoServico;
    }
}
