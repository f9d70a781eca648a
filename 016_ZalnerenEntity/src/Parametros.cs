using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Parametros
    {
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string Descricao { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual bool Inativo { get; set; }
        public virtual string Modulo { get; set; }
        public virtual string Valor { get; set; }
        public virtual string _ModuloDescricao { get; set; }
        public virtual bool PorFilial { get; set; }
    }
}
