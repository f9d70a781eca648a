using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GrupoGerencial
    {
        public virtual int Handle { get; set; }
        public virtual string Reduzido { get; set; }
        public virtual string Handle_Reduzido { get { return string.Format("{0} | {1}", Handle, Reduzido); } }
        public virtual string Nome { get; set; }
        public virtual string Observacao { get; set; }
    }
}
