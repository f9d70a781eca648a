using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class v_Pessoas
    {
        public virtual int Handle { get; set; }
        public virtual string CgcCpf { get; set; }
        public virtual int Codigo { get; set; }
        public virtual string LogradouroEnderecoNumero { get; set; }
        public virtual string Nome { get; set; }
        public virtual int PecHandle { get; set; }

        public v_Pessoas(int handle, string cgcCpf, int codigo, string logradouroEnderecoNumero, string nome, int pecHandle)
        {
            this.Handle = handle;
            this.CgcCpf = cgcCpf;
            this.Codigo = codigo;
            this.LogradouroEnderecoNumero = logradouroEnderecoNumero;
            this.Nome = nome;
            this.PecHandle = pecHandle;
        }
    }
}
