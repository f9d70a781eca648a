using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class TeltevoDashExportar
    {
        public virtual int Handle { get; set; }
        public virtual int HandleFilial { get; set; }
        public virtual int HandleIntegracao { get; set; }
        public virtual int HandleRegistro { get; set; }
        public virtual string NomeTabela { get; set; }
        public virtual string Operacao { get; set; }
        public virtual bool Sync { get; set; }
    }
}
