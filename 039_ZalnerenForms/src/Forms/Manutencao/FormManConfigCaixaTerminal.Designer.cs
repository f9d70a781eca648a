namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManConfigCaixaTerminal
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblOperacaoBancaria = new DevExpress.XtraEditors.LabelControl();
            this.bsConfigCaixaTerminal = new System.Windows.Forms.BindingSource();
            this.lkpOperacaoBancaria = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpCtaContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFinanceira = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaContabil = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFinanceira = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDocto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoDocumento = new DevExpress.XtraEditors.LabelControl();
            this.lblFormaPagamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpFormaPagamento = new DevExpress.XtraEditors.LookUpEdit();
            this.chkSolicitarSenhaGerente = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfigCaixaTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperacaoBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinanceira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSolicitarSenhaGerente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(324, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(404, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 209);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(489, 2);
            this.panelControlLinhaBottom.TabIndex = 13;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 211);
            this.panelControlBarra.Size = new System.Drawing.Size(489, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(489, 28);
            this.pnlTitulo.TabIndex = 0;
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
            // lblOperacaoBancaria
            // 
            this.lblOperacaoBancaria.Location = new System.Drawing.Point(15, 48);
            this.lblOperacaoBancaria.Name = "lblOperacaoBancaria";
            this.lblOperacaoBancaria.Size = new System.Drawing.Size(95, 13);
            this.lblOperacaoBancaria.TabIndex = 0;
            this.lblOperacaoBancaria.Text = "Operação Bancária:";
            // 
            // lkpOperacaoBancaria
            // 
            this.lkpOperacaoBancaria.Location = new System.Drawing.Point(116, 44);
            this.lkpOperacaoBancaria.Name = "lkpOperacaoBancaria";
            this.lkpOperacaoBancaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpOperacaoBancaria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpOperacaoBancaria.Properties.DisplayMember = "Descricao";
            this.lkpOperacaoBancaria.Properties.NullText = "";
            this.lkpOperacaoBancaria.Properties.ShowHeader = false;
            this.lkpOperacaoBancaria.Properties.ValueMember = "Handle";
            this.lkpOperacaoBancaria.Size = new System.Drawing.Size(148, 20);
            this.lkpOperacaoBancaria.StyleController = this.styleController;
            this.lkpOperacaoBancaria.TabIndex = 1;
            this.lkpOperacaoBancaria.ToolTip = "Operação bancária";
            this.lkpOperacaoBancaria.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpOperacaoBancaria.Validated += new System.EventHandler(this.lkpOperacaoBancaria_Validated);
            // 
            // lkpCtaContabil
            // 
            this.lkpCtaContabil.Location = new System.Drawing.Point(116, 96);
            this.lkpCtaContabil.Name = "lkpCtaContabil";
            this.lkpCtaContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCtaContabil.Size = new System.Drawing.Size(351, 20);
            this.lkpCtaContabil.StyleController = this.styleController;
            this.lkpCtaContabil.TabIndex = 6;
            this.lkpCtaContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabil_ButtonClick);
            this.lkpCtaContabil.Validated += new System.EventHandler(this.lkpCtaContabil_Validated);
            // 
            // lkpCtaFinanceira
            // 
            this.lkpCtaFinanceira.Location = new System.Drawing.Point(116, 70);
            this.lkpCtaFinanceira.Name = "lkpCtaFinanceira";
            this.lkpCtaFinanceira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "", null, null, true)});
            this.lkpCtaFinanceira.Size = new System.Drawing.Size(351, 20);
            this.lkpCtaFinanceira.StyleController = this.styleController;
            this.lkpCtaFinanceira.TabIndex = 4;
            this.lkpCtaFinanceira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinanceira_ButtonClick);
            this.lkpCtaFinanceira.Validated += new System.EventHandler(this.lkpCtaFinanceira_Validated);
            // 
            // lblCtaContabil
            // 
            this.lblCtaContabil.Location = new System.Drawing.Point(15, 100);
            this.lblCtaContabil.Name = "lblCtaContabil";
            this.lblCtaContabil.Size = new System.Drawing.Size(78, 13);
            this.lblCtaContabil.TabIndex = 5;
            this.lblCtaContabil.Text = "Conta Contábil :";
            // 
            // lblCtaFinanceira
            // 
            this.lblCtaFinanceira.Location = new System.Drawing.Point(15, 74);
            this.lblCtaFinanceira.Name = "lblCtaFinanceira";
            this.lblCtaFinanceira.Size = new System.Drawing.Size(88, 13);
            this.lblCtaFinanceira.TabIndex = 3;
            this.lblCtaFinanceira.Text = "Conta Financeira :";
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(116, 122);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject6, "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(351, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 8;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Validated += new System.EventHandler(this.lkpHistorico_Validated);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(15, 126);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(45, 13);
            this.lblHistorico.TabIndex = 7;
            this.lblHistorico.Text = "Histórico:";
            // 
            // lkpTipoDocto
            // 
            this.lkpTipoDocto.Location = new System.Drawing.Point(116, 148);
            this.lkpTipoDocto.Name = "lkpTipoDocto";
            this.lkpTipoDocto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject8, "", null, null, true)});
            this.lkpTipoDocto.Size = new System.Drawing.Size(351, 20);
            this.lkpTipoDocto.StyleController = this.styleController;
            this.lkpTipoDocto.TabIndex = 10;
            this.lkpTipoDocto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDocto.Validated += new System.EventHandler(this.lkpTipoDoc_Validated);
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.Location = new System.Drawing.Point(15, 152);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(84, 13);
            this.lblTipoDocumento.TabIndex = 9;
            this.lblTipoDocumento.Text = "Tipo Documento :";
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.Location = new System.Drawing.Point(15, 178);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.Size = new System.Drawing.Size(94, 13);
            this.lblFormaPagamento.TabIndex = 11;
            this.lblFormaPagamento.Text = "Forma Pagamento :";
            // 
            // lkpFormaPagamento
            // 
            this.lkpFormaPagamento.Location = new System.Drawing.Point(116, 174);
            this.lkpFormaPagamento.Name = "lkpFormaPagamento";
            this.lkpFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject10, "", null, null, true)});
            this.lkpFormaPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFormaPagamento.Properties.DisplayMember = "Descricao";
            this.lkpFormaPagamento.Properties.NullText = "";
            this.lkpFormaPagamento.Properties.ValueMember = "Handle";
            this.lkpFormaPagamento.Size = new System.Drawing.Size(351, 20);
            this.lkpFormaPagamento.StyleController = this.styleController;
            this.lkpFormaPagamento.TabIndex = 12;
            this.lkpFormaPagamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPagamento_ButtonClick);
            this.lkpFormaPagamento.Validated += new System.EventHandler(this.lkpFormaPagamento_Validated);
            // 
            // chkSolicitarSenhaGerente
            // 
            this.chkSolicitarSenhaGerente.Location = new System.Drawing.Point(274, 45);
            this.chkSolicitarSenhaGerente.Name = "chkSolicitarSenhaGerente";
            this.chkSolicitarSenhaGerente.Properties.Caption = "Solicitar Senha de Gerente";
            this.chkSolicitarSenhaGerente.Size = new System.Drawing.Size(151, 19);
            this.chkSolicitarSenhaGerente.StyleController = this.styleController;
            this.chkSolicitarSenhaGerente.TabIndex = 2;
            this.chkSolicitarSenhaGerente.ToolTip = "Solicitar senha de gerente ao executar a operação bancária";
            this.chkSolicitarSenhaGerente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManConfigCaixaTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(489, 247);
            this.Controls.Add(this.chkSolicitarSenhaGerente);
            this.Controls.Add(this.lkpFormaPagamento);
            this.Controls.Add(this.lblFormaPagamento);
            this.Controls.Add(this.lkpTipoDocto);
            this.Controls.Add(this.lblTipoDocumento);
            this.Controls.Add(this.lkpHistorico);
            this.Controls.Add(this.lblHistorico);
            this.Controls.Add(this.lkpCtaContabil);
            this.Controls.Add(this.lkpCtaFinanceira);
            this.Controls.Add(this.lblCtaContabil);
            this.Controls.Add(this.lblCtaFinanceira);
            this.Controls.Add(this.lkpOperacaoBancaria);
            this.Controls.Add(this.lblOperacaoBancaria);
            this.Name = "FormManConfigCaixaTerminal";
            this.Text = "Configuração Caixa Terminal";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblOperacaoBancaria, 0);
            this.Controls.SetChildIndex(this.lkpOperacaoBancaria, 0);
            this.Controls.SetChildIndex(this.lblCtaFinanceira, 0);
            this.Controls.SetChildIndex(this.lblCtaContabil, 0);
            this.Controls.SetChildIndex(this.lkpCtaFinanceira, 0);
            this.Controls.SetChildIndex(this.lkpCtaContabil, 0);
            this.Controls.SetChildIndex(this.lblHistorico, 0);
            this.Controls.SetChildIndex(this.lkpHistorico, 0);
            this.Controls.SetChildIndex(this.lblTipoDocumento, 0);
            this.Controls.SetChildIndex(this.lkpTipoDocto, 0);
            this.Controls.SetChildIndex(this.lblFormaPagamento, 0);
            this.Controls.SetChildIndex(this.lkpFormaPagamento, 0);
            this.Controls.SetChildIndex(this.chkSolicitarSenhaGerente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfigCaixaTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperacaoBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinanceira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSolicitarSenhaGerente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblOperacaoBancaria;
        private System.Windows.Forms.BindingSource bsConfigCaixaTerminal;
        private DevExpress.XtraEditors.LookUpEdit lkpOperacaoBancaria;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaContabil;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinanceira;
        private DevExpress.XtraEditors.LabelControl lblCtaContabil;
        private DevExpress.XtraEditors.LabelControl lblCtaFinanceira;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDocto;
        private DevExpress.XtraEditors.LabelControl lblTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblFormaPagamento;
        private DevExpress.XtraEditors.LookUpEdit lkpFormaPagamento;
        private DevExpress.XtraEditors.CheckEdit chkSolicitarSenhaGerente;
    }
}
