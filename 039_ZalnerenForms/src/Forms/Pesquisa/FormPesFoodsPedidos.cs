using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of the Foods orders, opened from the order screens' menus. Grid, filters and columns come from its search definition (Pesquisa, key "pesFoodsPedidos").
    /// </summary>
    public class FormPesFoodsPedidos : FormPes
    {
        public FormPesFoodsPedidos()
        {
            Key = "handle";
            Chave = "pesFoodsPedidos";
        }
    }
}
