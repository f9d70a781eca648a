using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcIdentificacaoClienteFornecedor
    {
        public virtual tcCpfCnpj CpfCnpj { get; set; }
    }
}
