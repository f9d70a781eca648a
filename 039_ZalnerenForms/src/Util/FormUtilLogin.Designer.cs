namespace Zalneren.Forms.Util
{
    partial class FormUtilLogin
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUtilLogin));
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.edtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.edtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBancoDados = new DevExpress.XtraEditors.SimpleButton();
            this.components = new System.ComponentModel.Container();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.chkLembrar = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            this.panelControlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.edtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.edtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.chkLembrar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.hide;
            resources.ApplyResources(this.btnFechar, "btnFechar");
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // panelControlPrincipal
            // 
            this.panelControlPrincipal.Controls.Add(this.chkLembrar);
            this.panelControlPrincipal.Controls.Add(this.pictureBox1);
            this.panelControlPrincipal.Controls.Add(this.lblSenha);
            this.panelControlPrincipal.Controls.Add(this.edtSenha);
            this.panelControlPrincipal.Controls.Add(this.edtUsuario);
            this.panelControlPrincipal.Controls.Add(this.lblUsuario);
            this.panelControlPrincipal.LookAndFeel.UseWindowsXPTheme = true;
            resources.ApplyResources(this.panelControlPrincipal, "panelControlPrincipal");
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Controls.Add(this.btnBancoDados);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            resources.ApplyResources(this.panelControlBarra, "panelControlBarra");
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnBancoDados, 0);
            // 
            // panelControlLinhaBottom
            // 
            resources.ApplyResources(this.panelControlLinhaBottom, "panelControlLinhaBottom");
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor")));
            this.styleController.AppearanceDisabled.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor2")));
            this.styleController.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("styleController.AppearanceDisabled.Font")));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor")));
            this.styleController.AppearanceFocused.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor2")));
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor")));
            this.styleController.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor2")));
            this.styleController.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("styleController.AppearanceReadOnly.Font")));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // btnConfirmar
            // 
            resources.ApplyResources(this.btnConfirmar, "btnConfirmar");
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Tag = "0";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // lblUsuario
            // 
            resources.ApplyResources(this.lblUsuario, "lblUsuario");
            this.lblUsuario.Name = "lblUsuario";
            // 
            // edtUsuario
            // 
            resources.ApplyResources(this.edtUsuario, "edtUsuario");
            this.edtUsuario.Name = "edtUsuario";
            this.edtUsuario.StyleController = this.styleController;
            this.edtUsuario.Tag = "1";
            // 
            // edtSenha
            // 
            resources.ApplyResources(this.edtSenha, "edtSenha");
            this.edtSenha.Name = "edtSenha";
            this.edtSenha.Properties.PasswordChar = '*';
            this.edtSenha.StyleController = this.styleController;
            this.edtSenha.Tag = "1";
            // 
            // lblSenha
            // 
            resources.ApplyResources(this.lblSenha, "lblSenha");
            this.lblSenha.Name = "lblSenha";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::Zalneren.Forms.Properties.Resources.logozalneren;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnBancoDados
            // 
            resources.ApplyResources(this.btnBancoDados, "btnBancoDados");
            this.btnBancoDados.Image = global::Zalneren.Forms.Properties.Resources.database_16x16;
            this.btnBancoDados.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBancoDados.Name = "btnBancoDados";
            this.btnBancoDados.Tag = "0";
            this.btnBancoDados.ToolTipController = this.toolTipController1;
            this.btnBancoDados.Click += new System.EventHandler(this.btnBancoDados_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 100;
            this.toolTipController1.ShowBeak = true;
            // 
            // chkLembrar
            // 
            resources.ApplyResources(this.chkLembrar, "chkLembrar");
            this.chkLembrar.Name = "chkLembrar";
            this.chkLembrar.Properties.Caption = resources.GetString("chkLembrar.Properties.Caption");
            this.chkLembrar.StyleController = this.styleController;
            // 
            // FormUtilLogin
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "FormUtilLogin";
            this.Load += new System.EventHandler(this.FormUtilLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            this.panelControlPrincipal.ResumeLayout(false);
            this.panelControlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.edtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.edtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.chkLembrar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit edtSenha;
        private DevExpress.XtraEditors.TextEdit edtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private System.Windows.Forms.PictureBox pictureBox1;
        public DevExpress.XtraEditors.SimpleButton btnBancoDados;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.CheckEdit chkLembrar;
    }
}
