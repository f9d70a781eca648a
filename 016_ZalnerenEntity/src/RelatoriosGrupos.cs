using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RelatoriosGrupos
    {
        public virtual int Handle { get; set; }
    }
}
