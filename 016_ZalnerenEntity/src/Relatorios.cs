using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Relatorios
    {
        public virtual string Base { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Gerenciador { get; set; }
        public virtual int Handle { get; set; }
        public virtual RelatoriosGrupos RlgHandle { get; set; }
        public virtual string Procedimento { get; set; }
        public virtual int QtdVias { get; set; }
    }
}
