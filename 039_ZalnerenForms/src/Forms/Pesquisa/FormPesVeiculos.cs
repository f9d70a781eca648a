using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Veiculos (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesVeiculos").
    /// </summary>
    public class FormPesVeiculos : FormPes
    {
        public FormPesVeiculos()
        {
            Key = "handle";
            Chave = "pesVeiculos";
            ClassForm = typeof(FormManVeiculos);
        }
    }
}
