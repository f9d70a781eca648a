using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Acrescimos (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesAcrescimos").
    /// </summary>
    public class FormPesAcrescimos : FormPes
    {
        public FormPesAcrescimos()
        {
            Key = "handle";
            Chave = "pesAcrescimos";
        }
    }
}
