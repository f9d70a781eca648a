using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Uf
    {
        public virtual int Handle { get; set; }
        public virtual string Nome { get; set; }
        public virtual Pais PaiHandle { get; set; }
        public virtual string Sigla { get; set; }
        public virtual string Sigla_Uf { get { return string.Format("{0} | {1}", Sigla, Nome); } }
        public virtual string Ibge { get; set; }
        public virtual decimal PartilhaIcmsAliqFcp { get; set; }
        public virtual bool AuxProc { get; set; }
    }
}
