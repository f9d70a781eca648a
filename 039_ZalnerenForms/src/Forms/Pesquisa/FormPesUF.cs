using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of UF (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesUF").
    /// </summary>
    public class FormPesUF : FormPes
    {
        public FormPesUF()
        {
            Key = "handle";
            Chave = "pesUF";
            ClassForm = typeof(FormManUF);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Uf>((int)value);
        }
    }
}
