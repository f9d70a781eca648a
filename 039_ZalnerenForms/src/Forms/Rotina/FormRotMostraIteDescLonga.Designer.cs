namespace Zalneren.Forms.Forms.Rotina {
    public class FormRotMostraIteDescLonga : FormBase {
        private DevExpress.XtraEditors.TextEdit edtDesclonga6;
        private DevExpress.XtraEditors.TextEdit edtDesclonga5;
        private DevExpress.XtraEditors.TextEdit edtDesclonga4;
        private DevExpress.XtraEditors.TextEdit edtDescLonga3;
        private DevExpress.XtraEditors.TextEdit edtDesclonga2;
        private DevExpress.XtraEditors.TextEdit edtDesclonga1;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;

        public Zalneren.Entity.Itens item { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cosntrutor
        /// </summary>
        public FormRotMostraIteDescLonga() {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        private void FormRotMostraIteDescLonga_Load(object sender, System.EventArgs e) {
            if (item != null) {
                edtDesclonga1.Text = item.DescLonga1;
                edtDesclonga2.Text = item.DescLonga2;
                edtDescLonga3.Text = item.DescLonga3;
                edtDesclonga4.Text = item.DescLonga4;
                edtDesclonga5.Text = item.DescLonga5;
                edtDesclonga6.Text = item.DescLonga6;
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.edtDesclonga6 = new DevExpress.XtraEditors.TextEdit();
            this.edtDesclonga5 = new DevExpress.XtraEditors.TextEdit();
            this.edtDesclonga4 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga3 = new DevExpress.XtraEditors.TextEdit();
            this.edtDesclonga2 = new DevExpress.XtraEditors.TextEdit();
            this.edtDesclonga1 = new DevExpress.XtraEditors.TextEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga1.Properties)).BeginInit();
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
            // edtDesclonga6
            // 
            this.edtDesclonga6.Location = new System.Drawing.Point(12, 137);
            this.edtDesclonga6.Name = "edtDesclonga6";
            this.edtDesclonga6.Properties.MaxLength = 60;
            this.edtDesclonga6.Properties.ReadOnly = true;
            this.edtDesclonga6.Size = new System.Drawing.Size(570, 20);
            this.edtDesclonga6.StyleController = this.styleController;
            this.edtDesclonga6.TabIndex = 5;
            // 
            // edtDesclonga5
            // 
            this.edtDesclonga5.Location = new System.Drawing.Point(12, 112);
            this.edtDesclonga5.Name = "edtDesclonga5";
            this.edtDesclonga5.Properties.MaxLength = 60;
            this.edtDesclonga5.Properties.ReadOnly = true;
            this.edtDesclonga5.Size = new System.Drawing.Size(570, 20);
            this.edtDesclonga5.StyleController = this.styleController;
            this.edtDesclonga5.TabIndex = 4;
            // 
            // edtDesclonga4
            // 
            this.edtDesclonga4.Location = new System.Drawing.Point(12, 87);
            this.edtDesclonga4.Name = "edtDesclonga4";
            this.edtDesclonga4.Properties.MaxLength = 60;
            this.edtDesclonga4.Properties.ReadOnly = true;
            this.edtDesclonga4.Size = new System.Drawing.Size(570, 20);
            this.edtDesclonga4.StyleController = this.styleController;
            this.edtDesclonga4.TabIndex = 3;
            // 
            // edtDescLonga3
            // 
            this.edtDescLonga3.Location = new System.Drawing.Point(12, 62);
            this.edtDescLonga3.Name = "edtDescLonga3";
            this.edtDescLonga3.Properties.MaxLength = 60;
            this.edtDescLonga3.Properties.ReadOnly = true;
            this.edtDescLonga3.Size = new System.Drawing.Size(570, 20);
            this.edtDescLonga3.StyleController = this.styleController;
            this.edtDescLonga3.TabIndex = 2;
            // 
            // edtDesclonga2
            // 
            this.edtDesclonga2.Location = new System.Drawing.Point(12, 37);
            this.edtDesclonga2.Name = "edtDesclonga2";
            this.edtDesclonga2.Properties.MaxLength = 60;
            this.edtDesclonga2.Properties.ReadOnly = true;
            this.edtDesclonga2.Size = new System.Drawing.Size(570, 20);
            this.edtDesclonga2.StyleController = this.styleController;
            this.edtDesclonga2.TabIndex = 1;
            // 
            // edtDesclonga1
            // 
            this.edtDesclonga1.Location = new System.Drawing.Point(12, 12);
            this.edtDesclonga1.Name = "edtDesclonga1";
            this.edtDesclonga1.Properties.MaxLength = 60;
            this.edtDesclonga1.Properties.ReadOnly = true;
            this.edtDesclonga1.Size = new System.Drawing.Size(570, 20);
            this.edtDesclonga1.StyleController = this.styleController;
            this.edtDesclonga1.TabIndex = 0;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 168);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(593, 36);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(428, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(508, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotMostraIteDescLonga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(593, 204);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.edtDesclonga6);
            this.Controls.Add(this.edtDesclonga5);
            this.Controls.Add(this.edtDesclonga4);
            this.Controls.Add(this.edtDescLonga3);
            this.Controls.Add(this.edtDesclonga2);
            this.Controls.Add(this.edtDesclonga1);
            this.Name = "FormRotMostraIteDescLonga";
            this.Text = "Descrição Longa do Item";
            this.Load += new System.EventHandler(this.FormRotMostraIteDescLonga_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesclonga1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
