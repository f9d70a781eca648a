using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Unidades
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Sigla { get { return string.Format("{0} | {1}", Handle, Sigla); } }
        public virtual string Plataforma { get; set; }
        public virtual int QuantidadeFracionada { get; set; }
        public virtual string Sigla { get; set; }
    }
}
