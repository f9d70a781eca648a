using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RelatoriosGrupos
    {
        public virtual int Handle { get; set; }
        public virtual string Nome { get; set; }
        public virtual int Handle_Nome { get; set; }
    }
}
