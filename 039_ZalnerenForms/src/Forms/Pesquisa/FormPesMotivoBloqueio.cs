using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of MotivoBloqueio (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesMotivoBloqueio").
    /// </summary>
    public class FormPesMotivoBloqueio : FormPes
    {
        public FormPesMotivoBloqueio()
        {
            Key = "handle";
            Chave = "pesMotivoBloqueio";
            ClassForm = typeof(FormManMotivoBloqueio);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.MotivoBloqueio>((int)value);
        }
    }
}
