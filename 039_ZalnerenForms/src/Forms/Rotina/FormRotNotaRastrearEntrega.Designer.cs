namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotNotaRastrearEntrega
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblEntSai = new DevExpress.XtraEditors.LabelControl();
            this.edtEntSai = new DevExpress.XtraEditors.TextEdit();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.TextEdit();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtPesCidade = new DevExpress.XtraEditors.TextEdit();
            this.lblPesCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtPesUF = new DevExpress.XtraEditors.TextEdit();
            this.lblPesUF = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoRastreamento = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoRastreamento = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoRastreamento.Properties)).BeginInit();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 124);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(507, 36);
            this.panelControlBarra.TabIndex = 15;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(342, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(422, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblEntSai
            // 
            this.lblEntSai.Location = new System.Drawing.Point(438, 16);
            this.lblEntSai.Name = "lblEntSai";
            this.lblEntSai.Size = new System.Drawing.Size(23, 13);
            this.lblEntSai.TabIndex = 8;
            this.lblEntSai.Text = "E/S :";
            // 
            // edtEntSai
            // 
            this.edtEntSai.EditValue = "";
            this.edtEntSai.Location = new System.Drawing.Point(467, 12);
            this.edtEntSai.Name = "edtEntSai";
            this.edtEntSai.Properties.ReadOnly = true;
            this.edtEntSai.Size = new System.Drawing.Size(22, 20);
            this.edtEntSai.StyleController = this.styleController;
            this.edtEntSai.TabIndex = 9;
            this.edtEntSai.TabStop = false;
            // 
            // edtPessoa
            // 
            this.edtPessoa.EditValue = "";
            this.edtPessoa.Location = new System.Drawing.Point(87, 37);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(402, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 11;
            this.edtPessoa.TabStop = false;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(16, 41);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 10;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(87, 12);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(37, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.TabStop = false;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(16, 16);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(325, 16);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 6;
            this.lblData.Text = "Data :";
            // 
            // edtData
            // 
            this.edtData.EditValue = "";
            this.edtData.Location = new System.Drawing.Point(358, 12);
            this.edtData.Name = "edtData";
            this.edtData.Properties.ReadOnly = true;
            this.edtData.Size = new System.Drawing.Size(68, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 7;
            this.edtData.TabStop = false;
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(286, 12);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.ReadOnly = true;
            this.edtSerie.Size = new System.Drawing.Size(27, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 5;
            this.edtSerie.TabStop = false;
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(179, 12);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(64, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 3;
            this.edtNumero.TabStop = false;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(251, 16);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 4;
            this.lblSerie.Text = "Série :";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(130, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.Text = "Número :";
            // 
            // edtPesCidade
            // 
            this.edtPesCidade.EditValue = "";
            this.edtPesCidade.Location = new System.Drawing.Point(87, 63);
            this.edtPesCidade.Name = "edtPesCidade";
            this.edtPesCidade.Properties.ReadOnly = true;
            this.edtPesCidade.Size = new System.Drawing.Size(339, 20);
            this.edtPesCidade.StyleController = this.styleController;
            this.edtPesCidade.TabIndex = 13;
            this.edtPesCidade.TabStop = false;
            // 
            // lblPesCidade
            // 
            this.lblPesCidade.Location = new System.Drawing.Point(16, 66);
            this.lblPesCidade.Name = "lblPesCidade";
            this.lblPesCidade.Size = new System.Drawing.Size(40, 13);
            this.lblPesCidade.TabIndex = 12;
            this.lblPesCidade.Text = "Cidade :";
            // 
            // edtPesUF
            // 
            this.edtPesUF.EditValue = "";
            this.edtPesUF.Location = new System.Drawing.Point(467, 63);
            this.edtPesUF.Name = "edtPesUF";
            this.edtPesUF.Properties.ReadOnly = true;
            this.edtPesUF.Size = new System.Drawing.Size(22, 20);
            this.edtPesUF.StyleController = this.styleController;
            this.edtPesUF.TabIndex = 15;
            this.edtPesUF.TabStop = false;
            // 
            // lblPesUF
            // 
            this.lblPesUF.Location = new System.Drawing.Point(438, 67);
            this.lblPesUF.Name = "lblPesUF";
            this.lblPesUF.Size = new System.Drawing.Size(20, 13);
            this.lblPesUF.TabIndex = 14;
            this.lblPesUF.Text = "UF :";
            // 
            // edtCodigoRastreamento
            // 
            this.edtCodigoRastreamento.EditValue = "";
            this.edtCodigoRastreamento.Location = new System.Drawing.Point(87, 89);
            this.edtCodigoRastreamento.Name = "edtCodigoRastreamento";
            this.edtCodigoRastreamento.Properties.MaxLength = 20;
            this.edtCodigoRastreamento.Size = new System.Drawing.Size(156, 20);
            this.edtCodigoRastreamento.StyleController = this.styleController;
            this.edtCodigoRastreamento.TabIndex = 17;
            // 
            // lblCodigoRastreamento
            // 
            this.lblCodigoRastreamento.Location = new System.Drawing.Point(16, 92);
            this.lblCodigoRastreamento.Name = "lblCodigoRastreamento";
            this.lblCodigoRastreamento.Size = new System.Drawing.Size(67, 13);
            this.lblCodigoRastreamento.TabIndex = 16;
            this.lblCodigoRastreamento.Text = "Cód.Rastreio:";
            // 
            // FormRotNotaRastrearEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(507, 160);
            this.Controls.Add(this.lblCodigoRastreamento);
            this.Controls.Add(this.edtCodigoRastreamento);
            this.Controls.Add(this.edtPesUF);
            this.Controls.Add(this.lblPesUF);
            this.Controls.Add(this.lblPesCidade);
            this.Controls.Add(this.edtPesCidade);
            this.Controls.Add(this.lblEntSai);
            this.Controls.Add(this.edtEntSai);
            this.Controls.Add(this.edtPessoa);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.edtFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.edtSerie);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotNotaRastrearEntrega";
            this.nameForm = "FormBase";
            this.Text = "Rastrear Entrega da Nota";
            this.Shown += new System.EventHandler(this.FormRotNotaRastrearEntrega_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtEntSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoRastreamento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblEntSai;
        private DevExpress.XtraEditors.TextEdit edtEntSai;
        private DevExpress.XtraEditors.TextEdit edtPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.TextEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit edtData;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtPesCidade;
        private DevExpress.XtraEditors.LabelControl lblPesCidade;
        private DevExpress.XtraEditors.TextEdit edtPesUF;
        private DevExpress.XtraEditors.LabelControl lblPesUF;
        private DevExpress.XtraEditors.TextEdit edtCodigoRastreamento;
        private DevExpress.XtraEditors.LabelControl lblCodigoRastreamento;
    }
}
