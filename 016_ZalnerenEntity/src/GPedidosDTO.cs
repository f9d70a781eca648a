using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class GPedidosDTO
    {
        public virtual int Handle { get; set; }
        public virtual PessoasDTO PessoasDTO { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual int Modelo { get; set; }
        public virtual decimal Total { get; set; }
        public virtual string CliNome { get; set; }
        public virtual string FSituacao { get; set; }
        public virtual string Obs1 { get; set; }
        public virtual string Obs2 { get; set; }
        public virtual string Obs3 { get; set; }
        public virtual string Obs4 { get; set; }
        public virtual string Obs5 { get; set; }
        public virtual string Obs6 { get; set; }
    }
}
