using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RemessaIndustrializacaoNotaBaixada
    {
        public virtual int Handle { get; set; }
        public virtual DateTime InclusaoDataHora { get; set; }
        public virtual string InclusaoUsuario { get; set; }
        public virtual ItensNota ItemNotaEntrada { get; set; }
        public virtual ItensNota ItemNotaSaida { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual RemessaIndustrializacaoMatPrima RemessaIndustrializacaoMatPrima { get; set; }
        public virtual decimal ValorUnitario { get; set; }
    }
}
