using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GPedidosPagto
    {
        public virtual int Handle { get; set; }
        public virtual Condicoes Condicoes { get; set; }
        public virtual DateTime? DataHora { get; set; }
        public virtual GPedidos GpeHandle { get; set; }
        public virtual int GpeHandleDestino { get; set; }
        public virtual int GppHandle { get; set; }
        public virtual int? NtaHandle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string PesCnpjCpf { get; set; }
        public virtual int? PesHandle { get; set; }
        public virtual int? PesHandleCC { get; set; }
        public virtual string PesNome { get; set; }
        public virtual int? QtdPessoas { get; set; }
        public virtual short Sequencia { get; set; }
        public virtual string TipoOperacao { get; set; }
        public virtual int? TnoHandle { get; set; }
        public virtual string Usuario { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorOutros { get; set; }
        public virtual decimal ValorPago { get; set; }
        public virtual decimal ValorProdutos { get; set; }
        public virtual decimal ValorTroco { get; set; }
    }
}
