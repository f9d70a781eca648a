/*
 * One cash-closing statement line with payment text and amount; date and time are kept as two
 * separate DateTime values.
 */
using System;

namespace Zalneren.Component.Foods.Report.Model
{
    public class FechamentoCaixaExtratoDto
    {
        public string Descricao { get; set; }
        public string FormaPagamento { get; set; }
        public string Parcela { get; set; }
        public decimal Valor { get; set; }
        public string Complemento { get; set; }
        public DateTime Data { get; set; }
        public DateTime Hora { get; set; }
    }
}
