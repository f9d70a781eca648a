namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsAgruparCartaoMesa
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtListaHandleAgrupamento = new DevExpress.XtraEditors.ButtonEdit();
            this.lkpCartaoMesaPrincipal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCartaoMesaPrincipal = new DevExpress.XtraEditors.LabelControl();
            this.lblAgrupamento = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaHandleAgrupamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 148);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(284, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(99, 5);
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
            this.btnSair.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(189, 5);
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.edtNumero);
            this.pnlPrincipal.Controls.Add(this.edtListaHandleAgrupamento);
            this.pnlPrincipal.Controls.Add(this.lkpCartaoMesaPrincipal);
            this.pnlPrincipal.Controls.Add(this.lblCartaoMesaPrincipal);
            this.pnlPrincipal.Controls.Add(this.lblAgrupamento);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(284, 148);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // edtListaHandleAgrupamento
            // 
            this.edtListaHandleAgrupamento.EditValue = "";
            this.edtListaHandleAgrupamento.Location = new System.Drawing.Point(110, 47);
            this.edtListaHandleAgrupamento.Name = "edtListaHandleAgrupamento";
            this.edtListaHandleAgrupamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtListaHandleAgrupamento.Properties.MaxLength = _maxAgrupamento;
            this.edtListaHandleAgrupamento.Size = new System.Drawing.Size(150, 20);
            this.edtListaHandleAgrupamento.StyleController = this.styleController;
            this.edtListaHandleAgrupamento.TabIndex = 3;
            this.edtListaHandleAgrupamento.ToolTip = "Lista de handles para agrupamento (limite de 500 caracteres)";
            this.edtListaHandleAgrupamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtListaHandleAgrupamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtListaHandleAgrupamento_ButtonClick);
            this.edtListaHandleAgrupamento.Leave += new System.EventHandler(this.edtListaHandleAgrupamento_Leave);
            // 
            // lkpCartaoMesaPrincipal
            // 
            this.lkpCartaoMesaPrincipal.Location = new System.Drawing.Point(110, 22);
            this.lkpCartaoMesaPrincipal.Name = "lkpCartaoMesaPrincipal";
            this.lkpCartaoMesaPrincipal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCartaoMesaPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCartaoMesaPrincipal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCartaoMesaPrincipal.Properties.ReadOnly = true;
            this.lkpCartaoMesaPrincipal.Size = new System.Drawing.Size(150, 20);
            this.lkpCartaoMesaPrincipal.StyleController = this.styleController;
            this.lkpCartaoMesaPrincipal.TabIndex = 1;
            this.lkpCartaoMesaPrincipal.TabStop = false;
            this.lkpCartaoMesaPrincipal.ToolTip = "Digite o código para buscar o registro";
            this.lkpCartaoMesaPrincipal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCartaoMesaPrincipal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCartaoMesaPrincipal_ButtonClick);
            this.lkpCartaoMesaPrincipal.Leave += new System.EventHandler(this.lkpCartaoMesaPrincipal_Leave);
            // 
            // lblCartaoMesaPrincipal
            // 
            this.lblCartaoMesaPrincipal.Location = new System.Drawing.Point(20, 26);
            this.lblCartaoMesaPrincipal.Name = "lblCartaoMesaPrincipal";
            this.lblCartaoMesaPrincipal.Size = new System.Drawing.Size(82, 13);
            this.lblCartaoMesaPrincipal.TabIndex = 0;
            this.lblCartaoMesaPrincipal.Text = "Cartão Principal :";
            // 
            // lblAgrupamento
            // 
            this.lblAgrupamento.Location = new System.Drawing.Point(20, 51);
            this.lblAgrupamento.Name = "lblAgrupamento";
            this.lblAgrupamento.Size = new System.Drawing.Size(72, 13);
            this.lblAgrupamento.TabIndex = 2;
            this.lblAgrupamento.Text = "Agrupamento :";
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(20, 72);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNumero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNumero.Properties.Appearance.Options.UseBackColor = true;
            this.edtNumero.Properties.Appearance.Options.UseFont = true;
            this.edtNumero.Properties.MaxLength = 360;
            this.edtNumero.Size = new System.Drawing.Size(240, 68);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 4;
            // 
            // FormFoodsAgruparCartaoMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 184);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormFoodsAgruparCartaoMesa";
            this.Text = "Agrupar - Cartão / Mesa";
            this.Shown += new System.EventHandler(this.FormFoodsAgruparCartaoMesa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsAgruparCartaoMesa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaHandleAgrupamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblAgrupamento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCartaoMesaPrincipal;
        private DevExpress.XtraEditors.LabelControl lblCartaoMesaPrincipal;
        public DevExpress.XtraEditors.ButtonEdit edtListaHandleAgrupamento;
        public DevExpress.XtraEditors.MemoEdit edtNumero;
    }
}
