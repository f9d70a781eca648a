/*
 * Maps the XML returned by the invoice-items call into typed objects: an api envelope with
 * top-level error fields, a Response with its own error fields, and a flat list of Item elements.
 * ManagerWebApi.ObterItensDaFatura deserializes into Api, checks ErrorCode and then
 * Response.ErrorCode, and on success hands back the Item array. Numeric item values travel as text
 * through companion string properties. Those properties parse and format with the invariant
 * culture, so the decimals do not depend on the machine's regional settings.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;

namespace Zalneren.Forms.Util.ElnoNo.FaturaItem
{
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

        [System.Xml.Serialization.XmlElementAttribute("error_code")]
        public string ErrorCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error_msg")]
        public string ErrorMsg { get; set; }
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

        /// <summary>
        /// The XML tag is cod while the property is CodFatura; the serializer goes by the tag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cod")]
        public string CodFatura { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("token")]
        public string Token { get; set; }
    }

    [System.SerializableAttribute()]
    public class Item
    {

        [System.Xml.Serialization.XmlElementAttribute("id")]
        public int Id { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("id_produto")]
        public string IdProduto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("nome_produto")]
        public string NomeProduto { get; set; }

        /// <summary>
        /// Excluded from the XML; QuantidadeString below is the serialized form and writes through
        /// to this value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal Quantidade { get; set; }
        /// <summary>
        /// Parsing with the invariant culture reads a dot as the decimal separator, so "2.5"
        /// becomes 2.5m regardless of the current culture. An empty or non-numeric element makes
        /// decimal.Parse throw, which aborts the whole deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("quantidade")]
        public string QuantidadeString
        {
            get { return this.Quantidade.ToString(CultureInfo.InvariantCulture); }
            set { this.Quantidade = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal ValorTotal { get; set; }
        /// <summary>
        /// Same pattern as QuantidadeString. Decimal keeps trailing zeros, so "10.50" reads as
        /// 10.50m and is written back as "10.50".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("valor_total")]
        public string ValorTotalString
        {
            get { return this.ValorTotal.ToString(CultureInfo.InvariantCulture); }
            set { this.ValorTotal = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal ValorUnidade { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("valor_unidade")]
        public string ValorUnidadeString
        {
            get { return this.ValorUnidade.ToString(CultureInfo.InvariantCulture); }
            set { this.ValorUnidade = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        [System.Xml.Serialization.XmlElementAttribute("codigo")]
        public string Codigo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("sku")]
        public string Sku { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Pontos { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("pontos")]
        public string PontosString
        {
            get { return this.Pontos.ToString(CultureInfo.InvariantCulture); }
            set { this.Pontos = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
  
    }

    [System.SerializableAttribute()]
    public class Response
    {

        [System.Xml.Serialization.XmlElementAttribute("error")]
        public string Error { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error_code")]
        public string ErrorCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error_msg")]
        public string ErrorMsg { get; set; }

        /// <summary>
        /// XmlElement on an array means each item element sits directly under response, with no
        /// wrapping element around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public Item[] Item { get; set; }
    }
}
