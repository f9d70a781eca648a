using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Logradouros (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesLogradouros").
    /// </summary>
    public class FormPesLogradouros : FormPes
    {
        public FormPesLogradouros()
        {
            Key = "handle";
            Chave = "pesLogradouros";
        }
    }
}
