using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class SiglaLogradouro
    {
        public virtual string Descricao { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Sigla { get; set; }
    }
}
