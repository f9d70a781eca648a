using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LgCritrat
    {
        public virtual int Handle { get; set; }
        public virtual string CnmUsuario { get; set; }
        public virtual DateTime DdtCad { get; set; }
        public virtual int NcdCriterio { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Codigo_Descricao { get { return string.Format("{0} | {1}", Codigo, Descricao); } }
        public virtual string CdsCriterio { get; set; }
        public virtual string Cabreviatura { get; set; }
    }
}
