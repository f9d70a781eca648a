using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OsItens
    {
        public virtual int Handle { get; set; }
        public virtual string AutorizadorDesconto { get; set; }
        public virtual DateTime? DataFinanceiro { get; set; }
        public virtual string DescricaoItem { get; set; }
        public virtual string Documento { get; set; }
        public virtual bool Financeiro { get; set; }
        public virtual bool Garantia { get; set; }
        public virtual Itens HandleItem { get; set; }
        public virtual Os HandleOs { get; set; }
        public virtual Pessoas HandlePessoaFornecedor { get; set; }
        public virtual Pessoas HandlePessoaMecanico { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual bool PecaDoCliente { get; set; }
        public virtual string PrecoItem { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal RatAcrescimo { get; set; }
        public virtual decimal RatDesconto { get; set; }
        public virtual bool ServicoExterno { get; set; }
        public virtual string TipoItem { get; set; }
        public virtual decimal ValorCalculado { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual decimal ValorUnitario { get; set; }
        public virtual decimal PercentDesconto { get; set; }
        public virtual decimal ValorTerceiro { get; set; }
    }
}
