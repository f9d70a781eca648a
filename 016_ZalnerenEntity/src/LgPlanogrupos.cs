using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LgPlanogrupos
    {
        public virtual int Handle { get; set; }
        public virtual bool Lrateio { get; set; }
        public virtual string CdsGrupo { get; set; }
        public virtual string Cclasse { get; set; }
        public virtual string Cmascara { get; set; }
        public virtual string Cnatureza { get; set; }
        public virtual string CnmUsuario { get; set; }
        public virtual DateTime DdtCad { get; set; }
        public virtual int NcdGrupo { get; set; }
        public virtual LgPlanos PlnHandle { get; set; }
    }
}
