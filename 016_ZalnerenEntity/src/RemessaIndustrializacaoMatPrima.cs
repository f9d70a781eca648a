using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RemessaIndustrializacaoMatPrima
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AlteracaoDataHora { get; set; }
        public virtual string AlteracaoUsuario { get; set; }
        public virtual DateTime InclusaoDataHora { get; set; }
        public virtual string InclusaoUsuario { get; set; }
        public virtual Itens MatPrima { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual RemessaIndustrializacao RemessaIndustrializacao { get; set; }
        public virtual string StatusMapeamento { get; set; }
        public virtual string TipoProduto { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal ValorUnitario { get; set; }
    }
}
