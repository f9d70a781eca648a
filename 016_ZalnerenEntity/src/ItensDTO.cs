using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItensDTO
    {
        public virtual string Descricao { get; set; }
        public virtual int Inativo { get; set; }
        public virtual int ItemHandle { get; set; }
        public virtual string Gr1Tipo { get; set; }
        public virtual string Codigo { get; set; }
        public virtual Grupos2 Gr2Handle { get; set; }
        public virtual int Handle { get; set; }
        public virtual Grupos1 Gr1Handle { get; set; }
        public virtual Grupos3 Gr3Handle { get; set; }
    }
}
