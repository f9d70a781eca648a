using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class BackupLog
    {
        public virtual string Arquivo { get; set; }
        public virtual string Banco { get; set; }
        public virtual string Caminho { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual int Handle { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual string UsuarioBd { get; set; }
        public virtual string UsuarioSistema { get; set; }
    }
}
