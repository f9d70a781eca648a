using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de uma região de entrega da cidade (nome, valor do frete e filial que a atende),
    /// aberta por FormPesRegioesCidade com a cidade em _cidades.
    /// </summary>
    public class FormManRegioesCidade : FormMan
    {
        public Cidades _cidades;

        private readonly BindingSource bsRegioesCidade = new BindingSource();
        private readonly TextEdit edtNome = new TextEdit { Name = "edtNome" };
        private readonly SpinEdit edtValorFrete = new SpinEdit { Name = "edtValorFrete" };
        private readonly LookUpEdit lkpFilial = new LookUpEdit { Name = "lkpFilial" };

        public FormManRegioesCidade()
        {
            Text = "Região da Cidade";
            ClientSize = new Size(460, 162);
            Campo("Região :", edtNome, 0, 320);
            Campo("Valor Frete :", edtValorFrete, 1, 100);
            Campo("Filial :", lkpFilial, 2, 320);

            bsRegioesCidade.DataSource = new RegioesCidade();
            edtNome.Properties.MaxLength = 100;
            edtValorFrete.Properties.DisplayFormat.FormatString = "N2";
            edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtNome.DataBindings.Add("EditValue", bsRegioesCidade, "Nome");
            edtValorFrete.DataBindings.Add("EditValue", bsRegioesCidade, "ValorFrete");
            lkpFilial.DataBindings.Add("EditValue", bsRegioesCidade, "FilialHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpFilial.SetDataSource(new EntityManagerBLL().List<SigFiliais>(), "Nome", "Handle");
            lkpFilial.Validated += (s, e) => (bsRegioesCidade.DataSource as RegioesCidade).FilialHandle = lkpFilial.GetSelectedObject<SigFiliais>();

            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsRegioesCidade.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<RegioesCidade>((int)value);
        }

        protected override bool Save()
        {
            RegioesCidade regiao = bsRegioesCidade.DataSource as RegioesCidade;
            if (regiao.Handle == 0)
            {
                // A new region belongs to the city the search was opened for.
                regiao.CidHandle = _cidades;
                try
                {
                    regiao.Handle = new HandleBLL().GeraHandle("REGIOES_CIDADE", 1);
                    new EntityManagerBLL().InsertAutoTransaction(regiao);
                }
                catch (Exception)
                {
                    regiao.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(regiao, regiao.Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsRegioesCidade.DataSource as RegioesCidade).Handle;
        }
    }
}
