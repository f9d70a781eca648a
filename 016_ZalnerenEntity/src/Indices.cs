using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Indices
    {
        public virtual int Handle { get; set; }
        public virtual string DescReduzida { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string _Handle_Descricao { get; set; }
    }
}
