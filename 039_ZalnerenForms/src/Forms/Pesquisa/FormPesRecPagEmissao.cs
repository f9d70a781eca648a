using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of RecPagEmissao (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesRecPagEmissao").
    /// Opened from the financial search, it lists the slips issued for one document (_handleRecPag).
    /// </summary>
    public class FormPesRecPagEmissao : FormPes
    {
        public int _handleRecPag = 0;

        public FormPesRecPagEmissao()
        {
            Key = "handle";
            Chave = "pesRecPagEmissao";
        }

        public override void BeforeLoadData()
        {
            Filter = _handleRecPag > 0 ? "R_P_HANDLE = " + _handleRecPag.ToString() : "";
        }
    }
}
