using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ParametrosFilial
    {
        public virtual int Handle { get; set; }
        public virtual string Valor { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual Parametros ParHandle { get; set; }
    }
}
