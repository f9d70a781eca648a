namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsAlterarEntregador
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.lblEntregadorAtual = new DevExpress.XtraEditors.LabelControl();
            this.edtEntregadorAtual = new DevExpress.XtraEditors.TextEdit();
            this.lblEntregadorNovo = new DevExpress.XtraEditors.LabelControl();
            this.lkpEntregadorNovo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntregadorAtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEntregadorNovo.Properties)).BeginInit();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 83);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(417, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(232, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(322, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair / Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // lblEntregadorAtual
            // 
            this.lblEntregadorAtual.Location = new System.Drawing.Point(17, 26);
            this.lblEntregadorAtual.Name = "lblEntregadorAtual";
            this.lblEntregadorAtual.Size = new System.Drawing.Size(89, 13);
            this.lblEntregadorAtual.TabIndex = 4;
            this.lblEntregadorAtual.Text = "Entregador Atual :";
            // 
            // edtEntregadorAtual
            // 
            this.edtEntregadorAtual.Location = new System.Drawing.Point(112, 22);
            this.edtEntregadorAtual.Name = "edtEntregadorAtual";
            this.edtEntregadorAtual.Properties.ReadOnly = true;
            this.edtEntregadorAtual.Size = new System.Drawing.Size(287, 20);
            this.edtEntregadorAtual.StyleController = this.styleController;
            this.edtEntregadorAtual.TabIndex = 5;
            this.edtEntregadorAtual.TabStop = false;
            // 
            // lblEntregadorNovo
            // 
            this.lblEntregadorNovo.Location = new System.Drawing.Point(17, 52);
            this.lblEntregadorNovo.Name = "lblEntregadorNovo";
            this.lblEntregadorNovo.Size = new System.Drawing.Size(89, 13);
            this.lblEntregadorNovo.TabIndex = 6;
            this.lblEntregadorNovo.Text = "Novo Entregador :";
            // 
            // lkpEntregadorNovo
            // 
            this.lkpEntregadorNovo.Location = new System.Drawing.Point(112, 49);
            this.lkpEntregadorNovo.Name = "lkpEntregadorNovo";
            this.lkpEntregadorNovo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpEntregadorNovo.Properties.Appearance.Options.UseBackColor = true;
            this.lkpEntregadorNovo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpEntregadorNovo.Size = new System.Drawing.Size(287, 20);
            this.lkpEntregadorNovo.StyleController = this.styleController;
            this.lkpEntregadorNovo.TabIndex = 51;
            this.lkpEntregadorNovo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEntregadorNovo_ButtonClick);
            this.lkpEntregadorNovo.Leave += new System.EventHandler(this.lkpEntregadorNovo_Leave);
            // 
            // FormFoodsAlterarEntregador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(417, 119);
            this.Controls.Add(this.lkpEntregadorNovo);
            this.Controls.Add(this.lblEntregadorAtual);
            this.Controls.Add(this.edtEntregadorAtual);
            this.Controls.Add(this.lblEntregadorNovo);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsAlterarEntregador";
            this.Text = "Alterar Entregador";
            this.Shown += new System.EventHandler(this.FormFoodsAlterarEntregador_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsAlterarEntregador_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtEntregadorAtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEntregadorNovo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.LabelControl lblEntregadorAtual;
        private DevExpress.XtraEditors.TextEdit edtEntregadorAtual;
        private DevExpress.XtraEditors.LabelControl lblEntregadorNovo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEntregadorNovo;
    }
}
