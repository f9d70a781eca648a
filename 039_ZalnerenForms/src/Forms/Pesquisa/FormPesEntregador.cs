using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Entregador (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesEntregador").
    /// </summary>
    public class FormPesEntregador : FormPes
    {
        public FormPesEntregador()
        {
            Key = "handle";
            Chave = "pesEntregador";
            ClassForm = typeof(FormManEntregador);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Entregador>((int)value);
        }
    }
}
