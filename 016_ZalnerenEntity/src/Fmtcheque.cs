using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Fmtcheque
    {
        public virtual int Handle { get; set; }
        public virtual int Handle_Descricao { get; set; }
    }
}
