namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManEntregador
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsEntregador = new System.Windows.Forms.BindingSource(this.components);
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.edtCep = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtUf = new DevExpress.XtraEditors.TextEdit();
            this.lblUF = new DevExpress.XtraEditors.LabelControl();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lblFone = new DevExpress.XtraEditors.LabelControl();
            this.edtFone = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular = new DevExpress.XtraEditors.LabelControl();
            this.edtCelular = new DevExpress.XtraEditors.TextEdit();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            this.btnLocalizarEndereco = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEntregador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(378, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(458, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 183);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(543, 2);
            this.panelControlLinhaBottom.TabIndex = 17;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 185);
            this.panelControlBarra.Size = new System.Drawing.Size(543, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(543, 28);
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
            this.lblNome.Location = new System.Drawing.Point(12, 49);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome :";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(69, 45);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edtNome.Properties.MaxLength = 50;
            this.edtNome.Size = new System.Drawing.Size(390, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 1;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(12, 99);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblEndereco.TabIndex = 6;
            this.lblEndereco.Text = "Endereço :";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(69, 95);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edtEndereco.Properties.MaxLength = 150;
            this.edtEndereco.Size = new System.Drawing.Size(363, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 7;
            // 
            // edtCep
            // 
            this.edtCep.Location = new System.Drawing.Point(69, 70);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtCep.Properties.MaxLength = 9;
            this.edtCep.Size = new System.Drawing.Size(80, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 4;
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(12, 74);
            this.lblCep.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(26, 13);
            this.lblCep.TabIndex = 3;
            this.lblCep.Text = "CEP :";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(438, 99);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(24, 13);
            this.lblNumero.TabIndex = 8;
            this.lblNumero.Text = "Nro :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(469, 95);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edtNumero.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNumero.Properties.MaxLength = 15;
            this.edtNumero.Size = new System.Drawing.Size(58, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 9;
            // 
            // edtUf
            // 
            this.edtUf.Location = new System.Drawing.Point(469, 120);
            this.edtUf.Name = "edtUf";
            this.edtUf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtUf.Properties.MaxLength = 20;
            this.edtUf.Properties.ReadOnly = true;
            this.edtUf.Size = new System.Drawing.Size(58, 20);
            this.edtUf.StyleController = this.styleController;
            this.edtUf.TabIndex = 13;
            this.edtUf.TabStop = false;
            // 
            // lblUF
            // 
            this.lblUF.Location = new System.Drawing.Point(438, 124);
            this.lblUF.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(20, 13);
            this.lblUF.TabIndex = 12;
            this.lblUF.Text = "UF :";
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(69, 120);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, false)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(363, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 11;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Validated += new System.EventHandler(this.lkpCidade_Validated);
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(12, 124);
            this.lblCidade.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 10;
            this.lblCidade.Text = "Cidade :";
            // 
            // lblFone
            // 
            this.lblFone.Location = new System.Drawing.Point(12, 149);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(49, 13);
            this.lblFone.TabIndex = 14;
            this.lblFone.Text = "Telefone :";
            // 
            // edtFone
            // 
            this.edtFone.Location = new System.Drawing.Point(69, 145);
            this.edtFone.Name = "edtFone";
            this.edtFone.Properties.MaxLength = 20;
            this.edtFone.Size = new System.Drawing.Size(104, 20);
            this.edtFone.StyleController = this.styleController;
            this.edtFone.TabIndex = 15;
            // 
            // lblCelular
            // 
            this.lblCelular.Location = new System.Drawing.Point(179, 149);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(40, 13);
            this.lblCelular.TabIndex = 16;
            this.lblCelular.Text = "Celular :";
            // 
            // edtCelular
            // 
            this.edtCelular.EditValue = "";
            this.edtCelular.Location = new System.Drawing.Point(221, 145);
            this.edtCelular.Name = "edtCelular";
            this.edtCelular.Properties.MaxLength = 20;
            this.edtCelular.Size = new System.Drawing.Size(104, 20);
            this.edtCelular.StyleController = this.styleController;
            this.edtCelular.TabIndex = 17;
            // 
            // chkInativo
            // 
            this.chkInativo.Location = new System.Drawing.Point(467, 46);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Properties.Caption = "Inativo";
            this.chkInativo.Size = new System.Drawing.Size(60, 19);
            this.chkInativo.TabIndex = 2;
            // 
            // btnLocalizarEndereco
            // 
            this.btnLocalizarEndereco.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnLocalizarEndereco.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLocalizarEndereco.Location = new System.Drawing.Point(152, 70);
            this.btnLocalizarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnLocalizarEndereco.Name = "btnLocalizarEndereco";
            this.btnLocalizarEndereco.Size = new System.Drawing.Size(21, 20);
            this.btnLocalizarEndereco.TabIndex = 5;
            this.btnLocalizarEndereco.TabStop = false;
            this.btnLocalizarEndereco.Tag = "-1";
            this.btnLocalizarEndereco.ToolTip = "Buscar informações do endereço pelo CEP informado";
            this.btnLocalizarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLocalizarEndereco.Click += new System.EventHandler(this.btnLocalizarEndereco_Click);
            // 
            // FormManEntregador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(543, 221);
            this.Controls.Add(this.btnLocalizarEndereco);
            this.Controls.Add(this.chkInativo);
            this.Controls.Add(this.edtCelular);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.edtFone);
            this.Controls.Add(this.lblFone);
            this.Controls.Add(this.edtUf);
            this.Controls.Add(this.lblUF);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.edtCep);
            this.Controls.Add(this.lblCep);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.edtEndereco);
            this.Controls.Add(this.lblEndereco);
            this.Name = "FormManEntregador";
            this.Text = "Entregador";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblEndereco, 0);
            this.Controls.SetChildIndex(this.edtEndereco, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.lblCep, 0);
            this.Controls.SetChildIndex(this.edtCep, 0);
            this.Controls.SetChildIndex(this.lblCidade, 0);
            this.Controls.SetChildIndex(this.lkpCidade, 0);
            this.Controls.SetChildIndex(this.lblUF, 0);
            this.Controls.SetChildIndex(this.edtUf, 0);
            this.Controls.SetChildIndex(this.lblFone, 0);
            this.Controls.SetChildIndex(this.edtFone, 0);
            this.Controls.SetChildIndex(this.lblCelular, 0);
            this.Controls.SetChildIndex(this.edtCelular, 0);
            this.Controls.SetChildIndex(this.chkInativo, 0);
            this.Controls.SetChildIndex(this.btnLocalizarEndereco, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEntregador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsEntregador;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.TextEdit edtEndereco;
        private DevExpress.XtraEditors.TextEdit edtCep;
        private DevExpress.XtraEditors.LabelControl lblCep;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.TextEdit edtUf;
        private DevExpress.XtraEditors.LabelControl lblUF;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.LabelControl lblFone;
        private DevExpress.XtraEditors.TextEdit edtFone;
        private DevExpress.XtraEditors.LabelControl lblCelular;
        private DevExpress.XtraEditors.TextEdit edtCelular;
        private DevExpress.XtraEditors.CheckEdit chkInativo;
        public DevExpress.XtraEditors.SimpleButton btnLocalizarEndereco;
    }
}
