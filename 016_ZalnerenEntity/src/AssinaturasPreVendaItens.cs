using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class AssinaturasPreVendaItens
    {
        public virtual int Handle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual AssinaturasPreVenda ApvHandle { get; set; }
        public virtual bool Assinatura { get; set; }
        public virtual AssinaturasTipo AsstHandle { get; set; }
        public virtual bool Brinde { get; set; }
        public virtual decimal Desconto { get; set; }
        public virtual bool EnviarEdicaoInicial { get; set; }
        public virtual string IteDescricao { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual LoteEstoque LteHandle { get; set; }
        public virtual decimal PercComissao { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal SubTotal { get; set; }
        public virtual string TipoPreco { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
