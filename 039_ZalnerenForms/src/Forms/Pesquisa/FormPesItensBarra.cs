using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of ItensBarra (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesItensBarra").
    /// </summary>
    public class FormPesItensBarra : FormPes
    {
        public FormPesItensBarra()
        {
            Key = "handle";
            Chave = "pesItensBarra";
            ClassForm = typeof(FormManItensBarra);
        }
    }
}
