using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LoteInventario
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string Considerar { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual SigFiliais FilHandleF { get; set; }
        public virtual SigFiliais FilHandleI { get; set; }
        public virtual Grupos1 GrupoFinal { get; set; }
        public virtual Grupos1 GrupoInicial { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
    }
}
