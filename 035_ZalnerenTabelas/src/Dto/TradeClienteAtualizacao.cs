/*
 * Holds one client update event keyed by CNPJ: old and new version text, start and end times,
 * total time, update date and user, with every member virtual so a subclass or proxy can override
 * it.
 */
using System;

namespace Zalneren.Tabelas.Dto
{
    public class TradeClienteAtualizacao
    {
        public virtual int HandleS { get; set; }
        public virtual string Cnpj { get; set; }
        public virtual string VersaoAtualizada { get; set; }
        public virtual string VersaoAnterior { get; set; }
        public virtual DateTime HoraInicial { get; set; }
        public virtual DateTime HoraFinal { get; set; }
        public virtual DateTime TempoTotal { get; set; }
        public virtual DateTime DataAtualizacao { get; set; }
        public virtual string Usuario { get; set; }
    }
}
