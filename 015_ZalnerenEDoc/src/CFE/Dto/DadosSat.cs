/*
 * Defines how XmlSerializer reads and writes a sale CFe: the root CFe wraps infCFe, which carries
 * Id and three version attributes and holds an ide element. Compared with the cancellation shape,
 * infCFe lacks chCanc, ide adds tpAmb, and the emission date and time exist only as ide elements.
 */
using System.Xml.Serialization;

namespace Zalneren.EDoc.CFE.Dto
{
    [XmlRoot("CFe", IsNullable = false)]
    public class CFe
    {
        [XmlElement("infCFe")]
        public InfCFe InfCFe { get; set; }
    }

    public class Ide
    {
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

        /// <summary>
        /// Like cUF and cDV, this element must hold an integer, or deserialization fails.
        /// </summary>
        [XmlElement("tpAmb")]
        public int TipoAmbiente { get; set; }

        [XmlElement("CNPJ")]
        public string Cnpj { get; set; }

        [XmlElement("numeroCaixa")]
        public string NumeroCaixa { get; set; }
    }

    public class InfCFe
    {
        [XmlAttribute("Id")]
        public string Chave { get; set; }

        [XmlAttribute("versaoDadosEnt")]
        public string VersaoDadosEnt { get; set; }


        [XmlAttribute("versaoSB")]
        public string VersaoSB { get; set; }

        [XmlAttribute("versao")]
        public string Versao { get; set; }

        [XmlElement("ide")]
        public Ide Ide { get; set; }
    }
}
