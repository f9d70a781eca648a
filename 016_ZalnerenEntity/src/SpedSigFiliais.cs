using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SpedSigFiliais
    {
        public virtual int Handle { get; set; }
        public virtual SpedContabilista ContHandle { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandleFim { get; set; }
        public virtual LgPlanoctas LgPctaHandleIni { get; set; }
        public virtual string CodIncTrib { get; set; }
        public virtual string CodTipoCont { get; set; }
        public virtual string CodVer { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string FiltroBloco { get; set; }
        public virtual string FiltroTipoNota { get; set; }
        public virtual string IndAproCred { get; set; }
        public virtual string IndAtiv { get; set; }
        public virtual string IndNatPj { get; set; }
        public virtual string IndPerfil { get; set; }
        public virtual string IndSitEsp { get; set; }
    }
}
