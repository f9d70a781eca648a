using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TiponotaDTO
    {
        public virtual int Handle { get; set; }
    }
}
