using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PlugBotPedido
    {
        public virtual int Handle { get; set; }
        public virtual bool? AlteracaoPreco { get; set; }
        public virtual bool ClienteNovo { get; set; }
        public virtual Condicoes CondicaoPagamento { get; set; }
        public virtual DateTime? DataEntrega { get; set; }
        public virtual DateTime DataHora { get; set; }
        public virtual DateTime? DataRejeicao { get; set; }
        public virtual string DataStr { get; set; }
        public virtual FormaPagto FormaPagto { get; set; }
        public virtual long HandleWeb { get; set; }
        public virtual string HoraStr { get; set; }
        public virtual string MotivoRejeicao { get; set; }
        public virtual int Numero { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string OrigemPedido { get; set; }
        public virtual Pessoas Pessoa { get; set; }
        public virtual PessoasComplemento PessoaComplemento { get; set; }
        public virtual string PrazoPedido { get; set; }
        public virtual string Status { get; set; }
        public virtual Tabelas TabelaPreco { get; set; }
        public virtual Tipopedido TipoPedido { get; set; }
        public virtual decimal TotalPedido { get; set; }
        public virtual string UsuarioRejeicao { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorFrete { get; set; }
        public virtual Vendedores Vendedor { get; set; }
    }
}
