using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class AgendamentoPedido
    {
        public virtual int Handle { get; set; }
        public virtual int Ativo { get; set; }
        public virtual DateTime DataFinal { get; set; }
        public virtual DateTime DataInicial { get; set; }
        public virtual int Domingo { get; set; }
        public virtual GPedidos GPedidos { get; set; }
        public virtual DateTime? HoraChegada { get; set; }
        public virtual int Quarta { get; set; }
        public virtual int Quinta { get; set; }
        public virtual int Sabado { get; set; }
        public virtual int Segunda { get; set; }
        public virtual int Sexta { get; set; }
        public virtual int Terca { get; set; }
    }
}
