using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcIdentificacaoServicoPrestado
    {
        public virtual tcAidf Aidf { get; set; }
        public virtual int Numero { get; set; }
        public virtual string Serie { get; set; }
        public virtual string SubSerie { get; set; }
    }
}
