using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrExtenso
    {
        public virtual string Extenso { get; set; }
    }
}
