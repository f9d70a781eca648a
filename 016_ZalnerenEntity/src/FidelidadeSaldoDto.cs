using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FidelidadeSaldoDto
    {
        public virtual int Handle { get; set; }
        public virtual int HandleItem { get; set; }
        public virtual decimal Pontuacao { get; set; }
        public virtual int Quantidade { get; set; }
        public virtual decimal Saldo { get; set; }
    }
}
