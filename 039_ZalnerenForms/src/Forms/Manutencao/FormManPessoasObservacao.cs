using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Observação datada da pessoa, aberta pela aba de observações de FormManPessoas.
    /// </summary>
    public class FormManPessoasObservacao : FormMan
    {
        public Pessoas pessoas { get; set; }

        private readonly BindingSource bsPessoasObs = new BindingSource();
        private readonly DateEdit edtData = new DateEdit();
        private readonly MemoEdit edtObservacao = new MemoEdit();

        public FormManPessoasObservacao()
        {
            Text = "Observação da Pessoa";
            ClientSize = new Size(500, 200);
            Campo("Data :", edtData, "edtData", 40, new Size(110, 20));
            Campo("Observação :", edtObservacao, "edtObservacao", 66, new Size(380, 90));

            // A new note is dated today.
            bsPessoasObs.DataSource = new PessoasObs { Data = DateTimeUtil.GetDataAtual() };
            edtData.DataBindings.Add("EditValue", bsPessoasObs, "Data");
            edtObservacao.DataBindings.Add("EditValue", bsPessoasObs, "Observacao");
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtObservacao, ValidationRuleNotEmpty);
        }

        private void Campo(string texto, BaseEdit editor, string nome, int y, Size tamanho)
        {
            editor.Name = nome;
            editor.Location = new Point(100, y);
            editor.Size = tamanho;
            editor.StyleController = styleController;
            Controls.Add(new LabelControl { Text = texto, Location = new Point(12, y + 3) });
            Controls.Add(editor);
        }

        protected override void LoadKey(object value)
        {
            bsPessoasObs.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasObs>((int)value);
        }

        protected override bool Save()
        {
            (bsPessoasObs.DataSource as PessoasObs).PesHandle = pessoas;
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasObs.DataSource);
            return true;
        }
    }
}
