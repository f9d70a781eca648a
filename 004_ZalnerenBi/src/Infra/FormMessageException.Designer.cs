namespace Zalneren.Bi.Infra
{
    partial class FormMessageException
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessageException));
            this.tabcontrol = new DevExpress.XtraTab.XtraTabControl();
            this.tabDescricao = new DevExpress.XtraTab.XtraTabPage();
            this.edtMsgPadrao = new DevExpress.XtraEditors.MemoEdit();
            this.edtExcecao = new DevExpress.XtraEditors.MemoEdit();
            this.tabInformacoes = new DevExpress.XtraTab.XtraTabPage();
            this.edtInformacoes = new DevExpress.XtraEditors.MemoEdit();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEncerrar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTopo = new System.Windows.Forms.Panel();
            this.sbIconeControleExcecao = new DevExpress.XtraEditors.SimpleButton();
            this.edtTitulo = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrol)).BeginInit();
            this.tabcontrol.SuspendLayout();
            this.tabDescricao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMsgPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecao.Properties)).BeginInit();
            this.tabInformacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtInformacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.pnlTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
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
            // tabcontrol
            // 
            this.tabcontrol.Appearance.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabcontrol.Appearance.Options.UseFont = true;
            this.tabcontrol.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabcontrol.AppearancePage.Header.Options.UseFont = true;
            this.tabcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol.Location = new System.Drawing.Point(0, 39);
            this.tabcontrol.Name = "tabcontrol";
            this.tabcontrol.SelectedTabPage = this.tabDescricao;
            this.tabcontrol.Size = new System.Drawing.Size(575, 303);
            this.tabcontrol.TabIndex = 1;
            this.tabcontrol.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDescricao,
            this.tabInformacoes});
            // 
            // tabDescricao
            // 
            this.tabDescricao.Appearance.Header.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDescricao.Appearance.Header.Options.UseFont = true;
            this.tabDescricao.Controls.Add(this.edtMsgPadrao);
            this.tabDescricao.Controls.Add(this.edtExcecao);
            this.tabDescricao.Name = "tabDescricao";
            this.tabDescricao.Padding = new System.Windows.Forms.Padding(10);
            this.tabDescricao.Size = new System.Drawing.Size(569, 266);
            this.tabDescricao.Text = "Descrição";
            // 
            // edtMsgPadrao
            // 
            this.edtMsgPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edtMsgPadrao.EditValue = resources.GetString("edtMsgPadrao.EditValue");
            this.edtMsgPadrao.Location = new System.Drawing.Point(9, 4);
            this.edtMsgPadrao.Name = "edtMsgPadrao";
            this.edtMsgPadrao.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtMsgPadrao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtMsgPadrao.Properties.Appearance.Options.UseFont = true;
            this.edtMsgPadrao.Properties.Appearance.Options.UseForeColor = true;
            this.edtMsgPadrao.Properties.ReadOnly = true;
            this.edtMsgPadrao.Size = new System.Drawing.Size(548, 51);
            this.edtMsgPadrao.TabIndex = 0;
            this.edtMsgPadrao.TabStop = false;
            // 
            // edtExcecao
            // 
            this.edtExcecao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtExcecao.EditValue = "";
            this.edtExcecao.Location = new System.Drawing.Point(9, 61);
            this.edtExcecao.Name = "edtExcecao";
            this.edtExcecao.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtExcecao.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtExcecao.Properties.Appearance.Options.UseFont = true;
            this.edtExcecao.Properties.Appearance.Options.UseForeColor = true;
            this.edtExcecao.Properties.ReadOnly = true;
            this.edtExcecao.Size = new System.Drawing.Size(548, 193);
            this.edtExcecao.TabIndex = 2;
            // 
            // tabInformacoes
            // 
            this.tabInformacoes.Controls.Add(this.edtInformacoes);
            this.tabInformacoes.Name = "tabInformacoes";
            this.tabInformacoes.Size = new System.Drawing.Size(569, 266);
            this.tabInformacoes.Text = "Informações";
            // 
            // edtInformacoes
            // 
            this.edtInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtInformacoes.Location = new System.Drawing.Point(0, 0);
            this.edtInformacoes.Name = "edtInformacoes";
            this.edtInformacoes.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtInformacoes.Properties.Appearance.Options.UseFont = true;
            this.edtInformacoes.Properties.ReadOnly = true;
            this.edtInformacoes.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtInformacoes.Properties.WordWrap = false;
            this.edtInformacoes.Size = new System.Drawing.Size(569, 266);
            this.edtInformacoes.TabIndex = 59;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBotoes.Appearance.Options.UseBackColor = true;
            this.pnlBotoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBotoes.Controls.Add(this.btnContinuar);
            this.pnlBotoes.Controls.Add(this.btnEncerrar);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 342);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBotoes.Size = new System.Drawing.Size(575, 50);
            this.pnlBotoes.TabIndex = 59;
            // 
            // btnContinuar
            // 
            this.btnContinuar.Appearance.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinuar.Appearance.Options.UseFont = true;
            this.btnContinuar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnContinuar.ImageOptions.ImageIndex = 0;
            this.btnContinuar.ImageOptions.ImageList = this.imageList1;
            this.btnContinuar.Location = new System.Drawing.Point(316, 5);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(134, 40);
            this.btnContinuar.StyleController = this.styleController;
            this.btnContinuar.TabIndex = 0;
            this.btnContinuar.Text = "&Continuar";
            this.btnContinuar.ToolTip = "Continuar na aplicação";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // btnEncerrar
            // 
            this.btnEncerrar.Appearance.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEncerrar.Appearance.Options.UseFont = true;
            this.btnEncerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEncerrar.ImageOptions.ImageIndex = 1;
            this.btnEncerrar.ImageOptions.ImageList = this.imageList1;
            this.btnEncerrar.Location = new System.Drawing.Point(450, 5);
            this.btnEncerrar.Name = "btnEncerrar";
            this.btnEncerrar.Size = new System.Drawing.Size(120, 40);
            this.btnEncerrar.StyleController = this.styleController;
            this.btnEncerrar.TabIndex = 1;
            this.btnEncerrar.Text = "&Encerrar";
            this.btnEncerrar.ToolTip = "Encerrar a aplicação";
            this.btnEncerrar.Click += new System.EventHandler(this.btnEncerrar_Click);
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.sbIconeControleExcecao);
            this.pnlTopo.Controls.Add(this.edtTitulo);
            this.pnlTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopo.Location = new System.Drawing.Point(0, 0);
            this.pnlTopo.Name = "pnlTopo";
            this.pnlTopo.Size = new System.Drawing.Size(575, 39);
            this.pnlTopo.TabIndex = 0;
            // 
            // sbIconeControleExcecao
            // 
            this.sbIconeControleExcecao.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbIconeControleExcecao.ImageOptions.ImageIndex = 2;
            this.sbIconeControleExcecao.ImageOptions.ImageList = this.imageList1;
            this.sbIconeControleExcecao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbIconeControleExcecao.Location = new System.Drawing.Point(6, 4);
            this.sbIconeControleExcecao.Name = "sbIconeControleExcecao";
            this.sbIconeControleExcecao.Size = new System.Drawing.Size(38, 32);
            this.sbIconeControleExcecao.TabIndex = 6;
            // 
            // edtTitulo
            // 
            this.edtTitulo.Appearance.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTitulo.Appearance.Options.UseFont = true;
            this.edtTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.edtTitulo.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtTitulo.Location = new System.Drawing.Point(53, 8);
            this.edtTitulo.Name = "edtTitulo";
            this.edtTitulo.Size = new System.Drawing.Size(220, 25);
            this.edtTitulo.TabIndex = 0;
            this.edtTitulo.Text = "Controle de Exceção";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Salvar.png");
            this.imageList1.Images.SetKeyName(1, "Cancelar.png");
            this.imageList1.Images.SetKeyName(2, "Sair.png");
            this.imageList1.Images.SetKeyName(3, "Menu.png");
            // 
            // FormMessageException
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(575, 392);
            this.Controls.Add(this.tabcontrol);
            this.Controls.Add(this.pnlTopo);
            this.Controls.Add(this.pnlBotoes);
            this.IsMdiContainer = true;
            this.Name = "FormMessageException";
            this.Text = "Trade";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrol)).EndInit();
            this.tabcontrol.ResumeLayout(false);
            this.tabDescricao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtMsgPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecao.Properties)).EndInit();
            this.tabInformacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtInformacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.pnlTopo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTab.XtraTabControl tabcontrol;
        private DevExpress.XtraTab.XtraTabPage tabDescricao;
        private DevExpress.XtraTab.XtraTabPage tabInformacoes;
        private DevExpress.XtraEditors.MemoEdit edtInformacoes;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.MemoEdit edtExcecao;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.SimpleButton btnEncerrar;
        private System.Windows.Forms.Panel pnlTopo;
        public DevExpress.XtraEditors.LabelControl edtTitulo;
        private DevExpress.XtraEditors.MemoEdit edtMsgPadrao;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton sbIconeControleExcecao;
    }
}
