using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Inventario
    {
        public virtual int Handle { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual string Descricao { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int Gr1Handle { get; set; }
        public virtual string Gr1Nome { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual LoteInventario LotinvHandle { get; set; }
        public virtual string PertenceBlocoK280 { get; set; }
        public virtual decimal PesoBruto { get; set; }
        public virtual decimal PesoLiquido { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual int QuantidadeAjustada { get; set; }
        public virtual string Usuario { get; set; }
        public virtual decimal VlrTotal { get; set; }
        public virtual decimal VlrUnitario { get; set; }
    }
}
