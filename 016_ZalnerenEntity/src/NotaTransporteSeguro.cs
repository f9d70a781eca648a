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
    }
}
