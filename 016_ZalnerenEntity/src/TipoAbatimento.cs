using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TipoAbatimento
    {
        public virtual int Handle { get; set; }
        public virtual decimal Aliquota { get; set; }
        public virtual string Descricao { get; set; }
        public virtual bool EhAcrescimo { get; set; }
        public virtual byte GerarDocto { get; set; }
        public virtual Impostos HandleImposto { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual Historicos HisHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandleFin { get; set; }
        public virtual LgPlanoctas LgPctaHandlePessoa { get; set; }
        public virtual string MensagemF { get; set; }
        public virtual string MensagemV { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string PrefixoHistorico { get; set; }
        public virtual TipoDocumento TpdocHandle { get; set; }
        public virtual string Ordem { get; set; }
    }
}
