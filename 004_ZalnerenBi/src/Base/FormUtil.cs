/*
 * Builds a base window with a filling content panel above a bottom bar holding a close button, and
 * sets the inherited styleController's colors for disabled, focused and read-only editors.
 * Clicking the button closes the form.
 */
namespace Zalneren.Bi.Base
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using System;

    public class FormUtil : FormBase
    {
        /// <summary>
        /// Owns imageList1, so that Dispose releases the image list along with the form.
        /// </summary>
        private IContainer components = null;
        public PanelControl panelControlPrincipal;
        public PanelControl panelControlBarra;
        public ImageList imageList1;
        public SimpleButton btnFechar;

        public FormUtil()
        {
            this.InitializeComponent();
        }

        private void BtnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUtil));
            this.panelControlPrincipal = new PanelControl();
            this.panelControlBarra = new PanelControl();
            this.btnFechar = new SimpleButton();
            this.imageList1 = new ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.SuspendLayout();
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.panelControlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPrincipal.Dock = DockStyle.Fill;
            this.panelControlPrincipal.Location = new Point(0, 0);
            this.panelControlPrincipal.Margin = new Padding(4, 5, 4, 5);
            this.panelControlPrincipal.Name = "panelControlPrincipal";
            this.panelControlPrincipal.Size = new Size(480, 271);
            this.panelControlPrincipal.TabIndex = 28;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = DockStyle.Bottom;
            this.panelControlBarra.Location = new Point(0, 271);
            this.panelControlBarra.Margin = new Padding(4, 5, 4, 5);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new Padding(8);
            this.panelControlBarra.Size = new Size(480, 61);
            this.panelControlBarra.TabIndex = 27;
            this.btnFechar.Appearance.BackColor = Color.Transparent;
            this.btnFechar.Appearance.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFechar.Appearance.ForeColor = Color.FromArgb(1, 35, 64);
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Appearance.Options.UseForeColor = true;
            this.btnFechar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFechar.Dock = DockStyle.Right;
            this.btnFechar.ImageOptions.ImageIndex = 2;
            this.btnFechar.ImageOptions.ImageList = this.imageList1;
            this.btnFechar.Location = new Point(348, 8);
            this.btnFechar.Margin = new Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(124, 45);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.ToolTip = "Fechar (Alt + F)";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new EventHandler(this.BtnFechar_Click);
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Salvar.png");
            this.imageList1.Images.SetKeyName(1, "Cancelar.png");
            this.imageList1.Images.SetKeyName(2, "Sair.png");
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(9F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 332);
            this.Controls.Add(this.panelControlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "FormUtil";
            this.Text = "Util";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
