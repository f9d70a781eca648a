using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LgCrtvig
    {
        public virtual int Handle { get; set; }
        public virtual LgCritrat CrtHandle { get; set; }
        public virtual DateTime DdtFim { get; set; }
        public virtual DateTime DdtIni { get; set; }
    }
}
