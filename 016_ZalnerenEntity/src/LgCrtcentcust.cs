using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LgCrtcentcust
    {
        public virtual int Handle { get; set; }
        public virtual string CnmUsuario { get; set; }
        public virtual LgCentcust CtoHandle { get; set; }
        public virtual DateTime DdtCad { get; set; }
        public virtual decimal Npeso { get; set; }
        public virtual LgCrtvig VigHandle { get; set; }
    }
}
