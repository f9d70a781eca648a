using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpnfeModelo
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual Bancos Bancos { get; set; }
        public virtual string Cfop { get; set; }
        public virtual string CfopSubst { get; set; }
        public virtual short Cofins { get; set; }
        public virtual string CstCofins { get; set; }
        public virtual string CstIcms { get; set; }
        public virtual string CstIcmsOrig { get; set; }
        public virtual string CstIpi { get; set; }
        public virtual string CstPis { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual short Icms { get; set; }
        public virtual short IcmsSubst { get; set; }
        public virtual short Ipi { get; set; }
        public virtual short Pis { get; set; }
        public virtual Portadores Portadores { get; set; }
        public virtual decimal Preco { get; set; }
        public virtual SigFiliais SigFiliais { get; set; }
        public virtual Tabelas Tabelas { get; set; }
        public virtual TipoDocumento TipoDocumento { get; set; }
        public virtual Tiponota Tiponota { get; set; }
    }
}
