/*
 * A payment entry holding the payment method's handle and description and the amount paid.
 */
namespace Zalneren.Pdv.Dto {

    public class PagamentoDto { 
        public int HandleFormaPagto{ get; set; }
        public string FormaPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
