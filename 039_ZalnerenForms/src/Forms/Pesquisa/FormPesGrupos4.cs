using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Grupos4 (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesGrupos4").
    /// </summary>
    public class FormPesGrupos4 : FormPes
    {
        public FormPesGrupos4()
        {
            Key = "handle";
            Chave = "pesGrupos4";
            ClassForm = typeof(FormManGrupos4);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Grupos4>((int)value);
        }
    }
}
