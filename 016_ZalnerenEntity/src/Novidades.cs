using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Novidades
    {
        public virtual bool Visualizado { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Versao { get; set; }
        public virtual int? Sequencia { get; set; }
        public virtual string Descricao { get; set; }
        public virtual DateTime? DataInclusao { get; set; }
    }
}
