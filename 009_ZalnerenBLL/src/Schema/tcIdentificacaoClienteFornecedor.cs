using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcIdentificacaoClienteFornecedor
    {
        public virtual tcCpfCnpj CpfCnpj { get; set; }
    }
}
