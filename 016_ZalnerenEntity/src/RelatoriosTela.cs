using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RelatoriosTela
    {
        public virtual int Handle { get; set; }
        public virtual Relatorios RelHandle { get; set; }
        public virtual Tela TelHandle { get; set; }
    }
}
