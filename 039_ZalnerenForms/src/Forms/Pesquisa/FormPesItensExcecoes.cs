using System;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of ItensExcecoes (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesItensExcecoes").
    /// Opened from an item (FormPesItens), it lists and maintains that item's exceptions, as
    /// FormPesItensGrupoExcecao does for the item's exception groups.
    /// </summary>
    public class FormPesItensExcecoes : FormPes
    {
        public Itens _itens { get; set; }

        public FormPesItensExcecoes()
        {
            Key = "handle";
            Chave = "pesItensExcecoes";
            ClassForm = typeof(FormManItensExcecoes);
        }

        public override void BeforeLoadData()
        {
            Filter = "";
            if (_itens != null)
                Filter = "Grupos2Excecoes.ITE_HANDLE = " + _itens.Handle.ToString();
        }

        protected override bool Insert()
        {
            return ChamarManutencao(null, OperationForm.Insert);
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            handleManutencao = value;
            return ChamarManutencao(value, op);
        }

        private bool ChamarManutencao(object value, OperationForm op)
        {
            try
            {
                using (FormManItensExcecoes frm = new FormManItensExcecoes { itens = _itens })
                {
                    if (value != null)
                        frm.KeyValue = value;
                    frm.Source = this;
                    frm.Operation = op;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.KeyValue != null)
                            handleManutencao = frm.KeyValue;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                TratarExcecao.Executar(ex);
            }
            return false;
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.GruposBLL().ExcluirGrupos2Excecoes((int)value);
        }
    }
}
