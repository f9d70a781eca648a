/*
 * Payment-condition entity built on BaseEntity, holding installment count, rounding, entry,
 * discount, surcharge and commission settings plus a company link. Every property is virtual, so a
 * subclass or proxy can override it. The FormaPagamento object and the HandleFormaPagamento number
 * are separate properties, and nothing in this class keeps them in step.
 */
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class CondicaoPagamento : BaseEntity
    {
        public virtual bool Ativo { get; set; }
        public virtual bool AVista { get; set; }
        public virtual string CnpjEmpresa { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Boolean Divide { get; set; }
        public virtual FormaPagamento FormaPagamento { get; set; }
        public virtual Int32 HandleEmpresa { get; set; }
        public virtual string HandleExterno { get; set; }
        public virtual Int32 HandleFormaPagamento { get; set; }
        public virtual Int32 ParcelaArredondamento { get; set; }
        public virtual Int32 QuantidadeParcelas { get; set; }
        public virtual Double ValorAcrescimo { get; set; }
        public virtual Double PercentualEntrada { get; set; }
        public virtual Double PercentualDescontoPartida { get; set; }
        public virtual Double PercentualDescontoPermitido { get; set; }
        public virtual Double VariacaoComissao { get; set; }
    }
}
