using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of ItensImpressoras (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesItensImpressoras").
    /// </summary>
    public class FormPesItensImpressoras : FormPes
    {
        /// <summary>
        /// The item whose printers are listed; null lists them all.
        /// </summary>
        public Itens item;

        public FormPesItensImpressoras()
        {
            Key = "handle";
            Chave = "pesItensImpressoras";
            ClassForm = typeof(FormManItensImpressoras);
        }

        public override void BeforeLoadData()
        {
            Filter = item != null ? "ITEMHANDLE = " + item.Handle : "";
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.ItensImpressoras>((int)value);
        }
    }
}
