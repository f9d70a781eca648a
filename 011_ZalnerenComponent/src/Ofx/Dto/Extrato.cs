using System;

namespace Zalneren.Component.Ofx.Dto
{
    /// <summary>
    /// One transaction of a bank statement (OFX file): its id, date, signed value (negative for
    /// debits) and the bank's text for it (the memo), as the bank reconciliation matches it
    /// against bank movements.
    /// </summary>
    public class Extrato
    {
        public string IdTransacao { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
        public string Historico { get; set; }
    }
}
