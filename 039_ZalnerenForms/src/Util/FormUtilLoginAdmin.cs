/*
 * Asks for a login and password and accepts them only if they belong to a manager.
 * btnConfirmar_Click passes both to UsuarioBLL.LoginAcesso and keeps the result in Usuario. It
 * sets DialogResult to OK only when the Gerente flag is true. In any other case it shows a
 * message, returns focus to the login box and leaves the form open. Cancel clears Usuario.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Util
{
    public class FormUtilLoginAdmin : FormUtil
    {
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.LabelControl lblSenhaGerente;
        private DevExpress.XtraEditors.TextEdit edtSenhaGerente;
        private DevExpress.XtraEditors.LabelControl lblLoginGerente;
        private DevExpress.Utils.ToolTipController toolTipController1;
        public DevExpress.XtraEditors.TextEdit edtLoginGerente;
        public Usuario Usuario { get; set; }
        private System.ComponentModel.IContainer components = null;

        public FormUtilLoginAdmin()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Usuario is assigned before the checks, so after a rejected non-manager it still
            // holds that user; callers should check DialogResult rather than Usuario alone.
            Usuario = new UsuarioBLL().LoginAcesso(edtLoginGerente.Text, edtSenhaGerente.Text);

            if (Usuario == null)
            {
                ControlMessage.ShowMessage("Login ou Senha inválido.");
                this.edtLoginGerente.Focus();
            }
            else if (!Usuario.Gerente)
            {
                ControlMessage.ShowMessage("Este usuário não é Gerente.");
                this.edtLoginGerente.Focus();
            }
            else if (Usuario.Gerente)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Clears Usuario so that a cancelled dialog does not return a user validated by an earlier
        /// attempt.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Usuario = null;
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUtilLoginAdmin));
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.lblLoginGerente = new DevExpress.XtraEditors.LabelControl();
            this.edtLoginGerente = new DevExpress.XtraEditors.TextEdit();
            this.edtSenhaGerente = new DevExpress.XtraEditors.TextEdit();
            this.lblSenhaGerente = new DevExpress.XtraEditors.LabelControl();
            this.components = new System.ComponentModel.Container();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            this.panelControlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginGerente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaGerente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Image = Resources.close;
            resources.ApplyResources(this.btnFechar, "btnFechar");
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // panelControlPrincipal
            // 
            this.panelControlPrincipal.Controls.Add(this.lblSenhaGerente);
            this.panelControlPrincipal.Controls.Add(this.edtSenhaGerente);
            this.panelControlPrincipal.Controls.Add(this.edtLoginGerente);
            this.panelControlPrincipal.Controls.Add(this.lblLoginGerente);
            this.panelControlPrincipal.LookAndFeel.UseWindowsXPTheme = true;
            resources.ApplyResources(this.panelControlPrincipal, "panelControlPrincipal");
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            resources.ApplyResources(this.panelControlBarra, "panelControlBarra");
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            // 
            // panelControlLinhaBottom
            // 
            resources.ApplyResources(this.panelControlLinhaBottom, "panelControlLinhaBottom");
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor")));
            this.styleController.AppearanceDisabled.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor2")));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor")));
            this.styleController.AppearanceFocused.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor2")));
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor")));
            this.styleController.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor2")));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // btnConfirmar
            // 
            resources.ApplyResources(this.btnConfirmar, "btnConfirmar");
            this.btnConfirmar.Image = Resources.confirmar;
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Tag = "0";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // lblLoginGerente
            // 
            resources.ApplyResources(this.lblLoginGerente, "lblLoginGerente");
            this.lblLoginGerente.Name = "lblLoginGerente";
            // 
            // edtLoginGerente
            // 
            resources.ApplyResources(this.edtLoginGerente, "edtLoginGerente");
            this.edtLoginGerente.Name = "edtLoginGerente";
            this.edtLoginGerente.StyleController = this.styleController;
            this.edtLoginGerente.Tag = "1";
            // 
            // edtSenhaGerente
            // 
            resources.ApplyResources(this.edtSenhaGerente, "edtSenhaGerente");
            this.edtSenhaGerente.Name = "edtSenhaGerente";
            this.edtSenhaGerente.Properties.PasswordChar = '*';
            this.edtSenhaGerente.StyleController = this.styleController;
            this.edtSenhaGerente.Tag = "1";
            // 
            // lblSenhaGerente
            // 
            resources.ApplyResources(this.lblSenhaGerente, "lblSenhaGerente");
            this.lblSenhaGerente.Name = "lblSenhaGerente";
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 100;
            this.toolTipController1.ShowBeak = true;
            // 
            // FormUtilLoginAdmin
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "FormUtilLoginAdmin";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            this.panelControlPrincipal.ResumeLayout(false);
            this.panelControlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginGerente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaGerente.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
