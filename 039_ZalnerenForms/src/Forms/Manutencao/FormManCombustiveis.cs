using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de combustíveis (de veículos), aberta pela pesquisa FormPesCombustiveis.
    /// </summary>
    public class FormManCombustiveis : FormMan
    {
        private readonly BindingSource bsCombustiveis = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };

        public FormManCombustiveis()
        {
            Text = "Combustíveis";
            ClientSize = new Size(440, 110);
            Campo("Descrição : ", edtDescricao, 0, 300);

            bsCombustiveis.DataSource = new Combustiveis();
            edtDescricao.DataBindings.Add("EditValue", bsCombustiveis, "Descricao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsCombustiveis.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Combustiveis>((int)value);
        }

        protected override bool Save()
        {
            Combustiveis registro = bsCombustiveis.DataSource as Combustiveis;
            Gravar(registro, "Combustiveis", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsCombustiveis.DataSource as Combustiveis).Handle;
        }
    }
}
