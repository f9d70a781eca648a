using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasContato
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string Contato { get; set; }
        public virtual string Handle_Contato { get { return string.Format("{0} | {1}", Handle, Contato); } }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual PessoasComplemento PecHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Obs { get; set; }
    }
}
