namespace Zalneren.TeltevoDash.TeltevoDashSync
{
    partial class FormTeltevoDashSync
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTeltevoDashSync));
            this.lblSincronizar = new DevExpress.XtraEditors.LabelControl();
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsTeltevoDashSync = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemForcarSync = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemFechar = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            this.panelControlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsTeltevoDashSync.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(466, 5);
            // 
            // panelControlPrincipal
            // 
            this.panelControlPrincipal.Controls.Add(this.lblSincronizar);
            this.panelControlPrincipal.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlPrincipal.Size = new System.Drawing.Size(546, 47);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Location = new System.Drawing.Point(0, 49);
            this.panelControlBarra.Size = new System.Drawing.Size(546, 36);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 47);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(546, 2);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblSincronizar
            // 
            this.lblSincronizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblSincronizar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSincronizar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSincronizar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSincronizar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSincronizar.Location = new System.Drawing.Point(12, 12);
            this.lblSincronizar.Name = "lblSincronizar";
            this.lblSincronizar.Size = new System.Drawing.Size(522, 25);
            this.lblSincronizar.TabIndex = 11;
            this.lblSincronizar.Text = "TeltevoDash-Sync: Sincronizar em ";
            // 
            // notify
            // 
            this.notify.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notify.BalloonTipText = "Aplicação responsável em sincronizar a base local com a central.";
            this.notify.BalloonTipTitle = "Aviso";
            this.notify.ContextMenuStrip = this.cmsTeltevoDashSync;
            this.notify.Icon = ((System.Drawing.Icon)(resources.GetObject("notify.Icon")));
            this.notify.Text = "TeltevoDash-Sync";
            this.notify.Visible = true;
            // 
            // cmsTeltevoDashSync
            // 
            this.cmsTeltevoDashSync.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemForcarSync,
            this.toolStripMenuItem1,
            this.menuItemFechar});
            this.cmsTeltevoDashSync.Name = "cmsTeltevoDashSync";
            this.cmsTeltevoDashSync.Size = new System.Drawing.Size(184, 76);
            // 
            // menuItemForcarSync
            // 
            this.menuItemForcarSync.Name = "menuItemForcarSync";
            this.menuItemForcarSync.Size = new System.Drawing.Size(183, 22);
            this.menuItemForcarSync.Text = "Forçar Sincronização";
            this.menuItemForcarSync.Click += new System.EventHandler(this.menuItemForcarSync_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 6);
            // 
            // menuItemFechar
            // 
            this.menuItemFechar.Name = "menuItemFechar";
            this.menuItemFechar.Size = new System.Drawing.Size(183, 22);
            this.menuItemFechar.Text = "Fechar";
            this.menuItemFechar.Click += new System.EventHandler(this.menuItemFechar_Click);
            // 
            // FormTeltevoDashSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 85);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = true;
            this.Name = "FormTeltevoDashSync";
            this.ShowIcon = true;
            this.Text = "TeltevoDash-Sync";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Shown += new System.EventHandler(this.FormTeltevoDashSync_Shown);
            this.Resize += new System.EventHandler(this.FormTeltevoDashSync_Resize);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.panelControlPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            this.panelControlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsTeltevoDashSync.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblSincronizar;
        private System.Windows.Forms.NotifyIcon notify;
        private System.Windows.Forms.ContextMenuStrip cmsTeltevoDashSync;
        private System.Windows.Forms.ToolStripMenuItem menuItemForcarSync;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItemFechar;
    }
}
