namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotFinCancelamento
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDadosFin = new DevExpress.XtraEditors.PanelControl();
            this.lblRpDtVenc = new DevExpress.XtraEditors.LabelControl();
            this.lblVenc = new DevExpress.XtraEditors.LabelControl();
            this.lblRpData = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblRpQuantParc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblRpDocParc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRpControle = new DevExpress.XtraEditors.LabelControl();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cbbMovimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDataCancel = new DevExpress.XtraEditors.LabelControl();
            this.edtDataCancel = new DevExpress.XtraEditors.DateEdit();
            this.edtValorCancel = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorCancel = new DevExpress.XtraEditors.LabelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDadosFin)).BeginInit();
            this.pnlDadosFin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMovimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancel.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            // pnlDadosFin
            // 
            this.pnlDadosFin.Controls.Add(this.lblRpDtVenc);
            this.pnlDadosFin.Controls.Add(this.lblVenc);
            this.pnlDadosFin.Controls.Add(this.lblRpData);
            this.pnlDadosFin.Controls.Add(this.lblData);
            this.pnlDadosFin.Controls.Add(this.lblRpQuantParc);
            this.pnlDadosFin.Controls.Add(this.labelControl3);
            this.pnlDadosFin.Controls.Add(this.lblRpDocParc);
            this.pnlDadosFin.Controls.Add(this.labelControl2);
            this.pnlDadosFin.Controls.Add(this.lblRpControle);
            this.pnlDadosFin.Controls.Add(this.lblControle);
            this.pnlDadosFin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDadosFin.Location = new System.Drawing.Point(2, 2);
            this.pnlDadosFin.Name = "pnlDadosFin";
            this.pnlDadosFin.Size = new System.Drawing.Size(538, 37);
            this.pnlDadosFin.TabIndex = 0;
            // 
            // lblRpDtVenc
            // 
            this.lblRpDtVenc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpDtVenc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpDtVenc.Location = new System.Drawing.Point(422, 11);
            this.lblRpDtVenc.Name = "lblRpDtVenc";
            this.lblRpDtVenc.Size = new System.Drawing.Size(4, 13);
            this.lblRpDtVenc.TabIndex = 15;
            this.lblRpDtVenc.Text = ".";
            // 
            // lblVenc
            // 
            this.lblVenc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenc.Location = new System.Drawing.Point(373, 11);
            this.lblVenc.Name = "lblVenc";
            this.lblVenc.Size = new System.Drawing.Size(45, 13);
            this.lblVenc.TabIndex = 14;
            this.lblVenc.Text = "Vencto :";
            // 
            // lblRpData
            // 
            this.lblRpData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpData.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpData.Location = new System.Drawing.Point(280, 11);
            this.lblRpData.Name = "lblRpData";
            this.lblRpData.Size = new System.Drawing.Size(4, 13);
            this.lblRpData.TabIndex = 13;
            this.lblRpData.Text = ".";
            // 
            // lblData
            // 
            this.lblData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(242, 11);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(36, 13);
            this.lblData.TabIndex = 12;
            this.lblData.Text = "Data : ";
            // 
            // lblRpQuantParc
            // 
            this.lblRpQuantParc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpQuantParc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpQuantParc.Location = new System.Drawing.Point(210, 11);
            this.lblRpQuantParc.Name = "lblRpQuantParc";
            this.lblRpQuantParc.Size = new System.Drawing.Size(4, 13);
            this.lblRpQuantParc.TabIndex = 9;
            this.lblRpQuantParc.Text = ".";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(203, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "/";
            // 
            // lblRpDocParc
            // 
            this.lblRpDocParc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpDocParc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpDocParc.Location = new System.Drawing.Point(184, 11);
            this.lblRpDocParc.Name = "lblRpDocParc";
            this.lblRpDocParc.Size = new System.Drawing.Size(4, 13);
            this.lblRpDocParc.TabIndex = 7;
            this.lblRpDocParc.Text = ".";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(145, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Parc. :";
            // 
            // lblRpControle
            // 
            this.lblRpControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpControle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpControle.Location = new System.Drawing.Point(69, 11);
            this.lblRpControle.Name = "lblRpControle";
            this.lblRpControle.Size = new System.Drawing.Size(4, 13);
            this.lblRpControle.TabIndex = 1;
            this.lblRpControle.Text = ".";
            // 
            // lblControle
            // 
            this.lblControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControle.Location = new System.Drawing.Point(11, 11);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(57, 13);
            this.lblControle.TabIndex = 0;
            this.lblControle.Text = "Controle : ";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(8, 52);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(69, 13);
            this.lblTipo.TabIndex = 1;
            this.lblTipo.Text = "Movimento : ";
            // 
            // cbbMovimento
            // 
            this.cbbMovimento.EditValue = "Cancelamento";
            this.cbbMovimento.Location = new System.Drawing.Point(80, 49);
            this.cbbMovimento.Name = "cbbMovimento";
            this.cbbMovimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMovimento.Properties.Items.AddRange(new object[] {
            "Cancelamento"});
            this.cbbMovimento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbMovimento.Size = new System.Drawing.Size(100, 20);
            this.cbbMovimento.StyleController = this.styleController;
            this.cbbMovimento.TabIndex = 2;
            this.cbbMovimento.TabStop = false;
            // 
            // lblDataCancel
            // 
            this.lblDataCancel.Location = new System.Drawing.Point(186, 52);
            this.lblDataCancel.Name = "lblDataCancel";
            this.lblDataCancel.Size = new System.Drawing.Size(30, 13);
            this.lblDataCancel.TabIndex = 3;
            this.lblDataCancel.Text = "Data :";
            // 
            // edtDataCancel
            // 
            this.edtDataCancel.EditValue = null;
            this.edtDataCancel.Location = new System.Drawing.Point(222, 49);
            this.edtDataCancel.Name = "edtDataCancel";
            this.edtDataCancel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataCancel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataCancel.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataCancel.Size = new System.Drawing.Size(100, 20);
            this.edtDataCancel.StyleController = this.styleController;
            this.edtDataCancel.TabIndex = 4;
            // 
            // edtValorCancel
            // 
            this.edtValorCancel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorCancel.Location = new System.Drawing.Point(422, 49);
            this.edtValorCancel.Name = "edtValorCancel";
            this.edtValorCancel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorCancel.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorCancel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCancel.Properties.EditFormat.FormatString = "N02";
            this.edtValorCancel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCancel.Properties.Mask.EditMask = "N02";
            this.edtValorCancel.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorCancel.Size = new System.Drawing.Size(101, 20);
            this.edtValorCancel.StyleController = this.styleController;
            this.edtValorCancel.TabIndex = 6;
            // 
            // lblValorCancel
            // 
            this.lblValorCancel.Location = new System.Drawing.Point(331, 52);
            this.lblValorCancel.Name = "lblValorCancel";
            this.lblValorCancel.Size = new System.Drawing.Size(85, 13);
            this.lblValorCancel.TabIndex = 5;
            this.lblValorCancel.Text = "Valor a Cancelar :";
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.EditValue = "";
            this.edtHisComplemento.Location = new System.Drawing.Point(80, 101);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(443, 46);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 9;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(80, 75);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(443, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 8;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(11, 78);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 7;
            this.lblHistorico.Text = "Histórico :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pnlDadosFin);
            this.panelControl1.Controls.Add(this.lblTipo);
            this.panelControl1.Controls.Add(this.edtHisComplemento);
            this.panelControl1.Controls.Add(this.cbbMovimento);
            this.panelControl1.Controls.Add(this.lkpHistorico);
            this.panelControl1.Controls.Add(this.lblDataCancel);
            this.panelControl1.Controls.Add(this.lblHistorico);
            this.panelControl1.Controls.Add(this.edtDataCancel);
            this.panelControl1.Controls.Add(this.edtValorCancel);
            this.panelControl1.Controls.Add(this.lblValorCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(542, 201);
            this.panelControl1.TabIndex = 17;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 165);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(542, 36);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(377, 5);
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
            this.btnFechar.Location = new System.Drawing.Point(457, 5);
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
            // FormRotFinCancelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 201);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormRotFinCancelamento";
            this.nameForm = "FormBase";
            this.Text = "Cancelamento";
            this.Shown += new System.EventHandler(this.FormRotFinCancelamento_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDadosFin)).EndInit();
            this.pnlDadosFin.ResumeLayout(false);
            this.pnlDadosFin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMovimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancel.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlDadosFin;
        private DevExpress.XtraEditors.LabelControl lblRpDocParc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblRpControle;
        private DevExpress.XtraEditors.LabelControl lblControle;
        private DevExpress.XtraEditors.LabelControl lblRpQuantParc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblRpData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblRpDtVenc;
        private DevExpress.XtraEditors.LabelControl lblVenc;
        private System.Windows.Forms.Label lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbbMovimento;
        private DevExpress.XtraEditors.LabelControl lblDataCancel;
        private DevExpress.XtraEditors.DateEdit edtDataCancel;
        private DevExpress.XtraEditors.SpinEdit edtValorCancel;
        private DevExpress.XtraEditors.LabelControl lblValorCancel;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
    }
}
