using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteSeguro
    {
        public virtual int Handle { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
        public virtual string _RespSeg_Descricao { get; set; }
        public virtual string respSeg { get; set; }
        public virtual string xSeg { get; set; }
        public virtual string nApol { get; set; }
        public virtual string nAver { get; set; }
        public virtual decimal vCarga { get; set; }
    }
}
