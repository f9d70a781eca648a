using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Imported NF-e record (ImpnfeImposto): filled from an NF-e XML by Zalneren.EDoc and stored by
    /// ImportacaoNFeBLL, which copies it by property name from Zalneren.Componentes.eDoc.Dto.ImpnfeImposto.
    /// </summary>
    [Serializable]
    public class ImpnfeImposto
    {
        public virtual int Handle { get; set; }
        public virtual Impnfe Impnfe { get; set; }
        public virtual int NItem { get; set; }
        public virtual string IcmsCst { get; set; }
        public virtual int IcmsModbc { get; set; }
        public virtual int IcmsOrig { get; set; }
        public virtual decimal IcmsPicms { get; set; }
        public virtual decimal IcmsVbc { get; set; }
        public virtual decimal IcmsVicms { get; set; }
        public virtual decimal IcmsVbcst { get; set; }
        public virtual decimal IcmsPicmsst { get; set; }
        public virtual decimal IcmsVicmsst { get; set; }
        public virtual decimal IcmsPRedbc { get; set; }
        public virtual string PisCst { get; set; }
        public virtual decimal PisPpis { get; set; }
        public virtual decimal PisVbc { get; set; }
        public virtual decimal PisVpis { get; set; }
        public virtual string CofinsCst { get; set; }
        public virtual decimal CofinsPcofins { get; set; }
        public virtual decimal CofinsVbc { get; set; }
        public virtual decimal CofinsVcofins { get; set; }
        public virtual string IpiCst { get; set; }
        public virtual decimal IpiPipi { get; set; }
        public virtual decimal IpiVbc { get; set; }
        public virtual decimal IpiVipi { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual decimal IcmsPmvast { get; set; }
        public virtual decimal IcmsPCredsn { get; set; }
        public virtual decimal IcmsVCredicmssn { get; set; }
        public virtual decimal PartilhaVbcufDest { get; set; }
        public virtual decimal PartilhaPfcpufDest { get; set; }
        public virtual decimal PartilhaPicmsufDest { get; set; }
        public virtual decimal PartilhaPicmsInter { get; set; }
        public virtual decimal PartilhaPicmsInterPart { get; set; }
        public virtual decimal PartilhaVfcpufDest { get; set; }
        public virtual decimal PartilhaVicmsufDest { get; set; }
        public virtual decimal PartilhaVicmsufRemet { get; set; }
        public virtual decimal? vFCPST_N23d { get; set; }
        public virtual string cBenef_i05f { get; set; }
        public virtual decimal PartilhavBCFCPUFDest { get; set; }
    }
}
