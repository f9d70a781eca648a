using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TributacaoFormula
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string CodigoEnquadramentoLegalIPIContrib { get; set; }
        public virtual string CodigoEnquadramentoLegalIPINaoContrib { get; set; }
        public virtual string ContribCofinsAliq { get; set; }
        public virtual string ContribCofinsBase { get; set; }
        public virtual string ContribCofinsConsidAcrescimo { get; set; }
        public virtual string ContribCofinsConsidDescNota { get; set; }
        public virtual string ContribCofinsConsidFrete { get; set; }
        public virtual string ContribCofinsConsidSeguro { get; set; }
        public virtual string ContribCofinsCst { get; set; }
        public virtual string ContribCofinsDeduzIcms { get; set; }
        public virtual string ContribIcmsSubstModBC { get; set; }
        public virtual string ContribPisAliq { get; set; }
        public virtual string ContribPisBase { get; set; }
        public virtual string ContribPisConsidAcrescimo { get; set; }
        public virtual string ContribPisConsidDescNota { get; set; }
        public virtual string ContribPisConsidFrete { get; set; }
        public virtual string ContribPisConsidSeguro { get; set; }
        public virtual string ContribPisCst { get; set; }
        public virtual string ContribPisDeduzIcms { get; set; }
        public virtual int Contrib_motDesICMS { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string NContribCofinsDeduzIcms { get; set; }
        public virtual string NContribPisDeduzIcms { get; set; }
        public virtual string NcontribCofinsAliq { get; set; }
        public virtual string NcontribCofinsBase { get; set; }
        public virtual string NcontribCofinsConsidAcrescimo { get; set; }
        public virtual string NcontribCofinsConsidDescNota { get; set; }
        public virtual string NcontribCofinsConsidFrete { get; set; }
        public virtual string NcontribCofinsConsidSeguro { get; set; }
        public virtual string NcontribCofinsCst { get; set; }
        public virtual string NcontribIcmsSubstModBC { get; set; }
        public virtual bool NcontribIcmsSubstTrib { get; set; }
        public virtual string NcontribPisAliq { get; set; }
        public virtual string NcontribPisBase { get; set; }
        public virtual string NcontribPisConsidAcrescimo { get; set; }
        public virtual string NcontribPisConsidDescNota { get; set; }
        public virtual string NcontribPisConsidFrete { get; set; }
        public virtual string NcontribPisConsidSeguro { get; set; }
        public virtual string NcontribPisCst { get; set; }
        public virtual int Ncontrib_motDesICMS { get; set; }
        public virtual string SimplesCofinsCst { get; set; }
        public virtual string SimplesPisCst { get; set; }
    }
}
