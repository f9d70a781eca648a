using System;

namespace Zalneren.Entity
{
    /// <summary>Group that orders the exceptions (extras) of an item on screens and prints.</summary>
    [Serializable]
    public class GrupoExcecao
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string OrdemApresentacao { get; set; }
    }
}
