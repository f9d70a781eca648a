using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Unidades
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual int Handle_Sigla { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual int QuantidadeFracionada { get; set; }
        public virtual string Sigla { get; set; }
    }
}
