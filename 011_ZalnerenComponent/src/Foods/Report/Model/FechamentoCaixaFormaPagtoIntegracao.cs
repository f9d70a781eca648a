/*
 * Holds an integration origin, a description and two decimal amounts for one payment entry.
 */
namespace Zalneren.Component.Foods.Report.Model
{
    public class FechamentoCaixaFormaPagtoIntegracao
    {
        public string OrigemIntegracao { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorDeduzidoTroco { get; set; }
    }
}
