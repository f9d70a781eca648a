/*
 * Declares the XmlSerializer shape of the api document returned by the invoice listing call.
 * ManagerWebApi.ObterFaturas deserializes the response body into Api and then branches on
 * ErrorCode, ErrorMsg and the nested Response. The attributes fix the element names, so the C#
 * property names can change freely, but the string arguments must match the server's tags exactly.
 */
using System;
using System.Xml.Serialization;

namespace Zalneren.Forms.Util.ElnoNo.Fatura
{
    /// <summary>
    /// The root element must be named api with no namespace; a body with any other root makes
    /// Deserialize throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("api", Namespace = "", IsNullable = false)]
    public class Api
    {

        [System.Xml.Serialization.XmlElementAttribute("request")]
        public Request Request { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("response")]
        public Response Response { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public string Error { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("token")]
        public string Token { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("msg")]
        public string Msg { get; set; }
        /// <summary>
        /// ManagerWebApi compares this value against string literals such as "4", so it is kept as
        /// text rather than a number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("error_code")]
        public string ErrorCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error_msg")]
        public string  ErrorMsg { get; set; }
    }

    [System.SerializableAttribute()]
    public class Request
    {

        [System.Xml.Serialization.XmlElementAttribute("controller")]
        public string Controller { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("action")]
        public string Action { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("module")]
        public string Module { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("login")]
        public string Login { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("token")]
        public string Token { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("data_ini")]
        public string DataIni { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("data_fim")]
        public string DataFim { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("status")]
        public string Status { get; set; }
    }
}
