using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of LoteEstoque (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesLoteEstoque").
    /// </summary>
    public class FormPesLoteEstoque : FormPes
    {
        public FormPesLoteEstoque()
        {
            Key = "handle";
            Chave = "pesLoteEstoque";
            ClassForm = typeof(FormManLoteEstoque);
        }
    }
}
