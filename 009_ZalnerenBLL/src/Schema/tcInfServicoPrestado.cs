using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcInfServicoPrestado
    {
        public virtual DateTime DataEmissao { get; set; }
        public virtual tcIdentificacaoServicoPrestado IdentificacaoServicoPrestado { get; set; }
        public virtual string Situacao { get; set; }
    }
}
