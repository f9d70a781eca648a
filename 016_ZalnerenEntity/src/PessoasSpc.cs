using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasSpc
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Spc { get; set; }
        public virtual string Video { get; set; }
        public virtual bool AConsultar { get; set; }
        public virtual string Obs1 { get; set; }
    }
}
