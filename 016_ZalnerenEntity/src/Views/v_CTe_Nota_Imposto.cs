using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_Imposto view (named query "v_CTe_Nota_Imposto"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_Imposto
    {
        public virtual string IteTribSn { get; set; }
        public virtual string IteTrib { get; set; }
        public virtual int IcmsOutraUF { get; set; }
        public virtual int EnviarPartilhaIcms { get; set; }
        public virtual decimal PartilhaValorBaseUfDestino { get; set; }
        public virtual decimal PartilhaPercFcpUfDestino { get; set; }
        public virtual decimal PartilhaAliqInternaUfDestino { get; set; }
        public virtual decimal PartilhaAliqInterestadual { get; set; }
        public virtual decimal PartilhaPercUfDestino { get; set; }
        public virtual decimal PartilhaValorFcpUfDestino { get; set; }
        public virtual decimal PartilhaValorUfDestino { get; set; }
        public virtual decimal PartilhaValorUfOrigem { get; set; }
        public virtual decimal IcmsBase { get; set; }
        public virtual decimal IcmsAliq { get; set; }
        public virtual decimal IcmsValor { get; set; }
        public virtual decimal PercRedBaseCalculo { get; set; }
        public virtual decimal IcmsStBase { get; set; }
        public virtual decimal IcmsStValor { get; set; }
        public virtual decimal IcmsStAliq { get; set; }
//MEMBERS
    }
}
