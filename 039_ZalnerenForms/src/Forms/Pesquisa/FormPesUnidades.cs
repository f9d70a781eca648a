using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Unidades (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesUnidades").
    /// </summary>
    public class FormPesUnidades : FormPes
    {
        public FormPesUnidades()
        {
            Key = "handle";
            Chave = "pesUnidades";
        }
    }
}
