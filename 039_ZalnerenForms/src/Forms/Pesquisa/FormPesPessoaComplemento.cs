using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of PessoaComplemento (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesPessoaComplemento").
    /// </summary>
    public class FormPesPessoaComplemento : FormPes
    {
        /// <summary>
        /// Handle of the person whose complements are listed; empty lists them all.
        /// </summary>
        public string handlePessoa { get; set; }

        public FormPesPessoaComplemento()
        {
            Key = "handle";
            Chave = "pesPessoaComplemento";
        }

        public override void BeforeLoadData()
        {
            int handle;
            Filter = int.TryParse(handlePessoa, out handle) ? "PES_HANDLE = " + handle : "";
        }
    }
}
