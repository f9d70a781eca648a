using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Which register (Registro) each code of the SpedListas list belongs to; the list queries by
    /// register select the codes through it.
    /// </summary>
    [Serializable]
    public class SpedListasRegistros
    {
        public virtual int Handle { get; set; }
        public virtual int ListaHandle { get; set; }
        public virtual string Registro { get; set; }
    }
}
