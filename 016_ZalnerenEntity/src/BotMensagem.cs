using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BotMensagem
    {
        public virtual int Handle { get; set; }
        public virtual string Classificacao { get; set; }
        public virtual string Delay { get; set; }
        public virtual BotTarefa HandleBotTarefa { get; set; }
        public virtual string Mensagem { get; set; }
        public virtual int Sequencia { get; set; }
        public virtual string Tipo { get; set; }
    }
}
