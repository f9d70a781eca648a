using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RelatoriosUsuarios
    {
        public virtual int Handle { get; set; }
        public virtual Relatorios RelHandle { get; set; }
        public virtual RelatoriosGrupos RlgHandle { get; set; }
        public virtual string UsuarioFirstname { get; set; }
    }
}
