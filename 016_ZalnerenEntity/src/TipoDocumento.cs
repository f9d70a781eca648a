using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TipoDocumento
    {
        public virtual int Handle { get; set; }
        public virtual Acrescimos AcrHandle { get; set; }
        public virtual Bancos BanHandle { get; set; }
        public virtual bool Cartao { get; set; }
        public virtual bool Cheque { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual Historicos HisHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandleFin { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual Portadores PorHandle { get; set; }
        public virtual bool SacadorAvalista { get; set; }
        public virtual bool Adiantamento { get; set; }
        public virtual string DescReduzida { get; set; }
    }
}
