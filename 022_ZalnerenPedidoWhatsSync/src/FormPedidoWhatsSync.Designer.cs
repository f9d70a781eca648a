namespace Zalneren.PedidoWhats.Sync
{
    partial class FormPedidoWhatsSync
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPedidoWhatsSync));
            this.lblSincronizar = new DevExpress.XtraEditors.LabelControl();
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsTeltevoDashSync = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restaurarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblSincronizar
            // 
            this.lblSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSincronizar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSincronizar.Appearance.Options.UseFont = true;
            this.lblSincronizar.Appearance.Options.UseTextOptions = true;
            this.lblSincronizar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSincronizar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSincronizar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSincronizar.Location = new System.Drawing.Point(12, 12);
            this.lblSincronizar.Name = "lblSincronizar";
            this.lblSincronizar.Size = new System.Drawing.Size(522, 25);
            this.lblSincronizar.TabIndex = 11;
            this.lblSincronizar.Text = "Pedido WhatsApp-Sync: Sincronizar em ";
            // 
            // notify
            // 
            this.notify.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notify.BalloonTipText = "Aplicação responsável em receber os pedidos.";
            this.notify.BalloonTipTitle = "Aviso";
            this.notify.ContextMenuStrip = this.cmsTeltevoDashSync;
            this.notify.Icon = ((System.Drawing.Icon)(resources.GetObject("notify.Icon")));
            this.notify.Text = "Pedido WhatsApp-Sync";
            this.notify.Visible = true;
            // 
            // cmsTeltevoDashSync
            // 
            this.cmsTeltevoDashSync.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restaurarToolStripMenuItem,
            this.menuItemForcarSync,
            this.toolStripMenuItem1,
            this.menuItemFechar});
            this.cmsTeltevoDashSync.Name = "cmsTeltevoDashSync";
            this.cmsTeltevoDashSync.Size = new System.Drawing.Size(184, 76);
            // 
            // restaurarToolStripMenuItem
            // 
            this.restaurarToolStripMenuItem.Name = "restaurarToolStripMenuItem";
            this.restaurarToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.restaurarToolStripMenuItem.Text = "Restaurar";
            this.restaurarToolStripMenuItem.Click += new System.EventHandler(this.restaurarToolStripMenuItem_Click);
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
            // FormPedidoWhatsSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 85);
            this.ContextMenuStrip = this.cmsTeltevoDashSync;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormPedidoWhatsSync.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = true;
            this.Name = "FormPedidoWhatsSync";
            this.Text = "Pedido WhatsApp-Sync";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPedidoWhatsSync_FormClosing);
            this.Shown += new System.EventHandler(this.FormPedidoWhatsSync_Shown);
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
        private System.Windows.Forms.ToolStripMenuItem restaurarToolStripMenuItem;
    }
}
