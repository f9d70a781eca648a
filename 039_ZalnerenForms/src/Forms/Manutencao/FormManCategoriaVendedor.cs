using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de categorias de vendedor (descrição e percentual de comissão), aberta pela pesquisa
    /// FormPesCategoriaVendedor.
    /// </summary>
    public class FormManCategoriaVendedor : FormMan
    {
        private readonly BindingSource bsCategoriaVendedor = new BindingSource();
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };
        private readonly SpinEdit edtPercentualComissao = new SpinEdit { Name = "edtPercentualComissao" };

        public FormManCategoriaVendedor()
        {
            Text = "Categoria de Vendedor";
            ClientSize = new Size(440, 136);
            Campo("Descrição : ", edtDescricao, 0, 300);
            Campo("Comissão % : ", edtPercentualComissao, 1, 100);

            bsCategoriaVendedor.DataSource = new CategoriaVendedor();
            edtDescricao.DataBindings.Add("EditValue", bsCategoriaVendedor, "Descricao");
            edtPercentualComissao.DataBindings.Add("EditValue", bsCategoriaVendedor, "PercentualComissao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsCategoriaVendedor.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CategoriaVendedor>((int)value);
        }

        protected override bool Save()
        {
            CategoriaVendedor registro = bsCategoriaVendedor.DataSource as CategoriaVendedor;
            Gravar(registro, "CategoriaVendedor", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsCategoriaVendedor.DataSource as CategoriaVendedor).Handle;
        }
    }
}
