using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TempFinanceiroMovto
    {
        public virtual int Handle { get; set; }
        public virtual bool AbtGerarDocto { get; set; }
        public virtual TipoAbatimento AbtHandle { get; set; }
        public virtual string AbtHisComplemento { get; set; }
        public virtual Historicos AbtHisHandle { get; set; }
        public virtual LgPlanoctas AbtLgPctaHandlePessoa { get; set; }
        public virtual TipoDocumento AbtTpDocHandle { get; set; }
        public virtual DateTime? AbtVencimento { get; set; }
        public virtual bool Auto { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual bool DtEnquadVencto { get; set; }
        public virtual TempFinanceiro FinHandle { get; set; }
        public virtual string HisComplemento { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandleFin { get; set; }
        public virtual int MovHandleOrigem { get; set; }
        public virtual bool NaoContabiliza { get; set; }
        public virtual Operacoes Operacao { get; set; }
        public virtual string Origem { get; set; }
        public virtual string Partida { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual short Sequencia { get; set; }
        public virtual string Tipo { get; set; }
        public virtual TipoDocumento TpDocHandle { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
