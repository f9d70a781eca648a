using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Servicos (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesServicos").
    /// </summary>
    public class FormPesServicos : FormPes
    {
        public FormPesServicos()
        {
            Key = "handle";
            Chave = "pesServicos";
        }
    }
}
