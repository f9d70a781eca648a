using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SpedContabilista
    {
        public virtual int Handle { get; set; }
        public virtual string Cpf { get; set; }
        public virtual EscritorioContabil HandleEscritorio { get; set; }
        public virtual int HandleNome { get; set; }
        public virtual string Reg { get; set; }
    }
}
