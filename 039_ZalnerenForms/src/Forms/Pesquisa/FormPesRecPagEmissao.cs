using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of RecPagEmissao (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesRecPagEmissao").
    /// </summary>
    public class FormPesRecPagEmissao : FormPes
    {
        public FormPesRecPagEmissao()
        {
            Key = "handle";
            Chave = "pesRecPagEmissao";
        }
    }
}
