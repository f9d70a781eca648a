using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasProdutos
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual bool AproveitaCofins { get; set; }
        public virtual bool AproveitaIcms { get; set; }
        public virtual bool AproveitaIcmsSub { get; set; }
        public virtual bool AproveitaIpi { get; set; }
        public virtual bool AproveitaPis { get; set; }
        public virtual int Cfop { get; set; }
        public virtual string CodigoItemFornecedor { get; set; }
        public virtual string Cofins { get; set; }
        public virtual decimal Fator { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual string Icms { get; set; }
        public virtual string Ipi { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual string OrigemIcms { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Pis { get; set; }
        public virtual int TipoFator { get; set; }
    }

    /// <summary>How a supplier link's factor converts the supplier's quantity (PessoasProdutos.TipoFator): 1 divides.</summary>
    public static class TipoFatorEnum
    {
        public const int Divisor = 1;
    }
}
