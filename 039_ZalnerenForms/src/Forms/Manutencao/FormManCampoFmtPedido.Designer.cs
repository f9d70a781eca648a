namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManCampoFmtPedido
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
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.lblLinha = new DevExpress.XtraEditors.LabelControl();
            this.edtLinha = new DevExpress.XtraEditors.TextEdit();
            this.lblColuna = new DevExpress.XtraEditors.LabelControl();
            this.edtColuna = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.lkpNome = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCamposFmtPedido = new System.Windows.Forms.BindingSource(this.components);
            this.lblMascara = new DevExpress.XtraEditors.LabelControl();
            this.edtMascara = new DevExpress.XtraEditors.TextEdit();
            this.chkImprimeFinal = new DevExpress.XtraEditors.CheckEdit();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColuna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCamposFmtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(197, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(277, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 180);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(362, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 182);
            this.panelControlBarra.Size = new System.Drawing.Size(362, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(362, 28);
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
            // rdgTipo
            // 
            this.rdgTipo.Location = new System.Drawing.Point(15, 40);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 2;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Campo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Texto")});
            this.rdgTipo.Size = new System.Drawing.Size(141, 31);
            this.rdgTipo.TabIndex = 0;
            this.rdgTipo.SelectedIndexChanged += new System.EventHandler(this.rdgTipo_SelectedIndexChanged);
            // 
            // lblLinha
            // 
            this.lblLinha.Location = new System.Drawing.Point(246, 43);
            this.lblLinha.Name = "lblLinha";
            this.lblLinha.Size = new System.Drawing.Size(35, 13);
            this.lblLinha.TabIndex = 1;
            this.lblLinha.Text = "Linha : ";
            // 
            // edtLinha
            // 
            this.edtLinha.Location = new System.Drawing.Point(287, 40);
            this.edtLinha.Name = "edtLinha";
            this.edtLinha.Size = new System.Drawing.Size(58, 20);
            this.edtLinha.StyleController = this.styleController;
            this.edtLinha.TabIndex = 2;
            this.edtLinha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtLinha_KeyPress);
            // 
            // lblColuna
            // 
            this.lblColuna.Location = new System.Drawing.Point(238, 69);
            this.lblColuna.Name = "lblColuna";
            this.lblColuna.Size = new System.Drawing.Size(43, 13);
            this.lblColuna.TabIndex = 3;
            this.lblColuna.Text = "Coluna : ";
            // 
            // edtColuna
            // 
            this.edtColuna.Location = new System.Drawing.Point(287, 66);
            this.edtColuna.Name = "edtColuna";
            this.edtColuna.Size = new System.Drawing.Size(58, 20);
            this.edtColuna.StyleController = this.styleController;
            this.edtColuna.TabIndex = 4;
            this.edtColuna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtColuna_KeyPress);
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(15, 95);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 5;
            this.lblNome.Text = "Nome : ";
            // 
            // lkpNome
            // 
            this.lkpNome.Location = new System.Drawing.Point(70, 92);
            this.lkpNome.Name = "lkpNome";
            this.lkpNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpNome.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpNome.Properties.DisplayMember = "Descricao";
            this.lkpNome.Properties.NullText = "";
            this.lkpNome.Properties.ShowHeader = false;
            this.lkpNome.Properties.ValueMember = "Handle";
            this.lkpNome.Size = new System.Drawing.Size(275, 20);
            this.lkpNome.StyleController = this.styleController;
            this.lkpNome.TabIndex = 7;
            // 
            // lblMascara
            // 
            this.lblMascara.Location = new System.Drawing.Point(15, 121);
            this.lblMascara.Name = "lblMascara";
            this.lblMascara.Size = new System.Drawing.Size(50, 13);
            this.lblMascara.TabIndex = 8;
            this.lblMascara.Text = "Máscara : ";
            // 
            // edtMascara
            // 
            this.edtMascara.Location = new System.Drawing.Point(70, 118);
            this.edtMascara.Name = "edtMascara";
            this.edtMascara.Size = new System.Drawing.Size(275, 20);
            this.edtMascara.StyleController = this.styleController;
            this.edtMascara.TabIndex = 9;
            // 
            // chkImprimeFinal
            // 
            this.chkImprimeFinal.Location = new System.Drawing.Point(15, 144);
            this.chkImprimeFinal.Name = "chkImprimeFinal";
            this.chkImprimeFinal.Properties.Caption = "Imprime só no final";
            this.chkImprimeFinal.Size = new System.Drawing.Size(116, 19);
            this.chkImprimeFinal.TabIndex = 10;
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(70, 92);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 50;
            this.edtNome.Size = new System.Drawing.Size(275, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 6;
            // 
            // FormManCampoFmtPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(362, 218);
            this.Controls.Add(this.chkImprimeFinal);
            this.Controls.Add(this.edtMascara);
            this.Controls.Add(this.lblMascara);
            this.Controls.Add(this.lkpNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtColuna);
            this.Controls.Add(this.lblColuna);
            this.Controls.Add(this.rdgTipo);
            this.Controls.Add(this.edtLinha);
            this.Controls.Add(this.lblLinha);
            this.Controls.Add(this.edtNome);
            this.Name = "FormManCampoFmtPedido";
            this.Text = "Campos Formato Pedido";
            this.Load += new System.EventHandler(this.FormManCampoFmtPedido_Load);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblLinha, 0);
            this.Controls.SetChildIndex(this.edtLinha, 0);
            this.Controls.SetChildIndex(this.rdgTipo, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblColuna, 0);
            this.Controls.SetChildIndex(this.edtColuna, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.lkpNome, 0);
            this.Controls.SetChildIndex(this.lblMascara, 0);
            this.Controls.SetChildIndex(this.edtMascara, 0);
            this.Controls.SetChildIndex(this.chkImprimeFinal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColuna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCamposFmtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rdgTipo;
        private DevExpress.XtraEditors.LabelControl lblLinha;
        private DevExpress.XtraEditors.TextEdit edtLinha;
        private DevExpress.XtraEditors.LabelControl lblColuna;
        private DevExpress.XtraEditors.TextEdit edtColuna;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.LookUpEdit lkpNome;
        private System.Windows.Forms.BindingSource bsCamposFmtPedido;
        private DevExpress.XtraEditors.LabelControl lblMascara;
        private DevExpress.XtraEditors.TextEdit edtMascara;
        private DevExpress.XtraEditors.CheckEdit chkImprimeFinal;
        private DevExpress.XtraEditors.TextEdit edtNome;
    }
}
