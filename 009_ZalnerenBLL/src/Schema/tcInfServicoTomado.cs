using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcInfServicoTomado
    {
        public virtual DateTime DataEmissao { get; set; }
        public virtual tcIdentificacaoServicoTomado IdentificacaoServicoTomado { get; set; }
    }
}
