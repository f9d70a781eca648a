using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Vigência (período de preços) da pessoa, aberta pela aba de vigências de FormManPessoas.
    /// </summary>
    public class FormManPessoasVigencia : FormMan
    {
        public Pessoas pessoa { get; set; }

        private readonly BindingSource bsPessoasVigencia = new BindingSource();
        private readonly DateEdit edtDtInicial = new DateEdit();
        private readonly DateEdit edtDtFinal = new DateEdit();
        private readonly CheckEdit chkAtiva = new CheckEdit();

        public FormManPessoasVigencia()
        {
            Text = "Vigência da Pessoa";
            ClientSize = new Size(560, 100);
            Campo("Data Inicial :", edtDtInicial, "edtDtInicial", 100, 40);
            Campo("Data Final :", edtDtFinal, "edtDtFinal", 330, 40);
            chkAtiva.Name = "chkAtiva";
            chkAtiva.Properties.Caption = "Ativa";
            chkAtiva.Location = new Point(460, 40);
            Controls.Add(chkAtiva);

            bsPessoasVigencia.DataSource = new PessoasVigencia { Ativa = true };
            edtDtInicial.DataBindings.Add("EditValue", bsPessoasVigencia, "DtInicial");
            edtDtFinal.DataBindings.Add("EditValue", bsPessoasVigencia, "DtFinal");
            chkAtiva.DataBindings.Add("Checked", bsPessoasVigencia, "Ativa");
            dxValidationProvider.SetValidationRule(edtDtInicial, ValidationRuleDate);
            dxValidationProvider.SetValidationRule(edtDtFinal, ValidationRuleDate);
        }

        private void Campo(string texto, BaseEdit editor, string nome, int x, int y)
        {
            editor.Name = nome;
            editor.Location = new Point(x, y);
            editor.Size = new Size(110, 20);
            editor.StyleController = styleController;
            Controls.Add(new LabelControl { Text = texto, Location = new Point(x - 88, y + 3) });
            Controls.Add(editor);
        }

        protected override void LoadKey(object value)
        {
            bsPessoasVigencia.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasVigencia>((int)value);
        }

        protected override bool ValidateBeforeSave()
        {
            PessoasVigencia vigencia = bsPessoasVigencia.DataSource as PessoasVigencia;
            string mensagem = new PessoaVigenciaBLL().getValidaInclusaoPessoaVigencia(pessoa, vigencia.DtInicial, vigencia.DtFinal, vigencia.Handle);
            if (mensagem != "")
            {
                ControlMessage.ShowMessage(mensagem);
                return false;
            }
            return true;
        }

        protected override bool Save()
        {
            (bsPessoasVigencia.DataSource as PessoasVigencia).PesHandle = pessoa;
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasVigencia.DataSource);
            return true;
        }
    }
}
