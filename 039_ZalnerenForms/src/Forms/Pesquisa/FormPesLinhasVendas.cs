using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of LinhasVendas (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesLinhasVendas").
    /// </summary>
    public class FormPesLinhasVendas : FormPes
    {
        public FormPesLinhasVendas()
        {
            Key = "handle";
            Chave = "pesLinhasVendas";
        }
    }
}
