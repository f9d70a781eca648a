using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Impressoras (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesImpressoras").
    /// </summary>
    public class FormPesImpressoras : FormPes
    {
        public FormPesImpressoras()
        {
            Key = "handle";
            Chave = "pesImpressoras";
        }
    }
}
