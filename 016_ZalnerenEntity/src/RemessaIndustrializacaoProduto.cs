using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RemessaIndustrializacaoProduto
    {
        public virtual int Handle { get; set; }
        public virtual DateTime InclusaoDataHora { get; set; }
        public virtual string InclusaoUsuario { get; set; }
        public virtual string ObservacaoNFe { get; set; }
        public virtual Itens Produto { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual RemessaIndustrializacao RemessaIndustrializacao { get; set; }
        public virtual string TipoProduto { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal ValorUnitario { get; set; }
    }
}
