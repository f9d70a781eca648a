using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BotTarefa
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? DataFinal { get; set; }
        public virtual DateTime? DataInicial { get; set; }
        public virtual string Nome { get; set; }
    }
}
