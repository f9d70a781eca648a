using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of ItensDaPessoa (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesItensDaPessoa").
    /// </summary>
    public class FormPesItensDaPessoa : FormPes
    {
        /// <summary>
        /// The person whose items are listed; null lists them all.
        /// </summary>
        public Pessoas _pessoa;

        public FormPesItensDaPessoa()
        {
            Key = "handle";
            Chave = "pesItensDaPessoa";
        }

        public override void BeforeLoadData()
        {
            Filter = _pessoa != null ? "PES_HANDLE = " + _pessoa.Handle : "";
        }
    }
}
