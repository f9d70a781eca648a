using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Categorias (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesCategorias").
    /// </summary>
    public class FormPesCategorias : FormPes
    {
        public FormPesCategorias()
        {
            Key = "handle";
            Chave = "pesCategorias";
            ClassForm = typeof(FormManCategorias);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Categorias>((int)value);
        }
    }
}
