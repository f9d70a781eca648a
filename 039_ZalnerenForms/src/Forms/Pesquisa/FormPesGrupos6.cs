using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Grupos6 (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesGrupos6").
    /// </summary>
    public class FormPesGrupos6 : FormPes
    {
        public FormPesGrupos6()
        {
            Key = "handle";
            Chave = "pesGrupos6";
            ClassForm = typeof(FormManGrupos6);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Grupos6>((int)value);
        }
    }
}
