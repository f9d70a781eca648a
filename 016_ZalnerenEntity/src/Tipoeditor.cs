using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tipoeditor
    {
        public virtual int Handle { get; set; }
    }
}
