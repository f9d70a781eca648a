namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotGerarOsPedido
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpbServicos = new System.Windows.Forms.GroupBox();
            this.lkpTipoNotaServico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaServicos = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.gpbProdutos = new System.Windows.Forms.GroupBox();
            this.lkpTipoNotaProduto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.gpbServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaServico.Properties)).BeginInit();
            this.gpbProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaProduto.Properties)).BeginInit();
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
            // gpbServicos
            // 
            this.gpbServicos.Controls.Add(this.lkpTipoNotaServico);
            this.gpbServicos.Controls.Add(this.lblTipoNotaServicos);
            this.gpbServicos.Location = new System.Drawing.Point(12, 67);
            this.gpbServicos.Name = "gpbServicos";
            this.gpbServicos.Size = new System.Drawing.Size(547, 49);
            this.gpbServicos.TabIndex = 5;
            this.gpbServicos.TabStop = false;
            this.gpbServicos.Text = "Serviços";
            // 
            // lkpTipoNotaServico
            // 
            this.lkpTipoNotaServico.Location = new System.Drawing.Point(80, 17);
            this.lkpTipoNotaServico.Name = "lkpTipoNotaServico";
            this.lkpTipoNotaServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true) });
            this.lkpTipoNotaServico.Size = new System.Drawing.Size(456, 20);
            this.lkpTipoNotaServico.StyleController = this.styleController;
            this.lkpTipoNotaServico.TabIndex = 1;
            this.lkpTipoNotaServico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaServico_ButtonClick);
            this.lkpTipoNotaServico.Validated += new System.EventHandler(this.lkpTipoNotaServico_Validated);
            // 
            // lblTipoNotaServicos
            // 
            this.lblTipoNotaServicos.Location = new System.Drawing.Point(8, 20);
            this.lblTipoNotaServicos.Name = "lblTipoNotaServicos";
            this.lblTipoNotaServicos.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNotaServicos.TabIndex = 0;
            this.lblTipoNotaServicos.Text = "Tipo de Nota :";
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 20);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNota.TabIndex = 0;
            this.lblTipoNota.Text = "Tipo de Nota :";
            // 
            // gpbProdutos
            // 
            this.gpbProdutos.Controls.Add(this.lkpTipoNotaProduto);
            this.gpbProdutos.Controls.Add(this.lblTipoNota);
            this.gpbProdutos.Location = new System.Drawing.Point(12, 12);
            this.gpbProdutos.Name = "gpbProdutos";
            this.gpbProdutos.Size = new System.Drawing.Size(547, 49);
            this.gpbProdutos.TabIndex = 4;
            this.gpbProdutos.TabStop = false;
            this.gpbProdutos.Text = "Produtos";
            // 
            // lkpTipoNotaProduto
            // 
            this.lkpTipoNotaProduto.Location = new System.Drawing.Point(80, 17);
            this.lkpTipoNotaProduto.Name = "lkpTipoNotaProduto";
            this.lkpTipoNotaProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true) });
            this.lkpTipoNotaProduto.Size = new System.Drawing.Size(456, 20);
            this.lkpTipoNotaProduto.StyleController = this.styleController;
            this.lkpTipoNotaProduto.TabIndex = 1;
            this.lkpTipoNotaProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaProduto_ButtonClick);
            this.lkpTipoNotaProduto.Validated += new System.EventHandler(this.lkpTipoNotaProduto_Validated);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 132);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(569, 40);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(404, 5);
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
            this.btnFechar.Location = new System.Drawing.Point(484, 5);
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
            // FormRotGerarOsPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(569, 172);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.gpbServicos);
            this.Controls.Add(this.gpbProdutos);
            this.Name = "FormRotGerarOsPedido";
            this.Text = "Gerar OS";
            this.Shown += new System.EventHandler(this.FormRotGerarOsPedido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.gpbServicos.ResumeLayout(false);
            this.gpbServicos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaServico.Properties)).EndInit();
            this.gpbProdutos.ResumeLayout(false);
            this.gpbProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gpbServicos;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaServicos;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private System.Windows.Forms.GroupBox gpbProdutos;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaProduto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaServico;
    }
}
