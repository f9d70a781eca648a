using System;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcAidf
    {
        public virtual string Ano { get; set; }
        public virtual string Numero { get; set; }
    }
}
