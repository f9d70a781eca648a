using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Grupos1 (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesGrupos1").
    /// </summary>
    public class FormPesGrupos1 : FormPes
    {
        public FormPesGrupos1()
        {
            Key = "handle";
            Chave = "pesGrupos1";
            ClassForm = typeof(FormManGrupos1);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Grupos1>((int)value);
        }
    }
}
