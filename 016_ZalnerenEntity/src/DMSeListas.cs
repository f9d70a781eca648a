using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class DMSeListas
    {
        public virtual int Handle { get; set; }
    }
}
