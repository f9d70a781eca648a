using System;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcIdentificacaoServicoTomado
    {
        public virtual int Numero { get; set; }
        public virtual string Serie { get; set; }
        public virtual string SubSerie { get; set; }
    }
}
