using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasCrediario
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? ConjNascimento { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string TipoRes { get; set; }
    }
}
