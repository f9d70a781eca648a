using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GradesGr5
    {
        public virtual int Handle { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual Grupos5 Gr5Handle { get; set; }
        public virtual Grades GraHandle { get; set; }
    }
}
