using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// The bank check of one treasury movement (missing from the first commit; written from
    /// FormPesTesouraria, which opens it with the movement): shows the movement and stores the
    /// date it was checked against the bank, or clears it, through TesourariaBLL.SetarDataConferencia.
    /// </summary>
    public class FormRotConferenciaBancaria : FormBase
    {
        public MovBanco movBanco { get; set; }

        private readonly TextEdit edtMovimento = new TextEdit { Name = "edtMovimento" };
        private readonly DateEdit edtDataConciliacao = new DateEdit { Name = "edtDataConciliacao" };
        private readonly SimpleButton btnConfirmar = new SimpleButton { Name = "btnConfirmar", Text = "&Confirmar" };
        private readonly SimpleButton btnFechar = new SimpleButton { Name = "btnFechar", Text = "&Sair" };

        public FormRotConferenciaBancaria()
        {
            Text = "Conferência Bancária";
            ClientSize = new Size(480, 110);
            StartPosition = FormStartPosition.CenterParent;
            edtMovimento.Properties.ReadOnly = true;
            Campo("Movimento : ", edtMovimento, 0, 360);
            Campo("Conferido em : ", edtDataConciliacao, 1, 120);
            btnConfirmar.SetBounds(300, 78, 80, 26);
            btnFechar.SetBounds(386, 78, 80, 26);
            btnConfirmar.Click += btnConfirmar_Click;
            btnFechar.Click += (s, e) => Close();
            Controls.Add(btnConfirmar);
            Controls.Add(btnFechar);
        }

        private void Campo(string rotulo, BaseEdit editor, int linha, int largura)
        {
            int y = 12 + linha * 26;
            Controls.Add(new LabelControl { Name = "lbl" + editor.Name, Text = rotulo, Location = new Point(12, y + 3) });
            editor.Location = new Point(100, y);
            editor.Size = new Size(largura, 20);
            editor.TabIndex = linha;
            Controls.Add(editor);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            edtMovimento.Text = string.Format("{0} | {1:dd/MM/yyyy} | {2} | {3:N2}", movBanco.Handle, movBanco.Data, movBanco.Documento, movBanco.Valor);
            edtDataConciliacao.EditValue = movBanco.DataConciliacao;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            new TesourariaBLL().SetarDataConferencia(movBanco.Handle, edtDataConciliacao.EditValue as DateTime?);
            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
            DialogResult = DialogResult.OK;
        }
    }
}
