using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcDeclaracaoServicoTomado
    {
        public virtual tcInfDeclaracaoServicoTomado InfDeclaracaoServicoTomado { get; set; }
    }
}
