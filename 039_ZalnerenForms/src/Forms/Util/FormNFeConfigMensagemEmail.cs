/*
 * Lets the user edit the e-mail message template kept in the text file at _PathArquivo. When the
 * form is shown, the file's lines are loaded into edtEmailTexto. Each tab change writes the
 * current text to a preview file under GlobalUsuario.PathConfig and loads it in the WebBrowser.
 * Confirmar writes the text back to _PathArquivo and closes with OK, while Sair closes with Cancel
 * and saves nothing. An instructions panel and a radio group show the available macros and one of
 * two example messages.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    // Classe para configurar mensagem de email que sera enviada junto com a nota ao seu destinatario
    public class FormNFeConfigMensagemEmail : FormBase
    {

        /// <summary>
        /// Set by the caller before the form is shown. It is read on Shown only if the file exists,
        /// and is created or overwritten on confirm.
        /// </summary>
        public string _PathArquivo;

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraTab.XtraTabControl tbcMensagemEmail;
        private DevExpress.XtraTab.XtraTabPage tabTexto;
        private DevExpress.XtraTab.XtraTabPage tabBrowser;
        private System.Windows.Forms.WebBrowser edtEmailBrowser;
        private System.Windows.Forms.Panel pnlInstrucoes;
        public DevExpress.XtraEditors.SimpleButton btnInstrucoes;
        private System.Windows.Forms.Panel pnlExemplo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblAtencao;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit edtExemploTextoNormal;
        private DevExpress.XtraEditors.RadioGroup rdgExemplo;
        private DevExpress.XtraEditors.MemoEdit edtExemploTextoHTML;
        private DevExpress.XtraEditors.MemoEdit edtEmailTexto;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.ComponentModel.IContainer components = null;

        public FormNFeConfigMensagemEmail()
        {
            InitializeComponent();
        }

        private void FormNFeConfigMensagemEmail_Shown(object sender, EventArgs e)
        {
            // When the file is missing, the editor keeps the empty value set in
            // InitializeComponent.
            if (File.Exists(_PathArquivo))
            {
                this.edtEmailTexto.Text = "";
                string[] lst = System.IO.File.ReadAllLines(_PathArquivo);
                this.edtEmailTexto.Lines = lst;
            }

            // Every time the form is shown it opens on the Texto tab.
            this.tbcMensagemEmail.SelectedTabPageIndex = 0;

            // Syncs the example memos with the radio group's initial value, "Texto normal", so the
            // plain example is the one visible.
            this.AtualizarLayoutExemplos();

        }
        private void tbcMensagemEmail_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //salva os campos edtEmailTexto em um arquivo para visualizacao no browser.
            string _Path = GlobalUsuario.PathConfig + (this.edtEmailTexto.Text.ToUpper().Contains("<HTML>") ? "TextoMensagemEmail.html" : "TextoMensagemEmail.txt");
            // The extension depends on a case-insensitive search for "<HTML>". For example,
            // "<html><body>Oi</body></html>" goes to TextoMensagemEmail.html and is rendered,
            // while plain text goes to the .txt file and is shown as is. This runs on every tab
            // switch, in either direction.
            System.IO.File.WriteAllLines(_Path, edtEmailTexto.Lines);
            // new Uri needs an absolute path, so PathConfig must be absolute or the Uri
            // constructor throws.
            edtEmailBrowser.Navigate(new Uri(_Path));
        }

        private void btnInstrucoes_Click(object sender, EventArgs e)
        {
            // pnlExemplo sits over edtEmailTexto at nearly the same bounds. Changing its z-order
            // together with Visible decides which of the two the user sees.
            if (pnlExemplo.Visible)
            {
                pnlExemplo.Visible = false;
                pnlExemplo.SendToBack();
                btnInstrucoes.Text = "Instruções >>";
                btnInstrucoes.ToolTip = "Mostrar";
            }
            else
            {
                pnlExemplo.Visible = true;
                pnlExemplo.BringToFront();
                btnInstrucoes.Text = "<< Instruções";
                btnInstrucoes.ToolTip = "Ocultar";
            }
        }

        private void AtualizarLayoutExemplos()
        {
            // Index 0 is "Texto normal" and 1 is "Texto HTML". Both example memos share one
            // location, so exactly one is shown, and any other index leaves them unchanged.
            if (rdgExemplo.SelectedIndex == 0)
            {
                edtExemploTextoNormal.Visible = true;
                edtExemploTextoHTML.Visible = false;
            }
            else if (rdgExemplo.SelectedIndex == 1)
            {
                edtExemploTextoNormal.Visible = false;
                edtExemploTextoHTML.Visible = true;
            }

        }

        private void rdgExemplo_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarLayoutExemplos();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Saves the text as lines, creating or replacing the file.
            System.IO.File.WriteAllLines(_PathArquivo, edtEmailTexto.Lines);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Click, SelectedPageChanged, EditValueChanged and Shown
        /// handlers. The HTML example text is read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNFeConfigMensagemEmail));
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tbcMensagemEmail = new DevExpress.XtraTab.XtraTabControl();
            this.tabTexto = new DevExpress.XtraTab.XtraTabPage();
            this.pnlInstrucoes = new System.Windows.Forms.Panel();
            this.btnInstrucoes = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailTexto = new DevExpress.XtraEditors.MemoEdit();
            this.pnlExemplo = new System.Windows.Forms.Panel();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.rdgExemplo = new DevExpress.XtraEditors.RadioGroup();
            this.edtExemploTextoNormal = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtExemploTextoHTML = new DevExpress.XtraEditors.MemoEdit();
            this.tabBrowser = new DevExpress.XtraTab.XtraTabPage();
            this.edtEmailBrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMensagemEmail)).BeginInit();
            this.tbcMensagemEmail.SuspendLayout();
            this.tabTexto.SuspendLayout();
            this.pnlInstrucoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailTexto.Properties)).BeginInit();
            this.pnlExemplo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgExemplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExemploTextoNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExemploTextoHTML.Properties)).BeginInit();
            this.tabBrowser.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = BorderStyles.Default;
            this.panelControlBarra.Controls.Add(this.lblAtencao);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 10001;
            this.panelControlBarra.TabStop = true;
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Location = new System.Drawing.Point(21, 8);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(552, 13);
            this.lblAtencao.TabIndex = 4;
            this.lblAtencao.Text = "ATENÇÃO, alguns componentes estão por traz de outros, serão exibidos conforme opção escolhida";
            this.lblAtencao.Visible = false;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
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
            // tbcMensagemEmail
            // 
            this.tbcMensagemEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMensagemEmail.Location = new System.Drawing.Point(0, 0);
            this.tbcMensagemEmail.Name = "tbcMensagemEmail";
            this.tbcMensagemEmail.SelectedTabPage = this.tabTexto;
            this.tbcMensagemEmail.Size = new System.Drawing.Size(790, 532);
            this.tbcMensagemEmail.TabIndex = 10002;
            this.tbcMensagemEmail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTexto,
            this.tabBrowser});
            this.tbcMensagemEmail.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcMensagemEmail_SelectedPageChanged);
            // 
            // tabTexto
            // 
            this.tabTexto.Controls.Add(this.pnlInstrucoes);
            this.tabTexto.Controls.Add(this.edtEmailTexto);
            this.tabTexto.Controls.Add(this.pnlExemplo);
            this.tabTexto.Name = "tabTexto";
            this.tabTexto.Size = new System.Drawing.Size(784, 504);
            this.tabTexto.Text = "Texto";
            // 
            // pnlInstrucoes
            // 
            this.pnlInstrucoes.Controls.Add(this.btnInstrucoes);
            this.pnlInstrucoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstrucoes.Location = new System.Drawing.Point(0, 0);
            this.pnlInstrucoes.Name = "pnlInstrucoes";
            this.pnlInstrucoes.Size = new System.Drawing.Size(784, 35);
            this.pnlInstrucoes.TabIndex = 0;
            // 
            // btnInstrucoes
            // 
            this.btnInstrucoes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstrucoes.Appearance.Options.UseFont = true;
            this.btnInstrucoes.Location = new System.Drawing.Point(6, 4);
            this.btnInstrucoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnInstrucoes.Name = "btnInstrucoes";
            this.btnInstrucoes.Size = new System.Drawing.Size(82, 26);
            this.btnInstrucoes.TabIndex = 1;
            this.btnInstrucoes.Tag = "-1";
            this.btnInstrucoes.Text = "Instruções >>";
            this.btnInstrucoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnInstrucoes.Click += new System.EventHandler(this.btnInstrucoes_Click);
            // 
            // edtEmailTexto
            // 
            this.edtEmailTexto.EditValue = "";
            this.edtEmailTexto.Location = new System.Drawing.Point(11, 43);
            this.edtEmailTexto.Name = "edtEmailTexto";
            this.edtEmailTexto.Size = new System.Drawing.Size(760, 450);
            this.edtEmailTexto.TabIndex = 16;
            this.edtEmailTexto.Tag = ".";
            this.edtEmailTexto.ToolTip = "Informar texto sem formatação ou html";
            this.edtEmailTexto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // pnlExemplo
            // 
            this.pnlExemplo.Controls.Add(this.labelControl14);
            this.pnlExemplo.Controls.Add(this.rdgExemplo);
            this.pnlExemplo.Controls.Add(this.edtExemploTextoNormal);
            this.pnlExemplo.Controls.Add(this.labelControl13);
            this.pnlExemplo.Controls.Add(this.labelControl12);
            this.pnlExemplo.Controls.Add(this.labelControl11);
            this.pnlExemplo.Controls.Add(this.labelControl9);
            this.pnlExemplo.Controls.Add(this.labelControl10);
            this.pnlExemplo.Controls.Add(this.labelControl8);
            this.pnlExemplo.Controls.Add(this.labelControl7);
            this.pnlExemplo.Controls.Add(this.labelControl6);
            this.pnlExemplo.Controls.Add(this.labelControl5);
            this.pnlExemplo.Controls.Add(this.labelControl4);
            this.pnlExemplo.Controls.Add(this.labelControl3);
            this.pnlExemplo.Controls.Add(this.labelControl2);
            this.pnlExemplo.Controls.Add(this.labelControl1);
            this.pnlExemplo.Controls.Add(this.edtExemploTextoHTML);
            this.pnlExemplo.Location = new System.Drawing.Point(11, 44);
            this.pnlExemplo.Name = "pnlExemplo";
            this.pnlExemplo.Size = new System.Drawing.Size(760, 449);
            this.pnlExemplo.TabIndex = 1;
            this.pnlExemplo.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(587, 56);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 13);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "*CHAVE_CTE";
            // 
            // rdgExemplo
            // 
            this.rdgExemplo.EditValue = "Texto normal";
            this.rdgExemplo.Location = new System.Drawing.Point(102, 72);
            this.rdgExemplo.Name = "rdgExemplo";
            this.rdgExemplo.Properties.Columns = 2;
            this.rdgExemplo.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("Texto normal", "Texto normal"),
            new RadioGroupItem("Texto HTML", "Texto HTML")});
            this.rdgExemplo.Size = new System.Drawing.Size(202, 23);
            this.rdgExemplo.TabIndex = 14;
            this.rdgExemplo.EditValueChanged += new System.EventHandler(this.rdgExemplo_EditValueChanged);
            // 
            // edtExemploTextoNormal
            // 
            this.edtExemploTextoNormal.EditValue = "Prezado cliente *NOME_CLIENTE,\r\n\r\nVocê está recebendo a NF-e *CHAVE_NFE emitida em *DATA_EMISSAO no valor de R$*TOTAL_NOTA. \r\n\r\nFavor consultar sua autenticidade no site www.nfe.fazenda.gov.br";
            this.edtExemploTextoNormal.Location = new System.Drawing.Point(27, 101);
            this.edtExemploTextoNormal.Name = "edtExemploTextoNormal";
            this.edtExemploTextoNormal.Size = new System.Drawing.Size(715, 339);
            this.edtExemploTextoNormal.TabIndex = 13;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(388, 56);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(93, 13);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "*NUMERO_PEDIDO";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(505, 56);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "*LINK_NFCE";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(216, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(149, 13);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "*PROTOCOLO_AUTORIZACAO";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(128, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "*CHAVE_NFE";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(35, 56);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 13);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "*TOTAL_NOTA";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(673, 37);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(69, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "*SERIE_NOTA";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(568, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(83, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "*NUMERO_NOTA";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(464, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "*DATA_EMISSAO";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(361, 37);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "*NOME_CLIENTE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(252, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(87, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "*NOME_EMPRESA";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(21, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "3) Exemplo :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(21, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(225, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "2) Lista de Macros que são preenchidas:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(21, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(543, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "1) O campo mensagem pode ser configurado com texto normal (sem formatação) ou com HTML.";
            // 
            // edtExemploTextoHTML
            // 
            this.edtExemploTextoHTML.EditValue = resources.GetString("edtExemploTextoHTML.EditValue");
            this.edtExemploTextoHTML.Location = new System.Drawing.Point(27, 101);
            this.edtExemploTextoHTML.Name = "edtExemploTextoHTML";
            this.edtExemploTextoHTML.Properties.ReadOnly = true;
            this.edtExemploTextoHTML.Size = new System.Drawing.Size(715, 339);
            this.edtExemploTextoHTML.TabIndex = 15;
            // 
            // tabBrowser
            // 
            this.tabBrowser.Controls.Add(this.edtEmailBrowser);
            this.tabBrowser.Name = "tabBrowser";
            this.tabBrowser.Size = new System.Drawing.Size(784, 504);
            this.tabBrowser.Text = "Browser";
            // 
            // edtEmailBrowser
            // 
            this.edtEmailBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtEmailBrowser.Location = new System.Drawing.Point(0, 0);
            this.edtEmailBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.edtEmailBrowser.Name = "edtEmailBrowser";
            this.edtEmailBrowser.Size = new System.Drawing.Size(784, 504);
            this.edtEmailBrowser.TabIndex = 1;
            // 
            // FormNFeConfigMensagemEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.tbcMensagemEmail);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormNFeConfigMensagemEmail";
            this.Text = "Configurar Mensagem E-mail";
            this.Shown += new System.EventHandler(this.FormNFeConfigMensagemEmail_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMensagemEmail)).EndInit();
            this.tbcMensagemEmail.ResumeLayout(false);
            this.tabTexto.ResumeLayout(false);
            this.pnlInstrucoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailTexto.Properties)).EndInit();
            this.pnlExemplo.ResumeLayout(false);
            this.pnlExemplo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgExemplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExemploTextoNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExemploTextoHTML.Properties)).EndInit();
            this.tabBrowser.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
