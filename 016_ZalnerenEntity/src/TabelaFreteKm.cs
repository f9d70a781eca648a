using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Freight fee of one distance band (KmInicial to KmFinal, both inclusive); only active bands
    /// (Status) are used to price a delivery.
    /// </summary>
    [Serializable]
    public class TabelaFreteKm
    {
        public virtual int Handle { get; set; }
        public virtual decimal KmInicial { get; set; }
        public virtual decimal KmFinal { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual bool Status { get; set; }
        public virtual string Plataforma { get; set; }
    }
}
