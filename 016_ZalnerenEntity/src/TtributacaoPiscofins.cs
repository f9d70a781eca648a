using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TtributacaoPiscofins
    {
        public virtual int Handle { get; set; }
    }
}
