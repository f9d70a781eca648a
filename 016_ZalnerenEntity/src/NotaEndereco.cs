using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaEndereco
    {
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual Cidades Cidade { get; set; }
        public virtual string CnpjCpf { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Email { get; set; }
        public virtual int Handle { get; set; }
        public virtual string IE { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual string Nome { get; set; }
        public virtual Notas Nota { get; set; }
        public virtual string Numero { get; set; }
        public virtual PessoasComplemento PessoasComplemento { get; set; }
        public virtual string Telefone { get; set; }
        public virtual string Tipo { get; set; }
    }
}
