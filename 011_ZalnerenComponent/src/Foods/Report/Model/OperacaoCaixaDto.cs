/*
 * Holds one cash operation's type text, observation and decimal amount.
 */
namespace Zalneren.Component.Foods.Report.Model
{
    public class OperacaoCaixaDto
    {
        public string Tipo { get; set; }
        public string Observacao { get; set; }
        public decimal Valor { get; set; }
    }
}
