using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Grades
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Reduzida { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
    }
}
