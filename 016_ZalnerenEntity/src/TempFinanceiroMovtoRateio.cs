using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TempFinanceiroMovtoRateio
    {
        public virtual int Handle { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual TempFinanceiroMovto MovHandle { get; set; }
        public virtual int RatHandleOrigem { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
