using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class UsuarioPermissoes
    {
        public virtual int Handle { get; set; }
        public virtual Tela Htela { get; set; }
        public virtual Usuario Husuario { get; set; }
        public virtual string Label { get; set; }
        public virtual int ModeloTela { get; set; }
        public virtual string Objeto { get; set; }
    }
}
