using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcInfServicoTomado
    {
        public virtual DateTime DataEmissao { get; set; }
        public virtual tcIdentificacaoServicoTomado IdentificacaoServicoTomado { get; set; }
    }
}
