/*
 * Holds one payment line of a sale: payment method handle, name and amount.
 */
namespace Zalneren.Forms.Forms.Foods.Framework.Dto
{
    public class PagamentoDto
    {
        public int HandleFormaPagto { get; set; }
        public string FormaPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
