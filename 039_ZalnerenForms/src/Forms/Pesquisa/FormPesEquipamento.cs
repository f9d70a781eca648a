using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Equipamento (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesEquipamento").
    /// </summary>
    public class FormPesEquipamento : FormPes
    {
        public FormPesEquipamento()
        {
            Key = "handle";
            Chave = "pesEquipamento";
            ClassForm = typeof(FormManEquipamento);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Equipamento>((int)value);
        }
    }
}
