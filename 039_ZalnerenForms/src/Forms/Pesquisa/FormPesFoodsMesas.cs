using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of the tables (FoodsMesas) that the order screens pick a table from by its handle. Grid, filters and columns come from its search definition (Pesquisa, key "pesFoodsMesas").
    /// </summary>
    public class FormPesFoodsMesas : FormPes
    {
        public FormPesFoodsMesas()
        {
            Key = "handle";
            Chave = "pesFoodsMesas";
        }
    }
}
