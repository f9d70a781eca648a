namespace Zalneren.Integracao.Foods
{
    partial class FormIFoodConfirmed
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIFoodConfirmed));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cbbAcaoPedidoConfirmado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoIntegracao = new DevExpress.XtraEditors.LabelControl();
            this.lblTempo = new System.Windows.Forms.Label();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoPedidoConfirmado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.panel2.SuspendLayout();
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
            // panel1
            // 
            this.panel1.Controls.Add(this.cbbAcaoPedidoConfirmado);
            this.panel1.Controls.Add(this.lblTempo);
            this.panel1.Controls.Add(this.lblTipoIntegracao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(585, 55);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Zalneren.Integracao.Foods.Properties.Resources.ifood_43;
            this.pictureBox1.Location = new System.Drawing.Point(3, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(241, 69);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10009;
            this.pictureBox1.TabStop = false;
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new System.Drawing.Point(239, 2);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(31, 85);
            this.separatorControl1.TabIndex = 10008;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(299, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(283, 85);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 10007;
            this.pictureBox2.TabStop = false;
            // 
            // cbbAcaoPedidoConfirmado
            // 
            this.cbbAcaoPedidoConfirmado.EditValue = "";
            this.cbbAcaoPedidoConfirmado.Location = new System.Drawing.Point(352, 24);
            this.cbbAcaoPedidoConfirmado.Name = "cbbAcaoPedidoConfirmado";
            this.cbbAcaoPedidoConfirmado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbAcaoPedidoConfirmado.Properties.Appearance.Options.UseBackColor = true;
            this.cbbAcaoPedidoConfirmado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcaoPedidoConfirmado.Properties.Items.AddRange(new object[] {
            "Aceitar",
            "Faturar",
            "Aceitar e Visualizar",
            "Faturar Pagto OnLine"});
            this.cbbAcaoPedidoConfirmado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbAcaoPedidoConfirmado.Size = new System.Drawing.Size(221, 20);
            this.cbbAcaoPedidoConfirmado.StyleController = this.styleController;
            this.cbbAcaoPedidoConfirmado.TabIndex = 10006;
            this.cbbAcaoPedidoConfirmado.ToolTip = "Valor que será considerado no rateio dos itens";
            this.cbbAcaoPedidoConfirmado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbbAcaoPedidoConfirmado.SelectedIndexChanged += new System.EventHandler(this.cbbAcaoPedidoConfirmado_SelectedIndexChanged);
            // 
            // lblTipoIntegracao
            // 
            this.lblTipoIntegracao.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTipoIntegracao.Appearance.Options.UseFont = true;
            this.lblTipoIntegracao.Location = new System.Drawing.Point(299, 23);
            this.lblTipoIntegracao.Name = "lblTipoIntegracao";
            this.lblTipoIntegracao.Size = new System.Drawing.Size(47, 18);
            this.lblTipoIntegracao.TabIndex = 10005;
            this.lblTipoIntegracao.Text = "Ação : ";
            // 
            // lblTempo
            // 
            this.lblTempo.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo.Location = new System.Drawing.Point(3, 0);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(278, 50);
            this.lblTempo.TabIndex = 0;
            this.lblTempo.Text = "Tempo";
            this.lblTempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 142);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(585, 382);
            this.memoEdit1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.separatorControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(585, 87);
            this.panel2.TabIndex = 10010;
            // 
            // FormIFoodConfirmed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 524);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormIFoodConfirmed.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = true;
            this.Name = "FormIFoodConfirmed";
            this.ShowInTaskbar = true;
            this.Text = "QuabeRo - Integração IFood";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormIFoodConfirmed_FormClosing);
            this.Shown += new System.EventHandler(this.FormIFoodConfirmed_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcaoPedidoConfirmado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTempo;
        private DevExpress.XtraEditors.ComboBoxEdit cbbAcaoPedidoConfirmado;
        private DevExpress.XtraEditors.LabelControl lblTipoIntegracao;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
    }
}
