namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotCheques
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.edtSeqInicial = new DevExpress.XtraEditors.TextEdit();
            this.edtSeqFinal = new DevExpress.XtraEditors.TextEdit();
            this.edtPrimeiroCheque = new DevExpress.XtraEditors.TextEdit();
            this.lkpModDoCheque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpModCopiaDoCheque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpImpressoras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkReImpressao = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirNdaLinha = new DevExpress.XtraEditors.CheckEdit();
            this.rdoOrdemImpressao = new DevExpress.XtraEditors.RadioGroup();
            this.edtSulfixoHistorico = new DevExpress.XtraEditors.TextEdit();
            this.lblSeqInicial = new DevExpress.XtraEditors.LabelControl();
            this.lvlSeqFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblPrimeiroCheque = new DevExpress.XtraEditors.LabelControl();
            this.lblModDoCheque = new DevExpress.XtraEditors.LabelControl();
            this.lblModCopiaDoCheque = new DevExpress.XtraEditors.LabelControl();
            this.lblImpressoras = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdemImpressao = new DevExpress.XtraEditors.LabelControl();
            this.lblSufixoHistorico = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeqInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeqFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrimeiroCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModDoCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModCopiaDoCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirNdaLinha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoOrdemImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSulfixoHistorico.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 257);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(507, 36);
            this.panelControlBarra.TabIndex = 18;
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
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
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
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // edtSeqInicial
            // 
            this.edtSeqInicial.Location = new System.Drawing.Point(135, 12);
            this.edtSeqInicial.Name = "edtSeqInicial";
            this.edtSeqInicial.Size = new System.Drawing.Size(100, 20);
            this.edtSeqInicial.StyleController = this.styleController;
            this.edtSeqInicial.TabIndex = 1;
            // 
            // edtSeqFinal
            // 
            this.edtSeqFinal.Location = new System.Drawing.Point(389, 12);
            this.edtSeqFinal.Name = "edtSeqFinal";
            this.edtSeqFinal.Size = new System.Drawing.Size(100, 20);
            this.edtSeqFinal.StyleController = this.styleController;
            this.edtSeqFinal.TabIndex = 3;
            // 
            // edtPrimeiroCheque
            // 
            this.edtPrimeiroCheque.Location = new System.Drawing.Point(135, 38);
            this.edtPrimeiroCheque.Name = "edtPrimeiroCheque";
            this.edtPrimeiroCheque.Size = new System.Drawing.Size(100, 20);
            this.edtPrimeiroCheque.StyleController = this.styleController;
            this.edtPrimeiroCheque.TabIndex = 5;
            // 
            // lkpModDoCheque
            // 
            this.lkpModDoCheque.Location = new System.Drawing.Point(135, 64);
            this.lkpModDoCheque.Name = "lkpModDoCheque";
            this.lkpModDoCheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpModDoCheque.Size = new System.Drawing.Size(354, 20);
            this.lkpModDoCheque.StyleController = this.styleController;
            this.lkpModDoCheque.TabIndex = 7;
            this.lkpModDoCheque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModDoCheque_ButtonClick);
            this.lkpModDoCheque.Leave += new System.EventHandler(this.lkpModDoCheque_Leave);
            // 
            // lkpModCopiaDoCheque
            // 
            this.lkpModCopiaDoCheque.Location = new System.Drawing.Point(135, 90);
            this.lkpModCopiaDoCheque.Name = "lkpModCopiaDoCheque";
            this.lkpModCopiaDoCheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpModCopiaDoCheque.Size = new System.Drawing.Size(354, 20);
            this.lkpModCopiaDoCheque.StyleController = this.styleController;
            this.lkpModCopiaDoCheque.TabIndex = 9;
            this.lkpModCopiaDoCheque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModCopiaDoCheque_ButtonClick);
            this.lkpModCopiaDoCheque.Leave += new System.EventHandler(this.lkpModCopiaDoCheque_Leave);
            // 
            // lkpImpressoras
            // 
            this.lkpImpressoras.Location = new System.Drawing.Point(135, 116);
            this.lkpImpressoras.Name = "lkpImpressoras";
            this.lkpImpressoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpImpressoras.Size = new System.Drawing.Size(354, 20);
            this.lkpImpressoras.StyleController = this.styleController;
            this.lkpImpressoras.TabIndex = 11;
            this.lkpImpressoras.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImpressora_ButtonClick);
            this.lkpImpressoras.Validated += new System.EventHandler(this.lkpImpressora_Validated);
            // 
            // chkReImpressao
            // 
            this.chkReImpressao.Location = new System.Drawing.Point(133, 144);
            this.chkReImpressao.Name = "chkReImpressao";
            this.chkReImpressao.Properties.Caption = "Reimpressão";
            this.chkReImpressao.Size = new System.Drawing.Size(130, 19);
            this.chkReImpressao.TabIndex = 12;
            // 
            // chkImprimirNdaLinha
            // 
            this.chkImprimirNdaLinha.Location = new System.Drawing.Point(269, 144);
            this.chkImprimirNdaLinha.Name = "chkImprimirNdaLinha";
            this.chkImprimirNdaLinha.Properties.Caption = "Imprimir N° da Linha";
            this.chkImprimirNdaLinha.Size = new System.Drawing.Size(130, 19);
            this.chkImprimirNdaLinha.TabIndex = 13;
            // 
            // rdoOrdemImpressao
            // 
            this.rdoOrdemImpressao.Location = new System.Drawing.Point(135, 169);
            this.rdoOrdemImpressao.Name = "rdoOrdemImpressao";
            this.rdoOrdemImpressao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Nome", "Por Nome"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Handle", "Por Controle")});
            this.rdoOrdemImpressao.Size = new System.Drawing.Size(100, 46);
            this.rdoOrdemImpressao.TabIndex = 15;
            // 
            // edtSulfixoHistorico
            // 
            this.edtSulfixoHistorico.Location = new System.Drawing.Point(135, 221);
            this.edtSulfixoHistorico.Name = "edtSulfixoHistorico";
            this.edtSulfixoHistorico.Size = new System.Drawing.Size(354, 20);
            this.edtSulfixoHistorico.StyleController = this.styleController;
            this.edtSulfixoHistorico.TabIndex = 17;
            // 
            // lblSeqInicial
            // 
            this.lblSeqInicial.Location = new System.Drawing.Point(12, 15);
            this.lblSeqInicial.Name = "lblSeqInicial";
            this.lblSeqInicial.Size = new System.Drawing.Size(86, 13);
            this.lblSeqInicial.TabIndex = 0;
            this.lblSeqInicial.Text = "Sequência Inicial :";
            // 
            // lvlSeqFinal
            // 
            this.lvlSeqFinal.Location = new System.Drawing.Point(271, 15);
            this.lvlSeqFinal.Name = "lvlSeqFinal";
            this.lvlSeqFinal.Size = new System.Drawing.Size(81, 13);
            this.lvlSeqFinal.TabIndex = 2;
            this.lvlSeqFinal.Text = "Sequência Final :";
            // 
            // lblPrimeiroCheque
            // 
            this.lblPrimeiroCheque.Location = new System.Drawing.Point(12, 41);
            this.lblPrimeiroCheque.Name = "lblPrimeiroCheque";
            this.lblPrimeiroCheque.Size = new System.Drawing.Size(85, 13);
            this.lblPrimeiroCheque.TabIndex = 4;
            this.lblPrimeiroCheque.Text = "Primeiro Cheque :";
            // 
            // lblModDoCheque
            // 
            this.lblModDoCheque.Location = new System.Drawing.Point(12, 67);
            this.lblModDoCheque.Name = "lblModDoCheque";
            this.lblModDoCheque.Size = new System.Drawing.Size(86, 13);
            this.lblModDoCheque.TabIndex = 6;
            this.lblModDoCheque.Text = "Mod. do Cheque :";
            // 
            // lblModCopiaDoCheque
            // 
            this.lblModCopiaDoCheque.Location = new System.Drawing.Point(12, 93);
            this.lblModCopiaDoCheque.Name = "lblModCopiaDoCheque";
            this.lblModCopiaDoCheque.Size = new System.Drawing.Size(101, 13);
            this.lblModCopiaDoCheque.TabIndex = 8;
            this.lblModCopiaDoCheque.Text = "Mod. Cópia Cheque :";
            // 
            // lblImpressoras
            // 
            this.lblImpressoras.Location = new System.Drawing.Point(12, 120);
            this.lblImpressoras.Name = "lblImpressoras";
            this.lblImpressoras.Size = new System.Drawing.Size(66, 13);
            this.lblImpressoras.TabIndex = 10;
            this.lblImpressoras.Text = "Impressoras :";
            // 
            // lblOrdemImpressao
            // 
            this.lblOrdemImpressao.Location = new System.Drawing.Point(12, 186);
            this.lblOrdemImpressao.Name = "lblOrdemImpressao";
            this.lblOrdemImpressao.Size = new System.Drawing.Size(107, 13);
            this.lblOrdemImpressao.TabIndex = 14;
            this.lblOrdemImpressao.Text = "Ordem de Impressão :";
            // 
            // lblSufixoHistorico
            // 
            this.lblSufixoHistorico.Location = new System.Drawing.Point(12, 224);
            this.lblSufixoHistorico.Name = "lblSufixoHistorico";
            this.lblSufixoHistorico.Size = new System.Drawing.Size(94, 13);
            this.lblSufixoHistorico.TabIndex = 16;
            this.lblSufixoHistorico.Text = "Sufixo p/ Histórico :";
            // 
            // FormRotCheques
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(507, 293);
            this.Controls.Add(this.lblSufixoHistorico);
            this.Controls.Add(this.lblOrdemImpressao);
            this.Controls.Add(this.lblImpressoras);
            this.Controls.Add(this.lblModCopiaDoCheque);
            this.Controls.Add(this.lblModDoCheque);
            this.Controls.Add(this.lblPrimeiroCheque);
            this.Controls.Add(this.lvlSeqFinal);
            this.Controls.Add(this.lblSeqInicial);
            this.Controls.Add(this.edtSulfixoHistorico);
            this.Controls.Add(this.rdoOrdemImpressao);
            this.Controls.Add(this.chkImprimirNdaLinha);
            this.Controls.Add(this.chkReImpressao);
            this.Controls.Add(this.lkpImpressoras);
            this.Controls.Add(this.lkpModCopiaDoCheque);
            this.Controls.Add(this.lkpModDoCheque);
            this.Controls.Add(this.edtPrimeiroCheque);
            this.Controls.Add(this.edtSeqFinal);
            this.Controls.Add(this.edtSeqInicial);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotCheques";
            this.nameForm = "FormBase";
            this.Text = "Imprimir Cheques";
            this.Shown += new System.EventHandler(this.FormRotCheques_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSeqInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeqFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrimeiroCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModDoCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModCopiaDoCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReImpressao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirNdaLinha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoOrdemImpressao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSulfixoHistorico.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.TextEdit edtSeqInicial;
        private DevExpress.XtraEditors.TextEdit edtSeqFinal;
        private DevExpress.XtraEditors.TextEdit edtPrimeiroCheque;
        private DevExpress.XtraEditors.ComboBoxEdit lkpModDoCheque;
        private DevExpress.XtraEditors.ComboBoxEdit lkpModCopiaDoCheque;
        private DevExpress.XtraEditors.ComboBoxEdit lkpImpressoras;
        private DevExpress.XtraEditors.CheckEdit chkReImpressao;
        private DevExpress.XtraEditors.CheckEdit chkImprimirNdaLinha;
        private DevExpress.XtraEditors.RadioGroup rdoOrdemImpressao;
        private DevExpress.XtraEditors.TextEdit edtSulfixoHistorico;
        private DevExpress.XtraEditors.LabelControl lblSeqInicial;
        private DevExpress.XtraEditors.LabelControl lvlSeqFinal;
        private DevExpress.XtraEditors.LabelControl lblPrimeiroCheque;
        private DevExpress.XtraEditors.LabelControl lblModDoCheque;
        private DevExpress.XtraEditors.LabelControl lblModCopiaDoCheque;
        private DevExpress.XtraEditors.LabelControl lblImpressoras;
        private DevExpress.XtraEditors.LabelControl lblOrdemImpressao;
        private DevExpress.XtraEditors.LabelControl lblSufixoHistorico;
    }
}
