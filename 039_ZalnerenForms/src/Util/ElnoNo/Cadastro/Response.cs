/*
 * Holds the response part of the "api" message: error fields and a registration's personal,
 * address, bank and status data, mostly kept as the raw element strings. The three dates are
 * stored as nullable DateTime and reach the XML only through string twins. These write "yyyy-MM-dd
 * HH:mm:ss" and read through DateTime.Parse with the current culture. They map the all-zero date
 * text to 1 January 1900.
 */
using Zalneren.Component.Infra.Util;
using System;
using System.Xml.Serialization;

namespace Zalneren.Forms.Util.ElnoNo.Cadastro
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
        /// Id is the only numeric member, so XmlSerializer must find integer text in "id"; every
        /// other value stays a string as received.
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }

        [XmlElement("tipo_cadastro")]
        public string TipoCadastro { get; set; }

        [XmlElement("nome")]
        public string Nome { get; set; }

        [XmlElement("logradouro")]
        public string Logradouro { get; set; }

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

        [XmlElement("telefone_residencial")]
        public string TelefoneResidencial { get; set; }

        [XmlElement("telefone_celular")]
        public string TelefoneCelular { get; set; }

        [XmlElement("operadora")]
        public string Operadora { get; set; }

        [XmlElement("sexo")]
        public string Sexo { get; set; }

        [XmlElement("cpf")]
        public string Cpf { get; set; }

        [XmlElement("cnpj")]
        public string Cnpj { get; set; }

        [XmlElement("inscricao_estadual")]
        public string InscricaoEstadual { get; set; }

        [XmlElement("nome_empresa")]
        public string NomeEmpresa { get; set; }

        [XmlElement("rg")]
        public string Rg { get; set; }

        /// <summary>
        /// Not serialized itself; DataNascimentoString below is its XML form.
        /// </summary>
        [XmlIgnore]
        public DateTime? DataNascimento { get; set; }
        /// <summary>
        /// On read, empty text and "00/00/0000 00:00:00" both become 1900-01-01 00:00:00, and
        /// anything else goes to DateTime.Parse. On write, null gives "" and any value is
        /// formatted, so a zero date read in comes back out as "1900-01-01 00:00:00".
        /// </summary>
        [XmlElement("data_nascimento")]
        public string DataNascimentoString { get { return (DataNascimento == null ? "" : DataNascimento.Value.ToString("yyyy-MM-dd HH:mm:ss")); } set { DataNascimento = string.IsNullOrEmpty(value) || value == "00/00/0000 00:00:00" ? new DateTime(1900, 1, 1, 0, 0, 0) : DateTime.Parse(value); } }

        [XmlElement("cod_banco")]
        public string CodBanco { get; set; }

        [XmlElement("agencia")]
        public string Agencia { get; set; }

        [XmlElement("tipo_conta")]
        public string TipoConta { get; set; }

        [XmlElement("conta")]
        public string Conta { get; set; }

        [XmlElement("cpf_conta")]
        public string CpfConta { get; set; }

        [XmlElement("operacao")]
        public string Operacao { get; set; }

        [XmlElement("variacao")]
        public string Variacao { get; set; }

        [XmlIgnore]
        public DateTime? DataCadastro { get; set; }
        /// <summary>
        /// Unlike the birth date, only the all-zero text maps to 1900; empty text goes straight to
        /// DateTime.Parse, which throws FormatException.
        /// </summary>
        [XmlElement("data_cadastro")]
        public string DataCadastroString { get { return DataCadastro == null ? "" : (DataCadastro.Value.ToString("yyyy-MM-dd HH:mm:ss")); } set { DataCadastro = value == "00/00/0000 00:00:00" ? new DateTime(1900, 1, 1, 0, 0, 0) : DateTime.Parse(value); } }

        [XmlElement("indicante_id")]
        public string IndicanteId { get; set; }

        [XmlIgnore]
        public DateTime? DataAtivacao { get; set; }
        /// <summary>
        /// Same reading rule as DataCadastroString: "00/00/0000 00:00:00" becomes 1900-01-01, and
        /// empty text reaches DateTime.Parse and throws.
        /// </summary>
        [XmlElement("data_ativacao")]
        public string DataAtivacaoString { get { return DataAtivacao == null ? "" : (DataAtivacao.Value.ToString("yyyy-MM-dd HH:mm:ss")); } set { DataAtivacao = value == "00/00/0000 00:00:00" ? new DateTime(1900, 1, 1, 0, 0, 0) : DateTime.Parse(value); } }

        [XmlElement("id_nivel")]
        public string IdNivel { get; set; }

        [XmlElement("ip_cadastro")]
        public string IpCadastro { get; set; }

        [XmlElement("pais")]
        public string Pais { get; set; }

        /// <summary>
        /// Kept as the raw text of "cancelado"; no conversion to bool is made here.
        /// </summary>
        [XmlElement("cancelado")]
        public string Cancelado { get; set; }
    }
}
