using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GrupoGerencial
    {
        public virtual int Handle { get; set; }
        public virtual int Handle_Reduzido { get; set; }
    }
}
