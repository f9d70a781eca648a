/*
 * Holds the Consumidor response part: error fields and identity, address, contact and document
 * data as raw strings, plus an integer id and a store id. The birth date is the only converted
 * value, kept as nullable DateTime and exchanged through a string twin.
 */
using Zalneren.Component.Infra.Util;
using System;
using System.Xml.Serialization;

namespace Zalneren.Forms.Util.ElnoNo.Consumidor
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

        [XmlElement("login")]
        public string Login { get; set; }

        /// <summary>
        /// Integer element: XmlSerializer needs numeric text in "id" to fill it.
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }

        [XmlElement("tipo")]
        public string Tipo { get; set; }

        [XmlElement("nome")]
        public string Nome { get; set; }

        [XmlElement("endereco")]
        public string Endereco { get; set; }

        [XmlElement("numero")]
        public string Numero { get; set; }

        [XmlElement("complemento")]
        public string Complemento { get; set; }

        [XmlElement("bairro")]
        public string Bairro { get; set; }

        [XmlElement("cidade")]
        public string Cidade { get; set; }

        [XmlElement("estado")]
        public string Estado { get; set; }

        [XmlElement("cep")]
        public string Cep { get; set; }

        [XmlElement("email")]
        public string Email { get; set; }

        [XmlElement("email_alternativo")]
        public string EmailAlternativo { get; set; }

        /// <summary>
        /// A single phone element here, where the Cadastro response has separate home and mobile
        /// numbers.
        /// </summary>
        [XmlElement("telefone")]
        public string Telefone { get; set; }

        [XmlElement("sexo")]
        public string Sexo { get; set; }

        [XmlElement("cpf")]
        public string Cpf { get; set; }

        [XmlElement("cnpj")]
        public string Cnpj { get; set; }

        [XmlIgnore]
        public DateTime? DataNascimento { get; set; }
        /// <summary>
        /// Empty text and "00/00/0000 00:00:00" become 1900-01-01 00:00:00, and other text goes to
        /// DateTime.Parse. Writing gives "" for null, else "yyyy-MM-dd HH:mm:ss", e.g. "1900-01-01
        /// 00:00:00" after a zero date was read.
        /// </summary>
        [XmlElement("data_nascimento")]
        public string DataNascimentoString { get { return (DataNascimento == null ? "" : DataNascimento.Value.ToString("yyyy-MM-dd HH:mm:ss")); } set { DataNascimento = string.IsNullOrEmpty(value) || value == "00/00/0000 00:00:00" ? new DateTime(1900, 1, 1, 0, 0, 0) : DateTime.Parse(value); } }

        [XmlElement("id_loja")]
        public string IdLoja { get; set; }
    }
}
