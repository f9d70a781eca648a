using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FaturasHonoItens
    {
        public virtual int Handle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual bool Irrf { get; set; }
        public virtual bool Issqn { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual byte Abril { get; set; }
        public virtual byte Agosto { get; set; }
        public virtual bool AplicarReajuste { get; set; }
        public virtual DateTime? DataCancelamento { get; set; }
        public virtual DateTime? DataF { get; set; }
        public virtual DateTime? DataI { get; set; }
        public virtual DateTime? DataVenda { get; set; }
        public virtual string DescLonga1 { get; set; }
        public virtual string DescLonga2 { get; set; }
        public virtual string DescLonga3 { get; set; }
        public virtual string DescLonga4 { get; set; }
        public virtual string DescLonga5 { get; set; }
        public virtual string DescLonga6 { get; set; }
        public virtual byte Dezembro { get; set; }
        public virtual FaturasHono FathHandle { get; set; }
        public virtual byte Fevereiro { get; set; }
        public virtual CupomDesconto HandleCupom { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Indices IndHandle { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual byte Janeiro { get; set; }
        public virtual byte Julho { get; set; }
        public virtual byte Junho { get; set; }
        public virtual byte Maio { get; set; }
        public virtual byte Marco { get; set; }
        public virtual MotivoCancelamento McanHandle { get; set; }
        public virtual byte Novembro { get; set; }
        public virtual byte Outubro { get; set; }
        public virtual DateTime? ProxReajuste { get; set; }
        public virtual int Quantidade { get; set; }
        public virtual byte Setembro { get; set; }
        public virtual string UsuCanc { get; set; }
        public virtual decimal ValorUnitario { get; set; }
    }
}
