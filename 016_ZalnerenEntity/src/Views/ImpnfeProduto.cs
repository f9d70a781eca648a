using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Imported NF-e record (ImpnfeProduto): filled from an NF-e XML by Zalneren.EDoc and stored by
    /// ImportacaoNFeBLL, which copies it by property name from Zalneren.Componentes.eDoc.Dto.ImpnfeProduto.
    /// </summary>
    [Serializable]
    public class ImpnfeProduto
    {
        public virtual int Handle { get; set; }
        public virtual Impnfe Impnfe { get; set; }
        public virtual string CProd { get; set; }
        public virtual string XProd { get; set; }
        public virtual int Cfop { get; set; }
        public virtual string UCom { get; set; }
        public virtual decimal QCom { get; set; }
        public virtual decimal VUnCom { get; set; }
        public virtual decimal VProd { get; set; }
        public virtual string UTrib { get; set; }
        public virtual decimal QTrib { get; set; }
        public virtual decimal VUnTrib { get; set; }
        public virtual int NItem { get; set; }
        public virtual string Cean { get; set; }
        public virtual string CeanTrib { get; set; }
        public virtual string Ncm { get; set; }
        public virtual int CfopOriginal { get; set; }
        public virtual int HandleDestino { get; set; }
        public virtual int InoHandle { get; set; }
        public virtual decimal VDesc { get; set; }
        public virtual decimal VFrete { get; set; }
        public virtual short IndTot { get; set; }
        public virtual short ImpnfeModeloIcms { get; set; }
        public virtual short ImpnfeModeloPis { get; set; }
        public virtual short ImpnfeModeloCofins { get; set; }
        public virtual short ImpnfeModeloIcmsSubst { get; set; }
        public virtual short ImpnfeModeloIpi { get; set; }
        public virtual int ImpnfeModelo { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual decimal Fator { get; set; }
        public virtual short PossuiKit { get; set; }
        public virtual string ImpnfeModeloCstIcms { get; set; }
        public virtual string ImpnfeModeloCstPis { get; set; }
        public virtual string ImpnfeModeloCstIpi { get; set; }
        public virtual string ImpnfeModeloCstCofins { get; set; }
        public virtual decimal VOutro { get; set; }
        public virtual string ImpnfeModeloOrigIcms { get; set; }
        public virtual decimal VSeg { get; set; }
        public virtual string TipoFator { get; set; }
        /// <summary>The factor type as FormRotImpNfeManFator names it: "1" divides, else it multiplies (as p_ImportarNFe reads it).</summary>
        public virtual string TipoFatorStr { get { return TipoFator == "1" ? "Divide" : "Multiplica"; } }
        public virtual string Cest { get; set; }
        public virtual decimal VTotTrib { get; set; }
        public virtual int? HandleItem { get; set; }
        public virtual string XPed_I60 { get; set; }
        public virtual string nLote_I81 { get; set; }
        public virtual decimal qLote_I82 { get; set; }
        public virtual DateTime? dFab_I83 { get; set; }
        public virtual DateTime? dVal_I84 { get; set; }
        public virtual bool Processar { get; set; }
    }
}
