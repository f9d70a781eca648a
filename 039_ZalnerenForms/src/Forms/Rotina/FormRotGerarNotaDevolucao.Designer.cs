namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotGerarNotaDevolucao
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.lkpNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNota = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.edtData = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 167);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(559, 40);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(394, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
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
            this.btnFechar.Location = new System.Drawing.Point(474, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(86, 102);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 300;
            this.edtObservacao.Size = new System.Drawing.Size(454, 47);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 5;
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(86, 76);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(454, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 3;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(12, 79);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipo de Nota :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(12, 117);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 4;
            this.lblObservacao.Text = "Observação :";
            // 
            // lkpNota
            // 
            this.lkpNota.EditValue = "";
            this.lkpNota.Location = new System.Drawing.Point(86, 24);
            this.lkpNota.Name = "lkpNota";
            this.lkpNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpNota.Size = new System.Drawing.Size(92, 20);
            this.lkpNota.StyleController = this.styleController;
            this.lkpNota.TabIndex = 1;
            this.lkpNota.ToolTip = "Para buscar pelo Número informe com os zeros a esquerda, caso contrário a busca será feita pelo Controle.";
            this.lkpNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpNota_ButtonClick);
            this.lkpNota.Leave += new System.EventHandler(this.lkpNota_Leave);
            // 
            // lblNota
            // 
            this.lblNota.Location = new System.Drawing.Point(12, 27);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(30, 13);
            this.lblNota.TabIndex = 0;
            this.lblNota.Text = "Nota :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 54);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 7;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // edtPessoa
            // 
            this.edtPessoa.EditValue = "";
            this.edtPessoa.Location = new System.Drawing.Point(86, 50);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(454, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 14;
            this.edtPessoa.TabStop = false;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(258, 28);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 15;
            this.lblNumero.Text = "Número :";
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(371, 28);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 16;
            this.lblSerie.Text = "Série :";
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(305, 24);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(61, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 17;
            this.edtNumero.TabStop = false;
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(406, 24);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.ReadOnly = true;
            this.edtSerie.Size = new System.Drawing.Size(27, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 18;
            this.edtSerie.TabStop = false;
            // 
            // edtData
            // 
            this.edtData.EditValue = "";
            this.edtData.Location = new System.Drawing.Point(473, 24);
            this.edtData.Name = "edtData";
            this.edtData.Properties.ReadOnly = true;
            this.edtData.Size = new System.Drawing.Size(67, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 19;
            this.edtData.TabStop = false;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(440, 28);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 20;
            this.lblData.Text = "Data :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(187, 28);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 21;
            this.lblFilial.Text = "Filial :";
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(218, 24);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(34, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 22;
            this.edtFilial.TabStop = false;
            // 
            // FormRotGerarNotaDevolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(559, 207);
            this.Controls.Add(this.edtFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.edtSerie);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.edtPessoa);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpNota);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.lkpTipoNota);
            this.Controls.Add(this.lblTipoNota);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotGerarNotaDevolucao";
            this.Text = "Gerar Nota";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpNota;
        private DevExpress.XtraEditors.LabelControl lblNota;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.TextEdit edtPessoa;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.TextEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.TextEdit edtFilial;
    }
}
