using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of MotivoCancelamento (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesMotivoCancelamento").
    /// </summary>
    public class FormPesMotivoCancelamento : FormPes
    {
        public FormPesMotivoCancelamento()
        {
            Key = "handle";
            Chave = "pesMotivoCancelamento";
            ClassForm = typeof(FormManMotivoCancelamento);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.MotivoCancelamento>((int)value);
        }
    }
}
