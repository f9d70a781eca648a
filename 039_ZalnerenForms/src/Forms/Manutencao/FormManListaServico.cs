using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de um item da lista de serviços (código, descrição e alíquota), aberta pela
    /// pesquisa FormPesListaServicos.
    /// </summary>
    public class FormManListaServico : FormMan
    {
        private readonly BindingSource bsItemListaServico = new BindingSource();
        private readonly TextEdit edtCodigo = new TextEdit { Name = "edtCodigo" };
        private readonly TextEdit edtDescricao = new TextEdit { Name = "edtDescricao" };
        private readonly SpinEdit edtAliquota = new SpinEdit { Name = "edtAliquota" };

        public FormManListaServico()
        {
            Text = "Lista de Itens Serviços";
            ClientSize = new Size(440, 162);
            Campo("Código : ", edtCodigo, 0, 100);
            Campo("Descrição : ", edtDescricao, 1, 320);
            Campo("Alíquota : ", edtAliquota, 2, 100);

            bsItemListaServico.DataSource = new ItemListaServico();
            edtCodigo.DataBindings.Add("EditValue", bsItemListaServico, "Codigo");
            edtDescricao.DataBindings.Add("EditValue", bsItemListaServico, "Descricao");
            edtAliquota.DataBindings.Add("EditValue", bsItemListaServico, "Aliquota");
            // Codigo_Descricao, the text lookups show, trims the description, so it may not be empty.
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsItemListaServico.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ItemListaServico>((int)value);
        }

        protected override bool Save()
        {
            ItemListaServico item = bsItemListaServico.DataSource as ItemListaServico;
            Gravar(item, "ItemListaServico", r => r.Handle, (r, h) => r.Handle = h);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsItemListaServico.DataSource as ItemListaServico).Handle;
        }
    }
}
