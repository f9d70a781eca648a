using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of LoteEstoque (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesLoteEstoque").
    /// </summary>
    public class FormPesLoteEstoque : FormPes
    {
        /// <summary>
        /// The item whose stock lots are listed; null lists them all.
        /// </summary>
        public Itens _item;

        public FormPesLoteEstoque()
        {
            Key = "handle";
            Chave = "pesLoteEstoque";
            ClassForm = typeof(FormManLoteEstoque);
        }

        public override void BeforeLoadData()
        {
            Filter = _item != null ? "itehandle = " + _item.Handle : "";
        }
    }
}
