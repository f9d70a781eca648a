/*
 * Holds one installment row of a note, keyed by NtaHandle; Parcela is a byte, so installment
 * numbers range 0 to 255.
 */
using System;

namespace Zalneren.Componente.eDoc.Dto
{
    public class NotaParcela
    {
        public NotaParcela()
        {

        }

        public int NtaHandle { get; set; }
        public string Documento { get; set; }
        public byte Parcela { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal Valor { get; set; }
 
        public string  NFCE_YA02_tPag { get; set; }

    }
}
