using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Grupos5 (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesGrupos5").
    /// </summary>
    public class FormPesGrupos5 : FormPes
    {
        public FormPesGrupos5()
        {
            Key = "handle";
            Chave = "pesGrupos5";
            ClassForm = typeof(FormManGrupos5);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Grupos5>((int)value);
        }
    }
}
