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

        public v_CTe_Nota_Imposto(string iteTribSn, string iteTrib, int icmsOutraUF, int enviarPartilhaIcms, decimal partilhaValorBaseUfDestino, decimal partilhaPercFcpUfDestino, decimal partilhaAliqInternaUfDestino, decimal partilhaAliqInterestadual, decimal partilhaPercUfDestino, decimal partilhaValorFcpUfDestino, decimal partilhaValorUfDestino, decimal partilhaValorUfOrigem, decimal icmsBase, decimal icmsAliq, decimal icmsValor, decimal percRedBaseCalculo, decimal icmsStBase, decimal icmsStValor, decimal icmsStAliq)
        {
            this.IteTribSn = iteTribSn;
            this.IteTrib = iteTrib;
            this.IcmsOutraUF = icmsOutraUF;
            this.EnviarPartilhaIcms = enviarPartilhaIcms;
            this.PartilhaValorBaseUfDestino = partilhaValorBaseUfDestino;
            this.PartilhaPercFcpUfDestino = partilhaPercFcpUfDestino;
            this.PartilhaAliqInternaUfDestino = partilhaAliqInternaUfDestino;
            this.PartilhaAliqInterestadual = partilhaAliqInterestadual;
            this.PartilhaPercUfDestino = partilhaPercUfDestino;
            this.PartilhaValorFcpUfDestino = partilhaValorFcpUfDestino;
            this.PartilhaValorUfDestino = partilhaValorUfDestino;
            this.PartilhaValorUfOrigem = partilhaValorUfOrigem;
            this.IcmsBase = icmsBase;
            this.IcmsAliq = icmsAliq;
            this.IcmsValor = icmsValor;
            this.PercRedBaseCalculo = percRedBaseCalculo;
            this.IcmsStBase = icmsStBase;
            this.IcmsStValor = icmsStValor;
            this.IcmsStAliq = icmsStAliq;
        }
    }
}
