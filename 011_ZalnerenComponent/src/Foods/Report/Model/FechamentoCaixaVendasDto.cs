/*
 * One sales line of a cash-closing report; Numero is text and there is no date.
 */
namespace Zalneren.Component.Foods.Report.Model
{
    public class FechamentoCaixaVendasDto
    {
        public string Descricao { get; set; }
        public string FormaPagamento { get; set; }
        public string Parcela { get; set; }
        public decimal Valor { get; set; }
        public string Numero { get; set; }
    }
}
