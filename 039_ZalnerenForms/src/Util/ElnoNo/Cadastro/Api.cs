/*
 * Maps the root "api" element of an XML message to a request part, a response part and three
 * top-level error strings, each bound by element name through XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace Zalneren.Forms.Util.ElnoNo.Cadastro
{
    [Serializable]
    [XmlRoot("api", Namespace = "", IsNullable = false)]
    public class Api
    {
        [XmlElement("request")]
        public Request Request { get; set; }

        [XmlElement("response")]
        public Response Response { get; set; }

        [XmlElement("error")]
        public string Error { get; set; }

        [XmlElement("error_code")]
        public string ErrorCode { get; set; }

        [XmlElement("error_msg")]
        public string ErrorMsg { get; set; }
    }
}
