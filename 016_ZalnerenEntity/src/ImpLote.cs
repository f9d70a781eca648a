using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpLote
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual int CndHandle { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string OrigemPath { get; set; }
        public virtual string OrigemTipo { get; set; }
        public virtual string Status { get; set; }
        public virtual int TnoHandle { get; set; }
        public virtual int VenHandle { get; set; }
    }
}
