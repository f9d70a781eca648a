/*
 * A Windows Forms dialog for editing an e-mail message template that is kept in a text file. The
 * caller sets _PathArquivo. When the form is shown, that file's lines are loaded into the editor.
 * Switching tabs writes the current text to a preview file and shows it in the embedded browser.
 * Save writes the editor lines back to _PathArquivo and closes with OK. An instructions panel can
 * be toggled over the editor to show plain-text and HTML samples.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Zalneren.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsConfigMensagemEmail : FormBase
    {
        /// <summary>
        /// Must be set before the form is shown. Shown reads this path and Save overwrites it.
        /// </summary>
        public String _PathArquivo;

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraTab.XtraTabControl tbcMensagemEmail;
        private DevExpress.XtraTab.XtraTabPage tabTexto;
        private DevExpress.XtraTab.XtraTabPage tabBrowser;
        private System.Windows.Forms.WebBrowser edtEmailBrowser;
        private System.Windows.Forms.Panel pnlInstrucoes;
        public DevExpress.XtraEditors.SimpleButton btnInstrucoes;
        private System.Windows.Forms.Panel pnlExemplo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblAtencao;
        private DevExpress.XtraEditors.LabelControl lblNOME_CLIENTE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblOBSERVACAO_RESERVA;
        private DevExpress.XtraEditors.LabelControl lblNUMERO_MESAS;
        private DevExpress.XtraEditors.LabelControl lblQUANTIDADE_PESSOAS;
        private DevExpress.XtraEditors.LabelControl lblDATA_RESERVA;
        private DevExpress.XtraEditors.MemoEdit edtExemploTextoNormal;
        private DevExpress.XtraEditors.RadioGroup rdgExemplo;
        private DevExpress.XtraEditors.MemoEdit edtExemploTextoHTML;
        private DevExpress.XtraEditors.MemoEdit edtEmailTexto;
        private System.ComponentModel.IContainer components = null;

        public FormFoodsConfigMensagemEmail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the file is missing, the editor keeps its designer value of an empty string.
        /// </summary>
        private void FormFoodsConfigMensagemEmail_Shown(object sender, EventArgs e)
        {
            if (File.Exists(_PathArquivo))
            {
                edtEmailTexto.Text = "";

                String[] lstConteudoArquivo = File.ReadAllLines(_PathArquivo);

                edtEmailTexto.Lines = lstConteudoArquivo;
            }

            // The form always opens on the first tab, the text editor. The example memo matching
            // the radio selection is then made visible.
            tbcMensagemEmail.SelectedTabPageIndex = 0;

            AtualizarLayoutExemplos();
        }

        /// <summary>
        /// Runs on every tab change, including a return to the text tab, so the preview file is
        /// rewritten each time. The extension depends on a case-insensitive search for
        /// "&lt;HTML&gt;". For example, "&lt;html&gt;&lt;body&gt;Oi&lt;/body&gt;&lt;/html&gt;" is
        /// saved as TextoMensagemEmail.html and anything else as .txt. PathConfig is joined to the
        /// name directly, so it must end with a separator.
        /// </summary>
        private void tbcMensagemEmail_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            String PathArquivoBrowser = GlobalUsuario.PathConfig + (edtEmailTexto.Text.ToUpper().Contains("<HTML>") ? "TextoMensagemEmail.html" : "TextoMensagemEmail.txt");

            File.WriteAllLines(PathArquivoBrowser, edtEmailTexto.Lines);

            edtEmailBrowser.Navigate(new Uri(PathArquivoBrowser));
        }

        /// <summary>
        /// pnlExemplo has the same location and size as edtEmailTexto. Showing it and bringing it
        /// to the front covers the editor, and hiding it and sending it back reveals the editor
        /// again.
        /// </summary>
        private void btnInstrucoes_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Both example memos share one location, so only one is shown at a time. An index other
        /// than 0 or 1 leaves their visibility unchanged.
        /// </summary>
        private void AtualizarLayoutExemplos()
        {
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

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The file is overwritten with the editor lines, even when they are empty.
            File.WriteAllLines(_PathArquivo, edtEmailTexto.Lines);

            DialogResult = DialogResult.OK;

            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// F3 and F6 act like the Save and Exit buttons. Focus moves to the button before its
        /// handler runs.
        /// </summary>
        private void FormFoodsConfigMensagemEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsConfigMensagemEmail));
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.tbcMensagemEmail = new DevExpress.XtraTab.XtraTabControl();
            this.tabTexto = new DevExpress.XtraTab.XtraTabPage();
            this.pnlInstrucoes = new System.Windows.Forms.Panel();
            this.btnInstrucoes = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailTexto = new DevExpress.XtraEditors.MemoEdit();
            this.pnlExemplo = new System.Windows.Forms.Panel();
            this.rdgExemplo = new DevExpress.XtraEditors.RadioGroup();
            this.edtExemploTextoNormal = new DevExpress.XtraEditors.MemoEdit();
            this.lblOBSERVACAO_RESERVA = new DevExpress.XtraEditors.LabelControl();
            this.lblNUMERO_MESAS = new DevExpress.XtraEditors.LabelControl();
            this.lblQUANTIDADE_PESSOAS = new DevExpress.XtraEditors.LabelControl();
            this.lblDATA_RESERVA = new DevExpress.XtraEditors.LabelControl();
            this.lblNOME_CLIENTE = new DevExpress.XtraEditors.LabelControl();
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
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.lblAtencao);
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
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
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(599, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(689, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // tbcMensagemEmail
            // 
            this.tbcMensagemEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMensagemEmail.Location = new System.Drawing.Point(0, 0);
            this.tbcMensagemEmail.Name = "tbcMensagemEmail";
            this.tbcMensagemEmail.SelectedTabPage = this.tabTexto;
            this.tbcMensagemEmail.Size = new System.Drawing.Size(784, 525);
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
            this.tabTexto.Size = new System.Drawing.Size(778, 497);
            this.tabTexto.Text = "Texto";
            // 
            // pnlInstrucoes
            // 
            this.pnlInstrucoes.Controls.Add(this.btnInstrucoes);
            this.pnlInstrucoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstrucoes.Location = new System.Drawing.Point(0, 0);
            this.pnlInstrucoes.Name = "pnlInstrucoes";
            this.pnlInstrucoes.Size = new System.Drawing.Size(778, 35);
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
            this.edtEmailTexto.Location = new System.Drawing.Point(11, 44);
            this.edtEmailTexto.Name = "edtEmailTexto";
            this.edtEmailTexto.Size = new System.Drawing.Size(760, 449);
            this.edtEmailTexto.TabIndex = 16;
            this.edtEmailTexto.Tag = ".";
            this.edtEmailTexto.ToolTip = "Informar texto sem formatação ou html";
            this.edtEmailTexto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // pnlExemplo
            // 
            this.pnlExemplo.Controls.Add(this.rdgExemplo);
            this.pnlExemplo.Controls.Add(this.edtExemploTextoNormal);
            this.pnlExemplo.Controls.Add(this.lblOBSERVACAO_RESERVA);
            this.pnlExemplo.Controls.Add(this.lblNUMERO_MESAS);
            this.pnlExemplo.Controls.Add(this.lblQUANTIDADE_PESSOAS);
            this.pnlExemplo.Controls.Add(this.lblDATA_RESERVA);
            this.pnlExemplo.Controls.Add(this.lblNOME_CLIENTE);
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
            // rdgExemplo
            // 
            this.rdgExemplo.EditValue = "Texto normal";
            this.rdgExemplo.Location = new System.Drawing.Point(102, 72);
            this.rdgExemplo.Name = "rdgExemplo";
            this.rdgExemplo.Properties.Columns = 2;
            this.rdgExemplo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Texto normal", "Texto normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Texto HTML", "Texto HTML")});
            this.rdgExemplo.Size = new System.Drawing.Size(202, 23);
            this.rdgExemplo.TabIndex = 14;
            this.rdgExemplo.EditValueChanged += new System.EventHandler(this.rdgExemplo_EditValueChanged);
            // 
            // edtExemploTextoNormal
            // 
            this.edtExemploTextoNormal.EditValue = resources.GetString("edtExemploTextoNormal.EditValue");
            this.edtExemploTextoNormal.Location = new System.Drawing.Point(27, 101);
            this.edtExemploTextoNormal.Name = "edtExemploTextoNormal";
            this.edtExemploTextoNormal.Size = new System.Drawing.Size(715, 339);
            this.edtExemploTextoNormal.TabIndex = 13;
            // 
            // lblOBSERVACAO_RESERVA
            // 
            this.lblOBSERVACAO_RESERVA.Location = new System.Drawing.Point(36, 56);
            this.lblOBSERVACAO_RESERVA.Name = "lblOBSERVACAO_RESERVA";
            this.lblOBSERVACAO_RESERVA.Size = new System.Drawing.Size(125, 13);
            this.lblOBSERVACAO_RESERVA.TabIndex = 10;
            this.lblOBSERVACAO_RESERVA.Text = "*OBSERVACAO_RESERVA";
            // 
            // lblNUMERO_MESAS
            // 
            this.lblNUMERO_MESAS.Location = new System.Drawing.Point(605, 37);
            this.lblNUMERO_MESAS.Name = "lblNUMERO_MESAS";
            this.lblNUMERO_MESAS.Size = new System.Drawing.Size(88, 13);
            this.lblNUMERO_MESAS.TabIndex = 8;
            this.lblNUMERO_MESAS.Text = "*NUMERO_MESAS";
            // 
            // lblQUANTIDADE_PESSOAS
            // 
            this.lblQUANTIDADE_PESSOAS.Location = new System.Drawing.Point(459, 37);
            this.lblQUANTIDADE_PESSOAS.Name = "lblQUANTIDADE_PESSOAS";
            this.lblQUANTIDADE_PESSOAS.Size = new System.Drawing.Size(123, 13);
            this.lblQUANTIDADE_PESSOAS.TabIndex = 6;
            this.lblQUANTIDADE_PESSOAS.Text = "*QUANTIDADE_PESSOAS";
            // 
            // lblDATA_RESERVA
            // 
            this.lblDATA_RESERVA.Location = new System.Drawing.Point(355, 37);
            this.lblDATA_RESERVA.Name = "lblDATA_RESERVA";
            this.lblDATA_RESERVA.Size = new System.Drawing.Size(84, 13);
            this.lblDATA_RESERVA.TabIndex = 5;
            this.lblDATA_RESERVA.Text = "*DATA_RESERVA";
            // 
            // lblNOME_CLIENTE
            // 
            this.lblNOME_CLIENTE.Location = new System.Drawing.Point(252, 37);
            this.lblNOME_CLIENTE.Name = "lblNOME_CLIENTE";
            this.lblNOME_CLIENTE.Size = new System.Drawing.Size(82, 13);
            this.lblNOME_CLIENTE.TabIndex = 4;
            this.lblNOME_CLIENTE.Text = "*NOME_CLIENTE";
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
            this.tabBrowser.Size = new System.Drawing.Size(778, 497);
            this.tabBrowser.Text = "Browser";
            // 
            // edtEmailBrowser
            // 
            this.edtEmailBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtEmailBrowser.Location = new System.Drawing.Point(0, 0);
            this.edtEmailBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.edtEmailBrowser.Name = "edtEmailBrowser";
            this.edtEmailBrowser.Size = new System.Drawing.Size(778, 497);
            this.edtEmailBrowser.TabIndex = 1;
            // 
            // FormFoodsConfigMensagemEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbcMensagemEmail);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsConfigMensagemEmail";
            this.Text = "Configurar E-mail Reserva de Mesas";
            this.Shown += new System.EventHandler(this.FormFoodsConfigMensagemEmail_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsConfigMensagemEmail_KeyDown);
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
