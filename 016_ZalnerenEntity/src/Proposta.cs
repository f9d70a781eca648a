using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Proposta
    {
        public virtual Pessoas Cliente { get; set; }
        public virtual DateTime? Dtalteracao { get; set; }
        public virtual DateTime Dtinclusao { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Origem { get; set; }
        public virtual int OrigemHandle { get; set; }
        public virtual string Usuario { get; set; }
    }
}
