using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of ItensExcecoes (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesItensExcecoes").
    /// </summary>
    public class FormPesItensExcecoes : FormPes
    {
        public FormPesItensExcecoes()
        {
            Key = "handle";
            Chave = "pesItensExcecoes";
            ClassForm = typeof(FormManItensExcecoes);
        }
    }
}
