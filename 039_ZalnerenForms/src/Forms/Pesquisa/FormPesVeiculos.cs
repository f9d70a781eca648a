using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Veiculos (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesVeiculos").
    /// </summary>
    public class FormPesVeiculos : FormPes
    {
        /// <summary>
        /// Handle of the client whose vehicles are listed; zero lists them all.
        /// </summary>
        public int _handleCliente;

        public FormPesVeiculos()
        {
            Key = "handle";
            Chave = "pesVeiculos";
            ClassForm = typeof(FormManVeiculos);
        }

        public override void BeforeLoadData()
        {
            Filter = _handleCliente > 0 ? "handlecliente = " + _handleCliente : "";
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Veiculos>((int)value);
        }
    }
}
