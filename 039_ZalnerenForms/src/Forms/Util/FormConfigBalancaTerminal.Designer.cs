namespace Zalneren.Forms.Forms.Util
{
    partial class FormConfigBalancaTerminal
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.lkpEquipamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.cbbAcaoSalvar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAcaoSalvar = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoSalvar.Properties)).BeginInit();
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
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(375, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(455, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 70);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(540, 36);
            this.panelControlBarra.TabIndex = 9;
            this.panelControlBarra.TabStop = true;
            // 
            // lkpEquipamento
            // 
            this.lkpEquipamento.Location = new System.Drawing.Point(88, 12);
            this.lkpEquipamento.Name = "lkpEquipamento";
            this.lkpEquipamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpEquipamento.Size = new System.Drawing.Size(438, 20);
            this.lkpEquipamento.StyleController = this.styleController;
            this.lkpEquipamento.TabIndex = 2;
            this.lkpEquipamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEquipamento_ButtonClick);
            this.lkpEquipamento.Leave += new System.EventHandler(this.lkpEquipamento_Leave);
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Location = new System.Drawing.Point(13, 15);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Size = new System.Drawing.Size(69, 13);
            this.lblEquipamento.TabIndex = 1;
            this.lblEquipamento.Text = "Equipamento :";
            // 
            // cbbAcaoSalvar
            // 
            this.cbbAcaoSalvar.EditValue = "";
            this.cbbAcaoSalvar.Location = new System.Drawing.Point(88, 38);
            this.cbbAcaoSalvar.Name = "cbbAcaoSalvar";
            this.cbbAcaoSalvar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcaoSalvar.Properties.Items.AddRange(new object[] {
            "Manual",
            "Automático",
            "Perguntar"});
            this.cbbAcaoSalvar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbAcaoSalvar.Size = new System.Drawing.Size(103, 20);
            this.cbbAcaoSalvar.StyleController = this.styleController;
            this.cbbAcaoSalvar.TabIndex = 4;
            // 
            // lblAcaoSalvar
            // 
            this.lblAcaoSalvar.Location = new System.Drawing.Point(13, 41);
            this.lblAcaoSalvar.Name = "lblAcaoSalvar";
            this.lblAcaoSalvar.Size = new System.Drawing.Size(64, 13);
            this.lblAcaoSalvar.TabIndex = 3;
            this.lblAcaoSalvar.Text = "Ação Salvar :";
            // 
            // FormConfigBalancaTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(540, 106);
            this.Controls.Add(this.cbbAcaoSalvar);
            this.Controls.Add(this.lblAcaoSalvar);
            this.Controls.Add(this.lkpEquipamento);
            this.Controls.Add(this.lblEquipamento);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormConfigBalancaTerminal";
            this.Text = "Configuração da Balança";
            this.Shown += new System.EventHandler(this.FormCaixaTerminal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoSalvar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEquipamento;
        private DevExpress.XtraEditors.LabelControl lblEquipamento;
        private DevExpress.XtraEditors.ComboBoxEdit cbbAcaoSalvar;
        private DevExpress.XtraEditors.LabelControl lblAcaoSalvar;
    }
}
