/*
 * Holds a Fatura response: three error strings and the items, where XmlElement on the array reads
 * each repeated "item" element without a wrapper.
 */
using System;
using System.Xml.Serialization;


namespace Zalneren.Forms.Util.ElnoNo.Fatura
{
    [Serializable]
    public class Response
    {
        [XmlElement("error")]
        public string Error { get; set; }

        [XmlElement("error_code")]
        public string ErrorCode { get; set; }

        [XmlElement("error_msg")]
        public string ErrorMsg { get; set; }

        [XmlElement("item")]
        public Item[] Item { get; set; }
    }
}
