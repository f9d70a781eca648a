using System;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcIdentificacaoServicoTomado
    {
        public virtual int Numero { get; set; }
        public virtual string Serie { get; set; }
        public virtual string SubSerie { get; set; }
    }
}
