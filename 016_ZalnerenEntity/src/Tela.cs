using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tela
    {
        public virtual int Handle { get; set; }
        public virtual string Classefull { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string DescricaoLonga { get; set; }
        public virtual int ShowModal { get; set; }
        public virtual int Tipo { get; set; }
    }
}
