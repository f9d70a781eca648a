using System;
using System.Xml.Serialization;

namespace Zalneren.BLL
{
    /// <summary>CPF or CNPJ of the service-declaration schema: one element, named by ItemElementName.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcCpfCnpj
    {
        [XmlElement("Cnpj", typeof(string))]
        [XmlElement("Cpf", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public virtual string Item { get; set; }

        [XmlIgnore]
        public virtual ItemChoiceType ItemElementName { get; set; }
    }

}
