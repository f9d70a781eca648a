namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManConfigLicenca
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtCnpjCpfCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpfCliente = new DevExpress.XtraEditors.LabelControl();
            this.edtLimiteUsuarios = new DevExpress.XtraEditors.SpinEdit();
            this.lblLimiteUsuarios = new DevExpress.XtraEditors.LabelControl();
            this.lblDataValidade = new DevExpress.XtraEditors.LabelControl();
            this.edtDataValidade = new DevExpress.XtraEditors.DateEdit();
            this.lblSistema = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeSistema = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.edtSenhaLiberacao = new DevExpress.XtraEditors.TextEdit();
            this.edtAjuda = new DevExpress.XtraEditors.MemoEdit();
            this.btnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.cbbTipoLicenca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoLicenca = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpfCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteUsuarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSistema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaLiberacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAjuda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoLicenca.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(186, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(266, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 238);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(351, 2);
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
            this.panelControlBarra.Controls.Add(this.btnSincronizar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 240);
            this.panelControlBarra.Size = new System.Drawing.Size(351, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnSincronizar, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(351, 28);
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
            // edtCnpjCpfCliente
            // 
            this.edtCnpjCpfCliente.EditValue = "";
            this.edtCnpjCpfCliente.Location = new System.Drawing.Point(230, 44);
            this.edtCnpjCpfCliente.Name = "edtCnpjCpfCliente";
            this.edtCnpjCpfCliente.Properties.MaxLength = 18;
            this.edtCnpjCpfCliente.Size = new System.Drawing.Size(109, 20);
            this.edtCnpjCpfCliente.StyleController = this.styleController;
            this.edtCnpjCpfCliente.TabIndex = 3;
            this.edtCnpjCpfCliente.Leave += new System.EventHandler(this.edtCnpjCpfCliente_Leave);
            // 
            // lblCnpjCpfCliente
            // 
            this.lblCnpjCpfCliente.Location = new System.Drawing.Point(169, 48);
            this.lblCnpjCpfCliente.Name = "lblCnpjCpfCliente";
            this.lblCnpjCpfCliente.Size = new System.Drawing.Size(55, 13);
            this.lblCnpjCpfCliente.TabIndex = 2;
            this.lblCnpjCpfCliente.Text = "CNPJ/CPF :";
            // 
            // edtLimiteUsuarios
            // 
            this.edtLimiteUsuarios.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtLimiteUsuarios.Location = new System.Drawing.Point(120, 69);
            this.edtLimiteUsuarios.Name = "edtLimiteUsuarios";
            this.edtLimiteUsuarios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtLimiteUsuarios.Properties.DisplayFormat.FormatString = "N00";
            this.edtLimiteUsuarios.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLimiteUsuarios.Properties.EditFormat.FormatString = "N00";
            this.edtLimiteUsuarios.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLimiteUsuarios.Properties.Mask.EditMask = "N00";
            this.edtLimiteUsuarios.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.edtLimiteUsuarios.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtLimiteUsuarios.Size = new System.Drawing.Size(42, 20);
            this.edtLimiteUsuarios.StyleController = this.styleController;
            this.edtLimiteUsuarios.TabIndex = 5;
            // 
            // lblLimiteUsuarios
            // 
            this.lblLimiteUsuarios.Location = new System.Drawing.Point(36, 73);
            this.lblLimiteUsuarios.Name = "lblLimiteUsuarios";
            this.lblLimiteUsuarios.Size = new System.Drawing.Size(78, 13);
            this.lblLimiteUsuarios.TabIndex = 4;
            this.lblLimiteUsuarios.Text = "Limite Usuários :";
            // 
            // lblDataValidade
            // 
            this.lblDataValidade.Location = new System.Drawing.Point(169, 73);
            this.lblDataValidade.Name = "lblDataValidade";
            this.lblDataValidade.Size = new System.Drawing.Size(47, 13);
            this.lblDataValidade.TabIndex = 6;
            this.lblDataValidade.Text = "Validade :";
            // 
            // edtDataValidade
            // 
            this.edtDataValidade.CausesValidation = false;
            this.edtDataValidade.EditValue = null;
            this.edtDataValidade.Location = new System.Drawing.Point(230, 69);
            this.edtDataValidade.Name = "edtDataValidade";
            this.edtDataValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataValidade.Size = new System.Drawing.Size(109, 20);
            this.edtDataValidade.StyleController = this.styleController;
            this.edtDataValidade.TabIndex = 7;
            // 
            // lblSistema
            // 
            this.lblSistema.Location = new System.Drawing.Point(40, 48);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(74, 13);
            this.lblSistema.TabIndex = 0;
            this.lblSistema.Text = "Nome Sistema :";
            // 
            // edtNomeSistema
            // 
            this.edtNomeSistema.EditValue = "TRADE";
            this.edtNomeSistema.Location = new System.Drawing.Point(120, 44);
            this.edtNomeSistema.Name = "edtNomeSistema";
            this.edtNomeSistema.Properties.MaxLength = 40;
            this.edtNomeSistema.Properties.ReadOnly = true;
            this.edtNomeSistema.Size = new System.Drawing.Size(42, 20);
            this.edtNomeSistema.StyleController = this.styleController;
            this.edtNomeSistema.TabIndex = 1;
            this.edtNomeSistema.TabStop = false;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(28, 98);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(86, 13);
            this.lblSenha.TabIndex = 8;
            this.lblSenha.Text = "Senha Liberação :";
            // 
            // edtSenhaLiberacao
            // 
            this.edtSenhaLiberacao.EditValue = "";
            this.edtSenhaLiberacao.Location = new System.Drawing.Point(120, 94);
            this.edtSenhaLiberacao.Name = "edtSenhaLiberacao";
            this.edtSenhaLiberacao.Properties.MaxLength = 32;
            this.edtSenhaLiberacao.Size = new System.Drawing.Size(219, 20);
            this.edtSenhaLiberacao.StyleController = this.styleController;
            this.edtSenhaLiberacao.TabIndex = 9;
            this.edtSenhaLiberacao.Tag = "1";
            // 
            // edtAjuda
            // 
            this.edtAjuda.EditValue = "ATENÇÃO!\r\n\r\nPara maiores informações sobre a licença do sistema, favor entrar em co" +
    "ntato com: \r\n\r\nZalneren Informática - (11) 5555-0100";
            this.edtAjuda.Location = new System.Drawing.Point(12, 145);
            this.edtAjuda.Name = "edtAjuda";
            this.edtAjuda.Properties.ReadOnly = true;
            this.edtAjuda.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtAjuda.Size = new System.Drawing.Size(327, 86);
            this.edtAjuda.StyleController = this.styleController;
            this.edtAjuda.TabIndex = 12;
            this.edtAjuda.TabStop = false;
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Image = global::Zalneren.Forms.Properties.Resources.Download;
            this.btnSincronizar.Location = new System.Drawing.Point(5, 5);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(92, 26);
            this.btnSincronizar.TabIndex = 2;
            this.btnSincronizar.Text = "Sincronizar";
            this.btnSincronizar.ToolTip = "Para verificar a liberação de licença ";
            this.btnSincronizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // cbbTipoLicenca
            // 
            this.cbbTipoLicenca.Location = new System.Drawing.Point(120, 119);
            this.cbbTipoLicenca.Name = "cbbTipoLicenca";
            this.cbbTipoLicenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoLicenca.Properties.Items.AddRange(new object[] {
            "Demonstração",
            "Mensalidade",
            "Consulta"});
            this.cbbTipoLicenca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoLicenca.Size = new System.Drawing.Size(219, 20);
            this.cbbTipoLicenca.StyleController = this.styleController;
            this.cbbTipoLicenca.TabIndex = 11;
            this.cbbTipoLicenca.Tag = ".";
            // 
            // lblTipoLicenca
            // 
            this.lblTipoLicenca.Location = new System.Drawing.Point(49, 122);
            this.lblTipoLicenca.Name = "lblTipoLicenca";
            this.lblTipoLicenca.Size = new System.Drawing.Size(65, 13);
            this.lblTipoLicenca.TabIndex = 10;
            this.lblTipoLicenca.Text = "Tipo Licença :";
            // 
            // FormManConfigLicenca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(351, 276);
            this.Controls.Add(this.cbbTipoLicenca);
            this.Controls.Add(this.lblTipoLicenca);
            this.Controls.Add(this.edtAjuda);
            this.Controls.Add(this.edtSenhaLiberacao);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.edtNomeSistema);
            this.Controls.Add(this.lblSistema);
            this.Controls.Add(this.lblDataValidade);
            this.Controls.Add(this.edtDataValidade);
            this.Controls.Add(this.edtLimiteUsuarios);
            this.Controls.Add(this.lblLimiteUsuarios);
            this.Controls.Add(this.edtCnpjCpfCliente);
            this.Controls.Add(this.lblCnpjCpfCliente);
            this.Name = "FormManConfigLicenca";
            this.Text = "Licença do Sistema";
            this.Shown += new System.EventHandler(this.FormManConfigLicenca_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblCnpjCpfCliente, 0);
            this.Controls.SetChildIndex(this.edtCnpjCpfCliente, 0);
            this.Controls.SetChildIndex(this.lblLimiteUsuarios, 0);
            this.Controls.SetChildIndex(this.edtLimiteUsuarios, 0);
            this.Controls.SetChildIndex(this.edtDataValidade, 0);
            this.Controls.SetChildIndex(this.lblDataValidade, 0);
            this.Controls.SetChildIndex(this.lblSistema, 0);
            this.Controls.SetChildIndex(this.edtNomeSistema, 0);
            this.Controls.SetChildIndex(this.lblSenha, 0);
            this.Controls.SetChildIndex(this.edtSenhaLiberacao, 0);
            this.Controls.SetChildIndex(this.edtAjuda, 0);
            this.Controls.SetChildIndex(this.lblTipoLicenca, 0);
            this.Controls.SetChildIndex(this.cbbTipoLicenca, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpfCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteUsuarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSistema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaLiberacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAjuda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoLicenca.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit edtCnpjCpfCliente;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpfCliente;
        private DevExpress.XtraEditors.SpinEdit edtLimiteUsuarios;
        private DevExpress.XtraEditors.LabelControl lblLimiteUsuarios;
        private DevExpress.XtraEditors.LabelControl lblDataValidade;
        private DevExpress.XtraEditors.DateEdit edtDataValidade;
        private DevExpress.XtraEditors.LabelControl lblSistema;
        private DevExpress.XtraEditors.TextEdit edtNomeSistema;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit edtSenhaLiberacao;
        private DevExpress.XtraEditors.MemoEdit edtAjuda;
        private DevExpress.XtraEditors.SimpleButton btnSincronizar;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoLicenca;
        private DevExpress.XtraEditors.LabelControl lblTipoLicenca;
    }
}
