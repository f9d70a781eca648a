/*
 * Holds one operation record with its Caixa, date and time, operator, total value and observation,
 * and no logic.
 */
using System;

namespace Zalneren.Component.Foods.Report.Model
{
    public class ProtocoloCaixa
    {
        public string Operacao { get; set; }

        public string Caixa { get; set; }

        public DateTime DataHora { get; set; }

        public string Operador { get; set; }

        public decimal ValorTotal { get; set; }

        public string Observacao { get; set; }
    }
}
