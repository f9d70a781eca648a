using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcDadosClienteFornecedor
    {
        public virtual tcContato Contato { get; set; }
        public virtual tcEndereco Endereco { get; set; }
        public virtual tcIdentificacaoClienteFornecedor IdentificacaoClienteFornecedor { get; set; }
        public virtual string RazaoSocial { get; set; }
    }
}
