using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Pais
    {
        public virtual int Handle { get; set; }
        public virtual Bacen HandleBacen { get; set; }
        public virtual string Ibge { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Codigo_Nome { get { return string.Format("{0} | {1}", Codigo, Nome); } }
        public virtual string Sigla { get; set; }
    }
}
