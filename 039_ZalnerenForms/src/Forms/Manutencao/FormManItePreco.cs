using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Preço do item numa tabela de preços (tabela, fórmula, valor mínimo e preços 1 a 3: Itetabfor), aberto pela
    /// aba de preços de FormManItens / FormManItensFoods com o item em itens.
    /// </summary>
    public class FormManItePreco : FormMan
    {
        public Itens itens { get; set; }

        private readonly BindingSource bsItetabfor = new BindingSource();
        private readonly LookUpEdit lkpTabela = new LookUpEdit { Name = "lkpTabela" };
        private readonly LookUpEdit lkpFormula = new LookUpEdit { Name = "lkpFormula" };
        private readonly SpinEdit edtValorMinimo = new SpinEdit { Name = "edtValorMinimo" };
        private readonly SpinEdit edtValor11 = new SpinEdit { Name = "edtValor11" };
        private readonly SpinEdit edtValor21 = new SpinEdit { Name = "edtValor21" };
        private readonly SpinEdit edtValor31 = new SpinEdit { Name = "edtValor31" };

        public FormManItePreco()
        {
            Text = "Preço do Item";
            ClientSize = new Size(460, 240);
            Campo("Tabela :", lkpTabela, 0, 330);
            Campo("Fórmula :", lkpFormula, 1, 330);
            Campo("Valor Mínimo :", edtValorMinimo, 2, 100);
            Campo("Preço 1 :", edtValor11, 3, 100);
            Campo("Preço 2 :", edtValor21, 4, 100);
            Campo("Preço 3 :", edtValor31, 5, 100);
            foreach (SpinEdit edit in new[] { edtValorMinimo, edtValor11, edtValor21, edtValor31 })
            {
                edit.Properties.DisplayFormat.FormatString = "N2";
                edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }

            bsItetabfor.DataSource = new Itetabfor();
            lkpTabela.DataBindings.Add("EditValue", bsItetabfor, "TabHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpFormula.DataBindings.Add("EditValue", bsItetabfor, "ForHandle.Handle", true, DataSourceUpdateMode.Never);
            edtValorMinimo.DataBindings.Add("EditValue", bsItetabfor, "ValorMinimo");
            edtValor11.DataBindings.Add("EditValue", bsItetabfor, "Valor11");
            edtValor21.DataBindings.Add("EditValue", bsItetabfor, "Valor21");
            edtValor31.DataBindings.Add("EditValue", bsItetabfor, "Valor31");
            lkpTabela.SetDataSource(new EntityManagerBLL().ListOrderBy<Tabelas>("Descricao"), "Handle_Descricao", "Handle");
            lkpFormula.SetDataSource(new EntityManagerBLL().ListOrderBy<Formulas>("Descricao"), "Handle_Descricao", "Handle");
            lkpTabela.Validated += (s, e) => (bsItetabfor.DataSource as Itetabfor).TabHandle = lkpTabela.GetSelectedObject<Tabelas>();
            lkpFormula.Validated += (s, e) => (bsItetabfor.DataSource as Itetabfor).ForHandle = lkpFormula.GetSelectedObject<Formulas>();

            dxValidationProvider.SetValidationRule(lkpTabela, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpFormula, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsItetabfor.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Itetabfor>((int)value);
        }

        protected override bool Save()
        {
            Itetabfor itetabfor = bsItetabfor.DataSource as Itetabfor;
            if (itetabfor.Handle == 0)
            {
                itetabfor.IteHandle = itens;
                try
                {
                    itetabfor.Handle = new HandleBLL().GeraHandle("ITETABFOR", 1);
                    new EntityManagerBLL().InsertAutoTransaction(itetabfor);
                }
                catch (Exception)
                {
                    itetabfor.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(itetabfor, itetabfor.Handle);

            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            // The ordering platform gets the new price row, as it is told of a deleted one.
            RetornoDto retorno = new SyncIteTabFor().Executar(itetabfor);
            if (!retorno.IsValid)
                ControlMessage.ShowMessage(retorno.Message);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsItetabfor.DataSource as Itetabfor).Handle;
        }
    }
}
