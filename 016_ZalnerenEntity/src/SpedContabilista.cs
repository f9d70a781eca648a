using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SpedContabilista
    {
        public virtual int Handle { get; set; }
        public virtual string Cpf { get; set; }
        public virtual string Crc { get; set; }
        public virtual EscritorioContabil HandleEscritorio { get; set; }
        public virtual string Nome { get; set; }
        public virtual string HandleNome { get { return string.Format("{0} | {1}", Handle, Nome); } }
        public virtual string Reg { get; set; }
    }
}
