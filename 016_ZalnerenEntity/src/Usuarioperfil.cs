using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Usuarioperfil
    {
        public virtual int Handle { get; set; }
        public virtual string Hperfil { get; set; }
        public virtual Usuario Husuario { get; set; }
        public virtual bool IsDeleted { get; set; }
    }
}
