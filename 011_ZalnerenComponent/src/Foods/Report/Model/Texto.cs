/*
 * Pairs a quantity with a description text for the item lists.
 */
namespace Zalneren.Component.Foods.Report.Model
{
    public class Texto
    {
        public decimal Quantidade { get; set; }
        public string Descricao { get; set; }
    }
}
