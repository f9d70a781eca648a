using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class InclusaoItensPedido
    {
        public virtual int Handle { get; set; }
        public virtual string ExcecaoListaHandle { get; set; }
        public virtual Itens Item { get; set; }
        public virtual LoteEstoque Lote { get; set; }
        public virtual string Observacao { get; set; }
        public virtual decimal QuantidadeItem { get; set; }
        public virtual Vendedores Vendedor { get; set; }
    }
}
