using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Country code of the central bank (BACEN) table that a country (Pais) points at.
    /// </summary>
    [Serializable]
    public class Bacen
    {
        public virtual int Handle { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Codigo_Nome { get { return string.Format("{0} | {1}", Codigo, Nome); } }
    }
}
