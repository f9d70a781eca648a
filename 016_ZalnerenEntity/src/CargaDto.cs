using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class CargaDto
    {
        public virtual bool _Processar { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Data { get; set; }
        public virtual string Descricao { get; set; }
        public virtual int Carga { get; set; }
    }
}
