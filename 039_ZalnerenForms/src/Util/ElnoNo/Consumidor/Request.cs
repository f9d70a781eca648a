/*
 * Holds the request part of the Consumidor "api" message as five strings, each mapped to a
 * lowercase element; the element "cod" fills Codigo.
 */
using Zalneren.Component.Infra;
using System;
using System.Xml.Serialization;

namespace Zalneren.Forms.Util.ElnoNo.Consumidor
{
    [Serializable]
    public class Request
    {
        [XmlElement("controller")]
        public string Controller { get; set; }

        [XmlElement("action")]
        public string Action { get; set; }

        [XmlElement("module")]
        public string Module { get; set; }

        [XmlElement("token")]
        public string Token { get; set; }

        [XmlElement("cod")]
        public string Codigo { get; set; }
    }
}
