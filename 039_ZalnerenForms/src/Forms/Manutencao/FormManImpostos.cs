using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de impostos (sigla e descrição), aberta pela pesquisa FormPesImpostos.
    /// </summary>
    public class FormManImpostos : FormMan
    {
        private readonly BindingSource bsImpostos = new BindingSource();
        private readonly TextEdit edtSigla = new TextEdit { Name = "edtSigla" };
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManImpostos()
        {
            Text = "Impostos";
            ClientSize = new Size(440, 136);
            Campo("Sigla : ", edtSigla, 0, 100);
            Campo("Descrição : ", edtDescricao, 1, 300);

            bsImpostos.DataSource = new Impostos();
            edtSigla.DataBindings.Add("EditValue", bsImpostos, "SiglaImposto");
            edtDescricao.DataBindings.Add("EditValue", bsImpostos, "DescricaoImposto");
            // The sign is what lookups show (Handle_SiglaImposto), so it may not stay empty.
            dxValidationProvider.SetValidationRule(edtSigla, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsImpostos.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Impostos>((int)value);
        }

        protected override bool Save()
        {
            Impostos imposto = bsImpostos.DataSource as Impostos;
            Gravar(imposto, "Impostos", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsImpostos.DataSource as Impostos).Handle;
        }
    }
}
