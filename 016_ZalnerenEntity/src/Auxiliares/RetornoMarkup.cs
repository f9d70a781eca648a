/*
 * Carries cost, sale and margin as decimals; nothing here computes them.
 */
namespace Zalneren.Entity.Auxiliares
{
    public class RetornoMarkup
    {
        public decimal CustoValor { get; set; }
        public decimal VendaValor { get; set; }
        public decimal Margem { get; set; }

    }
}
