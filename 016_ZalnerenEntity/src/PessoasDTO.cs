using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasDTO
    {
        public virtual bool Ativo { get; set; }
        public virtual string CgcCpf { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Nome { get; set; }
        public virtual decimal LimiteCredito { get; set; }
        public virtual string Codigo_Nome { get { return string.Format("{0} | {1}", Codigo, Nome); } }
        public virtual string Codigo_Nome_Documento { get { return string.Format("{0} | {1} | {2}", Codigo, Nome, CgcCpf); } }
        public virtual string Codigo_Nome_Fantasia { get { return string.Format("{0} | {1} | {2}", Codigo, Nome, Fantasia); } }
        public virtual bool Bloqueado { get; set; }
        public virtual string Fantasia { get; set; }
        public virtual int Codigo { get; set; }
        public virtual bool Motorista { get; set; }
    }
}
