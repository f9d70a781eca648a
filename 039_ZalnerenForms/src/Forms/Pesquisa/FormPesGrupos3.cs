using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Grupos3 (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesGrupos3").
    /// </summary>
    public class FormPesGrupos3 : FormPes
    {
        public FormPesGrupos3()
        {
            Key = "handle";
            Chave = "pesGrupos3";
            ClassForm = typeof(FormManGrupos3);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Grupos3>((int)value);
        }
    }
}
