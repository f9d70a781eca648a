using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class DistanciaEndPessoaFilial
    {
        public virtual int Handle { get; set; }
        public virtual decimal Distancia { get; set; }
        public virtual SigFiliais Filial { get; set; }
        public virtual PessoasComplemento PessoasComplemento { get; set; }
    }
}
