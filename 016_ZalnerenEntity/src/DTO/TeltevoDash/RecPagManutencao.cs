/*
 * Holds one record keyed by HandleManutencao and HandleWeb, with a Sync flag and Baixa and Canc
 * fields. The Baixa and Canc dates are nullable, so null means no date, while the amounts default
 * to 0.
 */
using System;

namespace Zalneren.Entity.DTO.TeltevoDash
{
    public class RecPagManutencao
    {
        public int HandleManutencao { get; set; }
        public string Tipo { get; set; }
        public bool Sync { get; set; }
        public int HandleWeb { get; set; }
        public DateTime? BaixaData { get; set; }
        public decimal BaixaValor { get; set; }
        public int BanHandle { get; set; }
        public int BaixaFormaPagto { get; set; }
        public DateTime? CancData { get; set; }
        public string CancUsu { get; set; }
        public decimal CancValor { get; set; }
        public string CancMotivo { get; set; }
        public string Conta { get; set; }
    }
}
