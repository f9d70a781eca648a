/*
 * Defines how XmlSerializer reads and writes a cancellation CFe: the root CFeCanc wraps an infCFe
 * element, which carries the cancel key, Id, version, and emission date and time as attributes and
 * holds an ide element. Only the strings in the Xml attributes decide the XML names, so a property
 * can be renamed without changing the document shape.
 */
using System.Xml.Serialization;

namespace Zalneren.EDoc.CFE.Dto
{
    [XmlRoot("CFeCanc", IsNullable = false)]
    public class CFeCanc
    {
        [XmlElement("infCFe")]
        public InfCFeCanc InfCFeCanc { get; set; }
    }

    public class IdeCanc
    {
        /// <summary>
        /// The element text must be numeric, because this is an int and XmlSerializer fails on any
        /// other text.
        /// </summary>
        [XmlElement("cUF")]
        public int Estado { get; set; }

        [XmlElement("cNF")]
        public string CodigoNF { get; set; }

        [XmlElement("nserieSAT")]
        public string NumSerieSAT { get; set; }

        [XmlElement("nCFe")]
        public string CodigoCFe { get; set; }

        [XmlElement("dEmi")]
        public string DataEmissaoStr { get; set; }

        [XmlElement("hEmi")]
        public string HoraEmissaoStr { get; set; }

        [XmlElement("cDV")]
        public int DigitoVerificador { get; set; }

        [XmlElement("CNPJ")]
        public string Cnpj { get; set; }

        [XmlElement("numeroCaixa")]
        public string NumeroCaixa { get; set; }
    }

    public class InfCFeCanc
    {
        [XmlAttribute("chCanc")]
        public string ChaveCanc { get; set; }

        [XmlAttribute("Id")]
        public string ChaveCFe { get; set; }

        [XmlAttribute("versao")]
        public string Versao { get; set; }

        /// <summary>
        /// Emission date and time appear both as attributes here and as elements inside ide; both
        /// are kept as strings, so no date parsing takes place.
        /// </summary>
        [XmlAttribute("dEmi")]
        public string DataEmissaoStr { get; set; }

        [XmlAttribute("hEmi")]
        public string HoraEmissaoStr { get; set; }

        [XmlElement("ide")]
        public IdeCanc IdeCanc { get; set; }
    }
}
