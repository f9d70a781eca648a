using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Motorista (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesMotorista").
    /// </summary>
    public class FormPesMotorista : FormPes
    {
        public FormPesMotorista()
        {
            Key = "handle";
            Chave = "pesMotorista";
            ClassForm = typeof(FormManMotorista);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Pessoas>((int)value);
        }
    }
}
