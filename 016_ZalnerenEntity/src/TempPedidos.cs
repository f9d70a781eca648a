using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TempPedidos
    {
        public virtual int Handle { get; set; }
        public virtual int? AgendamentoPedidoHandle { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual bool FoodsBalcao { get; set; }
        public virtual int? FoodsBalcaoSenha { get; set; }
        public virtual int? FoodsCartaoHandle { get; set; }
        public virtual bool FoodsDelivery { get; set; }
        public virtual int? FoodsMesaHandle { get; set; }
        public virtual int FoodsQtdPessoas { get; set; }
        public virtual string Frete { get; set; }
        public virtual int? GpeHandle { get; set; }
        public virtual CupomDesconto HandleCupom { get; set; }
        public virtual string HorarioAgendamento { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual string IdFoodyDelivery { get; set; }
        public virtual short? IndicadorPresenca { get; set; }
        public virtual Integracoes Integracao { get; set; }
        public virtual int? Numero { get; set; }
        public virtual string Observacao { get; set; }
        public virtual PessoasComplemento PecHandle { get; set; }
        public virtual bool PedidoParaViagem { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Preco { get; set; }
        public virtual int PrevisaoMinutos { get; set; }
        public virtual int StatusProducao { get; set; }
        public virtual Tipopedido TPedHandle { get; set; }
        public virtual int TnoHandle { get; set; }
        public virtual int? TraHandle { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorFrete { get; set; }
        public virtual decimal ValorOutros { get; set; }
        public virtual decimal ValorTroco { get; set; }
        public virtual Vendedores VenHandle { get; set; }
    }
}
