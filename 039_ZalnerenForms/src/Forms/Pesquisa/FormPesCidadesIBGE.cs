using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of CidadesIBGE (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesCidadesIBGE").
    /// </summary>
    public class FormPesCidadesIBGE : FormPes
    {
        public FormPesCidadesIBGE()
        {
            Key = "handle";
            Chave = "pesCidadesIBGE";
        }
    }
}
