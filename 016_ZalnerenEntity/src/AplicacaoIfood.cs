using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class AplicacaoIfood
    {
        public virtual int Handle { get; set; }
        public virtual string NomeApp { get; set; }
        public virtual string UrlApi { get; set; }
        public virtual string Handle_Nome { get { return string.Format("{0} | {1}", Handle, NomeApp); } }
        public virtual string ClientId { get; set; }
        public virtual string ClientSecret { get; set; }
    }
}
