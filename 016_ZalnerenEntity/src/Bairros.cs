using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Bairros
    {
        public virtual int Handle { get; set; }
        public virtual Cidades CidHandle { get; set; }
        public virtual string Nome { get; set; }
        public virtual string NomeSemAcento { get; set; }
        public virtual string Ordem { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual RegioesCidade RegHandle { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
