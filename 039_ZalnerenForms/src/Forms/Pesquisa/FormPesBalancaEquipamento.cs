using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of BalancaEquipamento (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesBalancaEquipamento").
    /// </summary>
    public class FormPesBalancaEquipamento : FormPes
    {
        public FormPesBalancaEquipamento()
        {
            Key = "handle";
            Chave = "pesBalancaEquipamento";
        }
    }
}
