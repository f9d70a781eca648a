using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Fidelidade
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual decimal FatorConversao { get; set; }
        public virtual Condicoes HandleCondicao { get; set; }
        public virtual string Informativo { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual string Regra { get; set; }
    }
}
