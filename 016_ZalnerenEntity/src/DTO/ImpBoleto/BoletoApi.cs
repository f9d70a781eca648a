/*
 * Holds one boleto row with its handle, Selecionado text, DocVencimento, DocNossoNumero and
 * DocValor, and links it to its BoletoDTO info and CedenteDTO settings.
 */
using System;

namespace Zalneren.Entity.DTO.ImpBoleto
{
    public class BoletoApi
    {
        public int Handle { get; set; }

        public string Selecionado { get; set; }

        public DateTime DocVencimento { get; set; }

        public string DocNossoNumero { get; set; }

        public decimal DocValor { get; set; }

        public BoletoDTO Info { get; set; }

        public CedenteDTO Cedente { get; set; }

        public BoletoApi() { }
    }
}
