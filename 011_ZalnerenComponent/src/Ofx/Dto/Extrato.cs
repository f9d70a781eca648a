using System;

namespace Zalneren.Component.Ofx.Dto
{
    /// <summary>
    /// One transaction of a bank statement (OFX file): its id, date and signed value (negative for
    /// debits), as the bank reconciliation matches it against bank movements.
    /// </summary>
    public class Extrato
    {
        public string IdTransacao { get; set; }
        public DateTime? Data { get; set; }
        public decimal Valor { get; set; }
    }
}
