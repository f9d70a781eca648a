using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Order received from a web/mobile channel or an integration, kept until it becomes a GPedidos.
    /// </summary>
    [Serializable]
    public class WebPedido : IWebPedido
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime? DataCancelamento { get; set; }
        public virtual string FilCnpj { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int GpeHandle { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual string MotivoCancelamento { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string OrigemIntegracao { get; set; }
        public virtual int PesHandle { get; set; }
        public virtual int Sincronizado { get; set; }
        public virtual string Status { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual int VenHandle { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual string DadosJson { get; set; }
        public virtual DateTime DataEntrega { get; set; }
        public virtual bool EmitirNfce { get; set; }
        public virtual string EnderecoCompleto { get; set; }
        public virtual string IfoodId { get; set; }
        public virtual int Numero { get; set; }
        public virtual string OrigemIntegracaoId { get; set; }
        public virtual int PecHandle { get; set; }
        public virtual WebPessoaComplemento PecHandleWeb { get; set; }
        public virtual WebPessoa PesHandleWeb { get; set; }
        public virtual string Situacao { get; set; }
        public virtual int TpedHandle { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorFrete { get; set; }
        public virtual decimal ValorTroco { get; set; }
        public virtual bool ProblemaEndereco { get; set; }
        public virtual DateTime? DataFaturamento { get; set; }
        public virtual string StatusIntegracao { get; set; }
        public virtual int? HandleIntegracao { get; set; }
        public virtual int? TraHandle { get; set; }
        public virtual string DeliveryDiretoCodigo { get; set; }
        public virtual int PrevisaoMinutos { get; set; }
        public virtual string TipoEntrega { get; set; }
        public virtual string HorarioAgendamento { get; set; }
        public virtual string AcconDeliveryId { get; set; }
        public virtual CupomDesconto HandleCupom { get; set; }
        public virtual bool ProblemaExcecoes { get; set; }
        public virtual bool ProblemaItens { get; set; }
        public virtual bool ProblemaParcela { get; set; }
    }
}
