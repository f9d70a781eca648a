using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class UsuarioDTO
    {
        public virtual IList<Direito> Direitos { get; set; }
        public virtual IList<Tela> Telas { get; set; }
        public virtual Usuario Usuario { get; set; }
        public virtual IList<Usuarioperfil> Usuarioperfis { get; set; }
        public virtual IList<UsuarioVendedores> UsuarioVendedores { get; set; }
        public virtual IList<Vendedores> Vendedores { get; set; }
    }
}
