/*
 * Shows a modal question with buttons that let the operator pick the kind of electronic document
 * to issue, and returns that choice. Mostrar builds the form, sets the message and blocks on
 * ShowDialog. Each button handler stores a value in Resultado before closing. FormClosing refuses
 * any close while Resultado is still empty, so Mostrar can safely read Resultado.Value afterwards.
 */
using Zalneren.Pdv.Dto;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Pdv
{
    public class MessageBoxDocumentoEletronico : XtraForm
    {
        /// <summary>
        /// Permission code passed by the caller. Only the value "5" lets F12 choose the Nota
        /// result.
        /// </summary>
        private string tipoDoctoPermitido;
        private Label lblMensagem;
        private Button btnEmitirNFe;
        private Button btnEmitirNFCe;
        private Button btnSair;
        /// <summary>
        /// Stays null until a button handler or the F12 shortcut sets it. The closing guard checks
        /// this value.
        /// </summary>
        public TipoMovimentacaoEnum? Resultado { get; private set; }
        private System.ComponentModel.IContainer components = null;
        public MessageBoxDocumentoEletronico(string tipoDoctoPermitido)
        {
            this.tipoDoctoPermitido = tipoDoctoPermitido;
            InitializeComponent();
        }
        public static TipoMovimentacaoEnum Mostrar(string mensagem, string tipoDoctoPermitido)
        {
            using (var form = new MessageBoxDocumentoEletronico(tipoDoctoPermitido))
            {
                form.lblMensagem.Text = mensagem;
                form.ShowDialog();
                return form.Resultado.Value;
            }
        }
        private void btnSim_Click(object sender, EventArgs e)
        {
            Resultado = TipoMovimentacaoEnum.NFe;
            Close();
        }
        private void btnNao_Click(object sender, EventArgs e)
        {
            Resultado = TipoMovimentacaoEnum.NFCe;
            Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Resultado = TipoMovimentacaoEnum.Nota;
            Close();
        }

        /// <summary>
        /// KeyPreview is enabled, so this handler runs even when a button has focus. btnSair is
        /// hidden, and F12 with code "5" is the only way shown here to reach its Nota result.
        /// </summary>
        private void MessageBoxDocumentoEletronico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12 && tipoDoctoPermitido == "5")
                btnSair_Click(sender, e);
        }

        private void MessageBoxDocumentoEletronico_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling here keeps the title-bar close button from ending the dialog without a
            // choice. Without this, Mostrar would throw on Resultado.Value.
            if (!Resultado.HasValue) e.Cancel = true;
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
            lblMensagem = new Label();
            btnEmitirNFe = new Button();
            btnEmitirNFCe = new Button();
            btnSair = new Button();
            SuspendLayout();
            // 
            // lblMensagem
            // 
            lblMensagem.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMensagem.Location = new Point(12, 9);
            lblMensagem.Name = "lblMensagem";
            lblMensagem.Size = new Size(382, 55);
            lblMensagem.TabIndex = 0;
            lblMensagem.Text = "Mensagem";
            // 
            // btnEmitirNFe
            // 
            btnEmitirNFe.Location = new Point(274, 66);
            btnEmitirNFe.Name = "btnEmitirNFe";
            btnEmitirNFe.Size = new Size(120, 23);
            btnEmitirNFe.TabIndex = 2;
            btnEmitirNFe.Text = "Emitir NFe";
            btnEmitirNFe.UseVisualStyleBackColor = true;
            btnEmitirNFe.Click += new EventHandler(btnSim_Click);
            // 
            // btnEmitirNFCe
            // 
            btnEmitirNFCe.DialogResult = DialogResult.Cancel;
            btnEmitirNFCe.Location = new Point(148, 66);
            btnEmitirNFCe.Name = "btnEmitirNFCe";
            btnEmitirNFCe.Size = new Size(120, 23);
            btnEmitirNFCe.TabIndex = 1;
            btnEmitirNFCe.Text = "Emitir NFCe";
            btnEmitirNFCe.UseVisualStyleBackColor = true;
            btnEmitirNFCe.Click += new EventHandler(btnNao_Click);
            // 
            // btnSair
            // 
            btnSair.DialogResult = DialogResult.Cancel;
            btnSair.Location = new Point(12, 67);
            btnSair.Name = "btnSair";
            btnSair.Size = new Size(75, 23);
            btnSair.TabIndex = 3;
            btnSair.Text = "Sair";
            btnSair.UseVisualStyleBackColor = true;
            btnSair.Visible = false;
            btnSair.Click += new EventHandler(btnSair_Click);
            // 
            // MessageBoxDocumentoEletronico
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnSair;
            ClientSize = new Size(406, 101);
            Controls.Add(btnSair);
            Controls.Add(btnEmitirNFCe);
            Controls.Add(btnEmitirNFe);
            Controls.Add(lblMensagem);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MessageBoxDocumentoEletronico";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pergunta";
            FormClosing += new FormClosingEventHandler(MessageBoxDocumentoEletronico_FormClosing);
            KeyDown += new KeyEventHandler(MessageBoxDocumentoEletronico_KeyDown);
            ResumeLayout(false);
        }
    }
}
