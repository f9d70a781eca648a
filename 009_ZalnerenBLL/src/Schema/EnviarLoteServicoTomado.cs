using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class EnviarLoteServicoTomado
    {
        public virtual tcLoteServicoTomado LoteServicoTomado { get; set; }
    }
}
