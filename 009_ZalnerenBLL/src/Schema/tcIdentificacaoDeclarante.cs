using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcIdentificacaoDeclarante
    {
        public virtual tcCpfCnpj CpfCnpj { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
    }
}
