using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Util {
    partial class FormBiDashboard {
        private DevExpress.XtraEditors.SplitContainerControl pnlQuadranteTresEQuatro;
        private DevExpress.XtraEditors.SplitterControl splMain;
        private DevExpress.XtraEditors.SplitContainerControl pnlQuadranteUmEDois;
        private DevExpress.XtraEditors.PanelControl pnlQuadranteTres;
        private DevExpress.XtraEditors.PanelControl pnlQuadranteQuatro;
        private DevExpress.XtraEditors.PanelControl pnlQuadranteUm;
        private DevExpress.XtraEditors.PanelControl pnlQuadranteDois;
        System.Windows.Forms.ContextMenuStrip contextMenuQuadranteUm;
        System.Windows.Forms.ToolStripMenuItem btnFiltroQuadranteUm;
        System.Windows.Forms.ContextMenuStrip contextMenuQuadranteDois;
        System.Windows.Forms.ContextMenuStrip contextMenuQuadranteTres;
        System.Windows.Forms.ContextMenuStrip contextMenuQuadranteQuatro;
        System.Windows.Forms.ToolStripMenuItem btnFiltroQuadranteDois;
        System.Windows.Forms.ToolStripMenuItem btnFiltroQuadranteTres;
        System.Windows.Forms.ToolStripMenuItem btnFiltroQuadranteQuatro;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlQuadranteTresEQuatro = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlQuadranteUm = new DevExpress.XtraEditors.PanelControl();
            this.pnlQuadranteDois = new DevExpress.XtraEditors.PanelControl();
            this.pnlQuadranteUmEDois = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlQuadranteTres = new DevExpress.XtraEditors.PanelControl();
            this.pnlQuadranteQuatro = new DevExpress.XtraEditors.PanelControl();
            this.splMain = new DevExpress.XtraEditors.SplitterControl();
            this.contextMenuQuadranteUm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnFiltroQuadranteUm = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuQuadranteDois = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnFiltroQuadranteDois = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuQuadranteTres = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnFiltroQuadranteTres = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuQuadranteQuatro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnFiltroQuadranteQuatro = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            this.panelControlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteTresEQuatro)).BeginInit();
            this.pnlQuadranteTresEQuatro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteDois)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUmEDois)).BeginInit();
            this.pnlQuadranteUmEDois.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteTres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteQuatro)).BeginInit();
            this.contextMenuQuadranteUm.SuspendLayout();
            this.contextMenuQuadranteDois.SuspendLayout();
            this.contextMenuQuadranteTres.SuspendLayout();
            this.contextMenuQuadranteQuatro.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(696, 5);
            // 
            // panelControlPrincipal
            // 
            this.panelControlPrincipal.Controls.Add(this.splMain);
            this.panelControlPrincipal.Controls.Add(this.pnlQuadranteUmEDois);
            this.panelControlPrincipal.Controls.Add(this.pnlQuadranteTresEQuatro);
            this.panelControlPrincipal.Size = new System.Drawing.Size(776, 490);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Location = new System.Drawing.Point(0, 492);
            this.panelControlBarra.Size = new System.Drawing.Size(776, 36);
            this.panelControlBarra.Visible = false;
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 490);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(776, 2);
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
            // pnlQuadranteTresEQuatro
            // 
            this.pnlQuadranteTresEQuatro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuadranteTresEQuatro.Location = new System.Drawing.Point(0, 0);
            this.pnlQuadranteTresEQuatro.Name = "pnlQuadranteTresEQuatro";
            this.pnlQuadranteTresEQuatro.Panel1.Controls.Add(this.pnlQuadranteUm);
            this.pnlQuadranteTresEQuatro.Panel1.Text = "Panel1";
            this.pnlQuadranteTresEQuatro.Panel2.Controls.Add(this.pnlQuadranteDois);
            this.pnlQuadranteTresEQuatro.Panel2.Text = "Panel2";
            this.pnlQuadranteTresEQuatro.Size = new System.Drawing.Size(776, 249);
            this.pnlQuadranteTresEQuatro.SplitterPosition = 390;
            this.pnlQuadranteTresEQuatro.TabIndex = 0;
            this.pnlQuadranteTresEQuatro.Text = "splitContainerControl1";
            // 
            // pnlQuadranteUm
            // 
            this.pnlQuadranteUm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadranteUm.Location = new System.Drawing.Point(0, 0);
            this.pnlQuadranteUm.Name = "pnlQuadranteUm";
            this.pnlQuadranteUm.Size = new System.Drawing.Size(390, 249);
            this.pnlQuadranteUm.TabIndex = 0;
            // 
            // pnlQuadranteDois
            // 
            this.pnlQuadranteDois.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadranteDois.Location = new System.Drawing.Point(0, 0);
            this.pnlQuadranteDois.Name = "pnlQuadranteDois";
            this.pnlQuadranteDois.Size = new System.Drawing.Size(376, 249);
            this.pnlQuadranteDois.TabIndex = 0;
            // 
            // pnlQuadranteUmEDois
            // 
            this.pnlQuadranteUmEDois.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadranteUmEDois.Location = new System.Drawing.Point(0, 249);
            this.pnlQuadranteUmEDois.Name = "pnlQuadranteUmEDois";
            this.pnlQuadranteUmEDois.Panel1.Controls.Add(this.pnlQuadranteTres);
            this.pnlQuadranteUmEDois.Panel1.Text = "Panel1";
            this.pnlQuadranteUmEDois.Panel2.Controls.Add(this.pnlQuadranteQuatro);
            this.pnlQuadranteUmEDois.Panel2.Text = "Panel2";
            this.pnlQuadranteUmEDois.Size = new System.Drawing.Size(776, 241);
            this.pnlQuadranteUmEDois.SplitterPosition = 450;
            this.pnlQuadranteUmEDois.TabIndex = 1;
            this.pnlQuadranteUmEDois.Text = "splitContainerControl2";
            // 
            // pnlQuadranteTres
            // 
            this.pnlQuadranteTres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadranteTres.Location = new System.Drawing.Point(0, 0);
            this.pnlQuadranteTres.Name = "pnlQuadranteTres";
            this.pnlQuadranteTres.Size = new System.Drawing.Size(450, 241);
            this.pnlQuadranteTres.TabIndex = 0;
            // 
            // pnlQuadranteQuatro
            // 
            this.pnlQuadranteQuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadranteQuatro.Location = new System.Drawing.Point(0, 0);
            this.pnlQuadranteQuatro.Name = "pnlQuadranteQuatro";
            this.pnlQuadranteQuatro.Size = new System.Drawing.Size(316, 241);
            this.pnlQuadranteQuatro.TabIndex = 0;
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.splMain.Location = new System.Drawing.Point(0, 249);
            this.splMain.Name = "splMain";
            this.splMain.Size = new System.Drawing.Size(776, 10);
            this.splMain.TabIndex = 2;
            this.splMain.TabStop = false;
            // 
            // contextMenuQuadranteUm
            // 
            this.contextMenuQuadranteUm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFiltroQuadranteUm});
            this.contextMenuQuadranteUm.Name = "contextMenu";
            this.contextMenuQuadranteUm.Size = new System.Drawing.Size(102, 26);
            // 
            // btnFiltroQuadranteUm
            // 
            this.btnFiltroQuadranteUm.Name = "btnFiltroQuadranteUm";
            this.btnFiltroQuadranteUm.Size = new System.Drawing.Size(101, 22);
            this.btnFiltroQuadranteUm.Text = "Filtro";
            this.btnFiltroQuadranteUm.Click += new System.EventHandler(this.btnFiltroQuadranteUm_Click);
            // 
            // contextMenuQuadranteDois
            // 
            this.contextMenuQuadranteDois.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFiltroQuadranteDois});
            this.contextMenuQuadranteDois.Name = "contextMenuQuadranteDois";
            this.contextMenuQuadranteDois.Size = new System.Drawing.Size(102, 26);
            // 
            // btnFiltroQuadranteDois
            // 
            this.btnFiltroQuadranteDois.Name = "btnFiltroQuadranteDois";
            this.btnFiltroQuadranteDois.Size = new System.Drawing.Size(101, 22);
            this.btnFiltroQuadranteDois.Text = "Filtro";
            this.btnFiltroQuadranteDois.Click += new System.EventHandler(this.btnFiltroQuadranteDois_Click);
            // 
            // contextMenuQuadranteTres
            // 
            this.contextMenuQuadranteTres.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFiltroQuadranteTres});
            this.contextMenuQuadranteTres.Name = "contextMenuQuadranteTres";
            this.contextMenuQuadranteTres.Size = new System.Drawing.Size(102, 26);
            // 
            // btnFiltroQuadranteTres
            // 
            this.btnFiltroQuadranteTres.Name = "btnFiltroQuadranteTres";
            this.btnFiltroQuadranteTres.Size = new System.Drawing.Size(101, 22);
            this.btnFiltroQuadranteTres.Text = "Filtro";
            this.btnFiltroQuadranteTres.Click += new System.EventHandler(this.btnFiltroQuadranteTres_Click);
            // 
            // contextMenuQuadranteQuatro
            // 
            this.contextMenuQuadranteQuatro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFiltroQuadranteQuatro});
            this.contextMenuQuadranteQuatro.Name = "contextMenuQuadranteQuatro";
            this.contextMenuQuadranteQuatro.Size = new System.Drawing.Size(102, 26);
            // 
            // btnFiltroQuadranteQuatro
            // 
            this.btnFiltroQuadranteQuatro.Name = "btnFiltroQuadranteQuatro";
            this.btnFiltroQuadranteQuatro.Size = new System.Drawing.Size(101, 22);
            this.btnFiltroQuadranteQuatro.Text = "Filtro";
            this.btnFiltroQuadranteQuatro.Click += new System.EventHandler(this.btnFiltroQuadranteQuatro_Click);
            // 
            // FormBiDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 528);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormBiDashboard";
            this.nameForm = "FormUtil";
            this.Text = "Dashboard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBiDashboard_FormClosing);
            this.Load += new System.EventHandler(this.FormBiDashboard_Load);
            this.Resize += new System.EventHandler(this.FormBiDashboard_Resize);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.panelControlPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            this.panelControlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteTresEQuatro)).EndInit();
            this.pnlQuadranteTresEQuatro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteDois)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUmEDois)).EndInit();
            this.pnlQuadranteUmEDois.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteTres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteQuatro)).EndInit();
            this.contextMenuQuadranteUm.ResumeLayout(false);
            this.contextMenuQuadranteDois.ResumeLayout(false);
            this.contextMenuQuadranteTres.ResumeLayout(false);
            this.contextMenuQuadranteQuatro.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
