/*
 * A dialog that shows a web page in an embedded browser after the caller passes the address to
 * SetUrl, and lets the user pick one of two buttons. Copiar Dados reads the loaded page's HTML,
 * has RecortarHtmlReceita turn it into a DadosReceitaDto and closes the form. Fechar only closes
 * it. The caller then reads DadosReceitaDto to get the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zalneren.Component.Infra
{
    internal class FormBrowserReceitaFederal : Form
    {
        private DadosReceitaDto dadosReceitaDto;

        private Panel panel1;
        private Button btnCopiarDados;
        private Button btnFechar;
        private WebBrowser webBrowser1;
        private IContainer components = null;

        public FormBrowserReceitaFederal()
        {
            InitializeComponent();
            webBrowser1.ScriptErrorsSuppressed = true;
            // This empty DTO is what the caller gets if the form is closed with Fechar or the
            // window button without copying.
            dadosReceitaDto = new DadosReceitaDto();
        }

        public void SetUrl(Uri url)
        {
            webBrowser1.Url = url;
        }

        public DadosReceitaDto DadosReceitaDto => dadosReceitaDto;

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCopiarDados_Click(object sender, EventArgs e)
        {
            string html;
            // This reads the page that is loaded when the button is clicked, decoded as
            // ISO-8859-9.
            using (var stream = new StreamReader(webBrowser1.DocumentStream, Encoding.GetEncoding("iso-8859-9")))
            {
                html = stream.ReadToEnd();
            }

            var recortarHtmlReceita = new RecortarHtmlReceita(html);
            dadosReceitaDto = recortarHtmlReceita.GetDados();

            // Closing here hands control back to the caller, which then reads the DadosReceitaDto
            // property filled above.
            Close();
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
            this.panel1 = new Panel();
            this.btnCopiarDados = new Button();
            this.btnFechar = new Button();
            this.webBrowser1 = new WebBrowser();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCopiarDados);
            this.panel1.Controls.Add(this.btnFechar);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 676);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1008, 53);
            this.panel1.TabIndex = 0;
            // 
            // btnCopiarDados
            // 
            this.btnCopiarDados.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCopiarDados.Location = new Point(809, 13);
            this.btnCopiarDados.Name = "btnCopiarDados";
            this.btnCopiarDados.Size = new Size(106, 30);
            this.btnCopiarDados.TabIndex = 1;
            this.btnCopiarDados.Text = "Copiar Dados";
            this.btnCopiarDados.UseVisualStyleBackColor = true;
            this.btnCopiarDados.Click += new EventHandler(this.btnCopiarDados_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFechar.Location = new Point(921, 13);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(75, 30);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(1008, 676);
            this.webBrowser1.TabIndex = 1;
            // 
            // FormBrowserReceitaFederal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 729);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "FormBrowserReceitaFederal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta CNPJ";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
