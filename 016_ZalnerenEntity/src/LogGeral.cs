using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class LogGeral
    {
        public virtual string Acao { get; set; }
        public virtual DateTime DtLog { get; set; }
        public virtual string Estacao { get; set; }
        public virtual string Operacao { get; set; }
        public virtual string Tabela { get; set; }
        public virtual int TabelaHandle { get; set; }
        public virtual string Usuario { get; set; }
    }
}
