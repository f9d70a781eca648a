using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RpSubstituicaoDocto
    {
        public virtual int Handle { get; set; }
        public virtual Recpag RPHandle { get; set; }
        public virtual RpSubstituicao RpsHandle { get; set; }
        public virtual decimal Saldo { get; set; }
        public virtual string Tipo { get; set; }
    }
}
