using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of PedidoItem (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesPedidoItem").
    /// </summary>
    public class FormPesPedidoItem : FormPes
    {
        public FormPesPedidoItem()
        {
            Key = "handle";
            Chave = "pesPedidoItem";
            ClassForm = typeof(FormManPedidoItem);
        }
    }
}
