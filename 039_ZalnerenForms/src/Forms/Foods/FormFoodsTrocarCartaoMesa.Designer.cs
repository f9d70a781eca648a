namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsTrocarCartaoMesa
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lkpCartaoMesaNova = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCartaoMesaNova = new DevExpress.XtraEditors.LabelControl();
            this.lkpCartaoMesaAtual = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCartaoMesaAtual = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaNova.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaAtual.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 77);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(360, 36);
            this.panelControlBarra.TabIndex = 10000;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(175, 5);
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
            this.btnSair.Location = new System.Drawing.Point(265, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.TabStop = false;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.lkpCartaoMesaNova);
            this.pnlPrincipal.Controls.Add(this.lblCartaoMesaNova);
            this.pnlPrincipal.Controls.Add(this.lkpCartaoMesaAtual);
            this.pnlPrincipal.Controls.Add(this.lblCartaoMesaAtual);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(360, 77);
            this.pnlPrincipal.TabIndex = 10003;
            // 
            // lkpCartaoMesaNova
            // 
            this.lkpCartaoMesaNova.Location = new System.Drawing.Point(258, 34);
            this.lkpCartaoMesaNova.Name = "lkpCartaoMesaNova";
            this.lkpCartaoMesaNova.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCartaoMesaNova.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCartaoMesaNova.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpCartaoMesaNova.Size = new System.Drawing.Size(82, 20);
            this.lkpCartaoMesaNova.StyleController = this.styleController;
            this.lkpCartaoMesaNova.TabIndex = 3;
            this.lkpCartaoMesaNova.ToolTip = "Digite o código para buscar o registro";
            this.lkpCartaoMesaNova.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCartaoMesaNova.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCartaoMesaNova_ButtonClick);
            this.lkpCartaoMesaNova.Leave += new System.EventHandler(this.lkpCartaoMesaNova_Leave);
            // 
            // lblCartaoMesaNova
            // 
            this.lblCartaoMesaNova.Location = new System.Drawing.Point(184, 38);
            this.lblCartaoMesaNova.Name = "lblCartaoMesaNova";
            this.lblCartaoMesaNova.Size = new System.Drawing.Size(68, 13);
            this.lblCartaoMesaNova.TabIndex = 2;
            this.lblCartaoMesaNova.Text = "Novo Cartão :";
            // 
            // lkpCartaoMesaAtual
            // 
            this.lkpCartaoMesaAtual.EditValue = "";
            this.lkpCartaoMesaAtual.Location = new System.Drawing.Point(89, 34);
            this.lkpCartaoMesaAtual.Name = "lkpCartaoMesaAtual";
            this.lkpCartaoMesaAtual.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCartaoMesaAtual.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCartaoMesaAtual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCartaoMesaAtual.Properties.ReadOnly = true;
            this.lkpCartaoMesaAtual.Size = new System.Drawing.Size(82, 20);
            this.lkpCartaoMesaAtual.StyleController = this.styleController;
            this.lkpCartaoMesaAtual.TabIndex = 1;
            this.lkpCartaoMesaAtual.TabStop = false;
            this.lkpCartaoMesaAtual.ToolTip = "Digite o código para buscar o registro";
            this.lkpCartaoMesaAtual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCartaoMesaAtual.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCartaoMesaAtual_ButtonClick);
            // 
            // lblCartaoMesaAtual
            // 
            this.lblCartaoMesaAtual.Location = new System.Drawing.Point(15, 38);
            this.lblCartaoMesaAtual.Name = "lblCartaoMesaAtual";
            this.lblCartaoMesaAtual.Size = new System.Drawing.Size(68, 13);
            this.lblCartaoMesaAtual.TabIndex = 0;
            this.lblCartaoMesaAtual.Text = "Cartão Atual :";
            // 
            // FormFoodsTrocarCartaoMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 113);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsTrocarCartaoMesa";
            this.Text = "Trocar - Cartão / Mesa";
            this.Shown += new System.EventHandler(this.FormFoodsTrocarCartaoMesa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsTrocarCartaoMesa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaNova.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaAtual.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCartaoMesaAtual;
        private DevExpress.XtraEditors.LabelControl lblCartaoMesaAtual;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCartaoMesaNova;
        private DevExpress.XtraEditors.LabelControl lblCartaoMesaNova;
    }
}
