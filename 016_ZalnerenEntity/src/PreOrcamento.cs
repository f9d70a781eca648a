using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PreOrcamento
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual LgCentcust LgCentcust { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string UnidadeBasica { get; set; }
        public virtual string Handle_Unidade { get { return string.Format("{0} | {1}", Handle, UnidadeBasica); } }
    }
}
