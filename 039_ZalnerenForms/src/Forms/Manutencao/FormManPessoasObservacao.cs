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
        private readonly DateEdit edtData = new DateEdit { Name = "edtData" };
        private readonly MemoEdit edtObservacao = new MemoEdit { Name = "edtObservacao" };

        public FormManPessoasObservacao()
        {
            Text = "Observação da Pessoa";
            ClientSize = new Size(500, 200);
            Campo("Data :", edtData, 0, 110);
            Campo("Observação :", edtObservacao, 1, 380);
            edtObservacao.Height = 90;

            // A new note is dated today.
            bsPessoasObs.DataSource = new PessoasObs { Data = DateTimeUtil.GetDataAtual() };
            edtData.DataBindings.Add("EditValue", bsPessoasObs, "Data");
            edtObservacao.DataBindings.Add("EditValue", bsPessoasObs, "Observacao");
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtObservacao, ValidationRuleNotEmpty);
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
