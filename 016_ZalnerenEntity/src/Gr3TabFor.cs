using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Gr3TabFor
    {
        public virtual int Handle { get; set; }
        public virtual Formulas FmlHandle { get; set; }
        public virtual Grupos3 Gr3Handle { get; set; }
        public virtual Tabelas TabHandle { get; set; }
    }
}
