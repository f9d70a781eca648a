using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcIdentificacaoDeclarante
    {
        public virtual tcCpfCnpj CpfCnpj { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
    }
}
