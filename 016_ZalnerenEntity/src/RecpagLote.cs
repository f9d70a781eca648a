using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RecpagLote
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string AutParte1 { get; set; }
        public virtual int AutParte2 { get; set; }
        public virtual Bancos BanHandle { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime? DataImpressaoCheque { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Numero { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Tipo { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual string Conta { get; set; }
        public virtual string HisComplemento { get; set; }
        public virtual decimal ValorDespCobranca { get; set; }
        public virtual string Situacao { get; set; }
        public virtual string ReciboNumero { get; set; }
        public virtual string ReciboAno { get; set; }
    }
}
