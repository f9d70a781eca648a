using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of PessoaComplemento (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesPessoaComplemento").
    /// </summary>
    public class FormPesPessoaComplemento : FormPes
    {
        public FormPesPessoaComplemento()
        {
            Key = "handle";
            Chave = "pesPessoaComplemento";
        }
    }
}
