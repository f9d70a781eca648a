using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of CodigoCest (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesCodigoCest").
    /// </summary>
    public class FormPesCodigoCest : FormPes
    {
        public FormPesCodigoCest()
        {
            Key = "handle";
            Chave = "pesCodigoCest";
            ClassForm = typeof(FormManCodigoCest);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.CodigoCest>((int)value);
        }
    }
}
