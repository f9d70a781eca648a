using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of FichaTecnica (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesFichaTecnica").
    /// </summary>
    public class FormPesFichaTecnica : FormPes
    {
        /// <summary>
        /// The finished product whose technical sheet is listed; null lists every sheet.
        /// </summary>
        public Itens _itemPA;

        public FormPesFichaTecnica()
        {
            Key = "handle";
            Chave = "pesFichaTecnica";
            ClassForm = typeof(FormManFichaTecnica);
        }

        public override void BeforeLoadData()
        {
            Filter = _itemPA != null ? "itehandlepa = " + _itemPA.Handle : "";
        }
    }
}
