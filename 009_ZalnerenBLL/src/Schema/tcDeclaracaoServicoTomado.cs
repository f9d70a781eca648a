using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcDeclaracaoServicoTomado
    {
        public virtual tcInfDeclaracaoServicoTomado InfDeclaracaoServicoTomado { get; set; }
    }
}
