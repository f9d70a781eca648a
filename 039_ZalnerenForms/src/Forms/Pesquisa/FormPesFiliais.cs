using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Filiais (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesFiliais").
    /// </summary>
    public class FormPesFiliais : FormPes
    {
        public FormPesFiliais()
        {
            Key = "handle";
            Chave = "pesFiliais";
            ClassForm = typeof(FormManFiliais);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.SigFiliais>((int)value);
        }
    }
}
