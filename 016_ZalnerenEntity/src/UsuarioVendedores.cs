using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class UsuarioVendedores
    {
        public virtual int Handle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual bool IsDeleted { get; set; }
        public virtual Usuario UsuHandle { get; set; }
        public virtual Vendedores VenHandle { get; set; }
    }
}
