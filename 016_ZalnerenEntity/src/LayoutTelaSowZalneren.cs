using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LayoutTelaSowZalneren
    {
        public virtual int Handle { get; set; }
    }
}
