using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of ItensBarra (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesItensBarra").
    /// </summary>
    public class FormPesItensBarra : FormPes
    {
        /// <summary>
        /// The item whose bar codes are listed; null lists them all.
        /// </summary>
        public Itens _item;

        public FormPesItensBarra()
        {
            Key = "handle";
            Chave = "pesItensBarra";
            ClassForm = typeof(FormManItensBarra);
        }

        public override void BeforeLoadData()
        {
            Filter = _item != null ? "handleitem = " + _item.Handle : "";
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.ItensBarra>((int)value);
        }
    }
}
