using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OsLog
    {
        public virtual int Handle { get; set; }
        public virtual Os HandleOs { get; set; }
    }
}
