/*
 * One product exception line with a decimal quantity, an integer count and an amount.
 */
namespace Zalneren.Component.Foods.Report.Model
{
    public class VendaProdutoExcecao
    {
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public int QtdCount { get; set; }
        public decimal Valor { get; set; }

    }
}
