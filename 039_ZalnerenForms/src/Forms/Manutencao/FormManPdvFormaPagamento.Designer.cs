namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPdvFormaPagamento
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDocumento = new DevExpress.XtraEditors.LabelControl();
            this.bsPdvFormaPagamento = new System.Windows.Forms.BindingSource(this.components);
            this.edtFormaPagtoECF = new DevExpress.XtraEditors.TextEdit();
            this.lblFormaPagtoECF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rdgSangria = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rdgSuprimento = new DevExpress.XtraEditors.RadioGroup();
            this.rdgSituacao = new DevExpress.XtraEditors.RadioGroup();
            this.lblSituacao = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblFormaPagtoFrenteLoja = new DevExpress.XtraEditors.LabelControl();
            this.lkpFormaPagto = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvFormaPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFormaPagtoECF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSangria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSuprimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(359, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(439, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 210);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(524, 2);
            this.panelControlLinhaBottom.TabIndex = 14;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 212);
            this.panelControlBarra.Size = new System.Drawing.Size(524, 36);
            this.panelControlBarra.TabIndex = 13;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(524, 28);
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
            // lkpTipoDocumento
            // 
            this.lkpTipoDocumento.Location = new System.Drawing.Point(116, 70);
            this.lkpTipoDocumento.Name = "lkpTipoDocumento";
            this.lkpTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpTipoDocumento.Size = new System.Drawing.Size(388, 20);
            this.lkpTipoDocumento.StyleController = this.styleController;
            this.lkpTipoDocumento.TabIndex = 3;
            this.lkpTipoDocumento.ToolTip = "Tipo de Documento do Trade que será utilizada ao importar Venda";
            this.lkpTipoDocumento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocumento_ButtonClick);
            this.lkpTipoDocumento.Leave += new System.EventHandler(this.lkpTipoDocumento_Leave);
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.Location = new System.Drawing.Point(17, 74);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(87, 13);
            this.lblTipoDocumento.TabIndex = 2;
            this.lblTipoDocumento.Text = "Tipo Documento : ";
            // 
            // edtFormaPagtoECF
            // 
            this.edtFormaPagtoECF.Location = new System.Drawing.Point(116, 122);
            this.edtFormaPagtoECF.Name = "edtFormaPagtoECF";
            this.edtFormaPagtoECF.Properties.MaxLength = 20;
            this.edtFormaPagtoECF.Size = new System.Drawing.Size(388, 20);
            this.edtFormaPagtoECF.StyleController = this.styleController;
            this.edtFormaPagtoECF.TabIndex = 7;
            this.edtFormaPagtoECF.ToolTip = "Descrição da Forma de Pagamento Cadastrada na ECF";
            this.edtFormaPagtoECF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblFormaPagtoECF
            // 
            this.lblFormaPagtoECF.Location = new System.Drawing.Point(17, 126);
            this.lblFormaPagtoECF.Name = "lblFormaPagtoECF";
            this.lblFormaPagtoECF.Size = new System.Drawing.Size(93, 13);
            this.lblFormaPagtoECF.TabIndex = 6;
            this.lblFormaPagtoECF.Text = "Forma Pagto ECF : ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 153);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Sangria : ";
            // 
            // rdgSangria
            // 
            this.rdgSangria.Location = new System.Drawing.Point(116, 148);
            this.rdgSangria.Name = "rdgSangria";
            this.rdgSangria.Properties.Columns = 2;
            this.rdgSangria.Properties.EnableFocusRect = true;
            this.rdgSangria.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Sim"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Não")});
            this.rdgSangria.Size = new System.Drawing.Size(129, 23);
            this.rdgSangria.TabIndex = 9;
            this.rdgSangria.ToolTip = "Identifica se a forma de pagamento será utilizada para Sangria";
            this.rdgSangria.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(305, 153);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Suprimento : ";
            // 
            // rdgSuprimento
            // 
            this.rdgSuprimento.Location = new System.Drawing.Point(375, 148);
            this.rdgSuprimento.Name = "rdgSuprimento";
            this.rdgSuprimento.Properties.EnableFocusRect = true;
            this.rdgSuprimento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Sim"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Não")});
            this.rdgSuprimento.Size = new System.Drawing.Size(129, 23);
            this.rdgSuprimento.TabIndex = 11;
            this.rdgSuprimento.ToolTip = "Identifica se a forma de pagamento será utilizada para Suprimento";
            this.rdgSuprimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // rdgSituacao
            // 
            this.rdgSituacao.Location = new System.Drawing.Point(116, 177);
            this.rdgSituacao.Name = "rdgSituacao";
            this.rdgSituacao.Properties.EnableFocusRect = true;
            this.rdgSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Ativo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("I", "Inativo")});
            this.rdgSituacao.Size = new System.Drawing.Size(129, 23);
            this.rdgSituacao.TabIndex = 13;
            this.rdgSituacao.ToolTip = "Indicador de situação da forma de pagamento Ativo (A) ou Inativo (I)";
            this.rdgSituacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(17, 182);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(51, 13);
            this.lblSituacao.TabIndex = 12;
            this.lblSituacao.Text = "Situação : ";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(17, 100);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(116, 96);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 20;
            this.edtDescricao.Size = new System.Drawing.Size(388, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            this.edtDescricao.ToolTip = "Descrição que será utilizada na interface de pagamento do PDV";
            this.edtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblFormaPagtoFrenteLoja
            // 
            this.lblFormaPagtoFrenteLoja.Location = new System.Drawing.Point(17, 48);
            this.lblFormaPagtoFrenteLoja.Name = "lblFormaPagtoFrenteLoja";
            this.lblFormaPagtoFrenteLoja.Size = new System.Drawing.Size(97, 13);
            this.lblFormaPagtoFrenteLoja.TabIndex = 0;
            this.lblFormaPagtoFrenteLoja.Text = "Forma Pagamento : ";
            // 
            // lkpFormaPagto
            // 
            this.lkpFormaPagto.Location = new System.Drawing.Point(116, 44);
            this.lkpFormaPagto.Name = "lkpFormaPagto";
            this.lkpFormaPagto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFormaPagto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFormaPagto.Properties.DisplayMember = "Descricao";
            this.lkpFormaPagto.Properties.NullText = "";
            this.lkpFormaPagto.Properties.ValueMember = "Handle";
            this.lkpFormaPagto.Size = new System.Drawing.Size(388, 20);
            this.lkpFormaPagto.StyleController = this.styleController;
            this.lkpFormaPagto.TabIndex = 1;
            this.lkpFormaPagto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPagto_ButtonClick);
            this.lkpFormaPagto.Validated += new System.EventHandler(this.lkpFormaPagto_Validated);
            // 
            // FormManPdvFormaPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(524, 248);
            this.Controls.Add(this.lkpFormaPagto);
            this.Controls.Add(this.lblFormaPagtoFrenteLoja);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.rdgSituacao);
            this.Controls.Add(this.rdgSuprimento);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.rdgSangria);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblFormaPagtoECF);
            this.Controls.Add(this.edtFormaPagtoECF);
            this.Controls.Add(this.lkpTipoDocumento);
            this.Controls.Add(this.lblTipoDocumento);
            this.Name = "FormManPdvFormaPagamento";
            this.Text = "PDV - Forma de Pagamento";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblTipoDocumento, 0);
            this.Controls.SetChildIndex(this.lkpTipoDocumento, 0);
            this.Controls.SetChildIndex(this.edtFormaPagtoECF, 0);
            this.Controls.SetChildIndex(this.lblFormaPagtoECF, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.rdgSangria, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.rdgSuprimento, 0);
            this.Controls.SetChildIndex(this.rdgSituacao, 0);
            this.Controls.SetChildIndex(this.lblSituacao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.lblFormaPagtoFrenteLoja, 0);
            this.Controls.SetChildIndex(this.lkpFormaPagto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPdvFormaPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFormaPagtoECF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSangria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSuprimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
