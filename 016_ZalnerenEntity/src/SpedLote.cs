using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SpedLote
    {
        public virtual int Handle { get; set; }
        public virtual string FiltroTipoNota { get; set; }
        public virtual string FiltroBloco { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string IndAtiv { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string CodIncTrib { get; set; }
        public virtual string CodTipoCont { get; set; }
        public virtual string CodVer { get; set; }
        public virtual DateTime? ContDtFin { get; set; }
        public virtual DateTime? ContDtIni { get; set; }
        public virtual SpedContabilista ContHandle { get; set; }
        public virtual DateTime? DtFin { get; set; }
        public virtual DateTime? DtIni { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string IndAproCred { get; set; }
        public virtual string IndNatPj { get; set; }
        public virtual string IndPerfil { get; set; }
        public virtual string IndRegCum { get; set; }
        public virtual string IndSitEsp { get; set; }
        public virtual LgPlanoctas LgPctaHandleFim { get; set; }
        public virtual LgPlanoctas LgPctaHandleIni { get; set; }
        public virtual LoteInventario LotInvEstoqueHandle { get; set; }
        public virtual LoteInventario LotInvHandle { get; set; }
        public virtual LoteInventario LotInvK280Handle { get; set; }
        public virtual string M205CodRec { get; set; }
        public virtual string M605CodRec { get; set; }
        public virtual string NumRecAnterior { get; set; }
        public virtual string TipoEfd { get; set; }
        public virtual short TipoEscrit { get; set; }
        public virtual string _Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
    }
}
