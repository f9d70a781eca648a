using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Acumuladores (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesAcumuladores").
    /// </summary>
    public class FormPesAcumuladores : FormPes
    {
        public FormPesAcumuladores()
        {
            Key = "handle";
            Chave = "pesAcumuladores";
        }
    }
}
