namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPesquisaFiltro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPesquisaFiltro));
            this.bsPesquisaFiltro = new System.Windows.Forms.BindingSource();
            this.lblParametro = new DevExpress.XtraEditors.LabelControl();
            this.edtParametro = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesquisa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPesquisa = new DevExpress.XtraEditors.LabelControl();
            this.edtSelect = new DevExpress.XtraEditors.MemoEdit();
            this.lkpTipodado = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTipodado = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesquisaFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesquisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipodado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(427, 5);
            this.btnConfirmar.TabIndex = 6;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(507, 5);
            this.btnFechar.TabIndex = 7;
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 332);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(592, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 334);
            this.panelControlBarra.Size = new System.Drawing.Size(592, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(592, 28);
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
            // lblParametro
            // 
            this.lblParametro.Location = new System.Drawing.Point(433, 79);
            this.lblParametro.Name = "lblParametro";
            this.lblParametro.Size = new System.Drawing.Size(50, 13);
            this.lblParametro.TabIndex = 10002;
            this.lblParametro.Text = "Parâmetro";
            // 
            // edtParametro
            // 
            this.edtParametro.Location = new System.Drawing.Point(433, 98);
            this.edtParametro.Name = "edtParametro";
            this.edtParametro.Properties.MaxLength = 100;
            this.edtParametro.Size = new System.Drawing.Size(150, 20);
            this.edtParametro.StyleController = this.styleController;
            this.edtParametro.TabIndex = 2;
            this.edtParametro.Tag = ".";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(433, 124);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 10004;
            this.lblDescricao.Text = "Descrição";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(433, 143);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 100;
            this.edtDescricao.Size = new System.Drawing.Size(150, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 3;
            this.edtDescricao.Tag = ".";
            // 
            // edtOrdem
            // 
            this.edtOrdem.Location = new System.Drawing.Point(433, 233);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 2;
            this.edtOrdem.Size = new System.Drawing.Size(32, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 5;
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(433, 214);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(32, 13);
            this.lblOrdem.TabIndex = 10007;
            this.lblOrdem.Text = "Ordem";
            // 
            // lkpPesquisa
            // 
            this.lkpPesquisa.Location = new System.Drawing.Point(12, 53);
            this.lkpPesquisa.Name = "lkpPesquisa";
            this.lkpPesquisa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPesquisa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle", 50, "Controle"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Chave", 130, "Chave"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 300, "Descrição")});
            this.lkpPesquisa.Properties.NullText = "Selecione";
            this.lkpPesquisa.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.lkpPesquisa.Properties.ShowFooter = false;
            this.lkpPesquisa.Size = new System.Drawing.Size(223, 20);
            this.lkpPesquisa.StyleController = this.styleController;
            this.lkpPesquisa.TabIndex = 1;
            this.lkpPesquisa.EditValueChanged += new System.EventHandler(this.lkpPesquisa_EditValueChanged);
            this.lkpPesquisa.Validated += new System.EventHandler(this.lkpPesquisa_Validated);
            // 
            // lblPesquisa
            // 
            this.lblPesquisa.Location = new System.Drawing.Point(12, 34);
            this.lblPesquisa.Name = "lblPesquisa";
            this.lblPesquisa.Size = new System.Drawing.Size(80, 13);
            this.lblPesquisa.TabIndex = 10009;
            this.lblPesquisa.Text = "Tela de Pesquisa";
            // 
            // edtSelect
            // 
            this.edtSelect.Location = new System.Drawing.Point(12, 76);
            this.edtSelect.Name = "edtSelect";
            this.edtSelect.Properties.ReadOnly = true;
            this.edtSelect.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtSelect.Properties.WordWrap = false;
            this.edtSelect.Size = new System.Drawing.Size(415, 250);
            this.edtSelect.TabIndex = 10010;
            this.edtSelect.TabStop = false;
            // 
            // lkpTipodado
            // 
            this.lkpTipodado.Location = new System.Drawing.Point(433, 188);
            this.lkpTipodado.Name = "lkpTipodado";
            this.lkpTipodado.Properties.AutoHeight = false;
            this.lkpTipodado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTipodado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTipodado.Properties.DropDownRows = 4;
            this.lkpTipodado.Properties.NullText = "Selecione";
            this.lkpTipodado.Properties.PopupFormMinSize = new System.Drawing.Size(60, 0);
            this.lkpTipodado.Properties.ShowFooter = false;
            this.lkpTipodado.Properties.ShowHeader = false;
            this.lkpTipodado.Size = new System.Drawing.Size(80, 20);
            this.lkpTipodado.StyleController = this.styleController;
            this.lkpTipodado.TabIndex = 4;
            this.lkpTipodado.Tag = ".";
            this.lkpTipodado.Validated += new System.EventHandler(this.lkpTipodado_Validated);
            // 
            // lblTipodado
            // 
            this.lblTipodado.Location = new System.Drawing.Point(433, 169);
            this.lblTipodado.Name = "lblTipodado";
            this.lblTipodado.Size = new System.Drawing.Size(48, 13);
            this.lblTipodado.TabIndex = 10012;
            this.lblTipodado.Text = "Tipo Dado";
            // 
            // FormManPesquisaFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(592, 370);
            this.Controls.Add(this.edtSelect);
            this.Controls.Add(this.lblPesquisa);
            this.Controls.Add(this.lkpPesquisa);
            this.Controls.Add(this.lblParametro);
            this.Controls.Add(this.lkpTipodado);
            this.Controls.Add(this.lblOrdem);
            this.Controls.Add(this.lblTipodado);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtOrdem);
            this.Controls.Add(this.edtParametro);
            this.Controls.Add(this.edtDescricao);
            this.Name = "FormManPesquisaFiltro";
            this.nameForm = "FormMan";
            this.Text = "Pesquisa Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.edtParametro, 0);
            this.Controls.SetChildIndex(this.edtOrdem, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.lblTipodado, 0);
            this.Controls.SetChildIndex(this.lblOrdem, 0);
            this.Controls.SetChildIndex(this.lkpTipodado, 0);
            this.Controls.SetChildIndex(this.lblParametro, 0);
            this.Controls.SetChildIndex(this.lkpPesquisa, 0);
            this.Controls.SetChildIndex(this.lblPesquisa, 0);
            this.Controls.SetChildIndex(this.edtSelect, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesquisaFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesquisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipodado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource bsPesquisaFiltro;
        private DevExpress.XtraEditors.LabelControl lblParametro;
        private DevExpress.XtraEditors.TextEdit edtParametro;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        private DevExpress.XtraEditors.LookUpEdit lkpPesquisa;
        private DevExpress.XtraEditors.LabelControl lblPesquisa;
        private DevExpress.XtraEditors.MemoEdit edtSelect;
        private DevExpress.XtraEditors.LabelControl lblTipodado;
        private DevExpress.XtraEditors.LookUpEdit lkpTipodado;
    }
}
