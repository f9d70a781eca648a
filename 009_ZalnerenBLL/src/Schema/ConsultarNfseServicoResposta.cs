using System;
using System.Xml.Serialization;

namespace Zalneren.BLL
{
    // Answer files of the municipal service-invoice query (services provided / received), read with
    // XmlSerializer by ImpNFSeMaringaBLL through a reader that ignores namespaces, so the types carry
    // none. Only the elements that the import reads are declared; XmlSerializer skips the others.

    [Serializable]
    public class ConsultarNfseServicoPrestadoResposta
    {
        [XmlElement("ListaNfse", typeof(ConsultarNfseServicoPrestadoRespostaListaNfse))]
        [XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item { get; set; }
    }

    [Serializable]
    public class ConsultarNfseServicoTomadoResposta
    {
        [XmlElement("ListaNfse", typeof(ConsultarNfseServicoTomadoRespostaListaNfse))]
        [XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ConsultarNfseServicoPrestadoRespostaListaNfse
    {
        [XmlElement("CompNfse")]
        public tcCompNfse[] CompNfse { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ConsultarNfseServicoTomadoRespostaListaNfse
    {
        [XmlElement("CompNfse")]
        public tcCompNfse[] CompNfse { get; set; }
    }

    [Serializable]
    public class ListaMensagemRetorno
    {
    }

    [Serializable]
    public class tcCompNfse
    {
        public tcNfse Nfse { get; set; }
    }

    [Serializable]
    public class tcNfse
    {
        public tcInfNfse InfNfse { get; set; }
    }

    [Serializable]
    public class tcInfNfse
    {
        public int Numero { get; set; }
        public DateTime DataEmissao { get; set; }
        public tcDadosPrestador PrestadorServico { get; set; }
        public tcDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico { get; set; }
    }

    [Serializable]
    public class tcDadosPrestador
    {
        public tcIdentificacaoPrestador IdentificacaoPrestador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEnderecoTomador Endereco { get; set; }
    }

    [Serializable]
    public class tcIdentificacaoPrestador
    {
        public tcCpfCnpjNfse CpfCnpj { get; set; }
    }

    [Serializable]
    public class tcDeclaracaoPrestacaoServico
    {
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico { get; set; }
    }

    [Serializable]
    public class tcInfDeclaracaoPrestacaoServico
    {
        public tcInfRps Rps { get; set; }
        public tcDadosServico Servico { get; set; }
        public tcDadosTomador Tomador { get; set; }
    }

    [Serializable]
    public class tcInfRps
    {
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataEmissao { get; set; }
    }

    [Serializable]
    public class tcIdentificacaoRps
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
    }

    [Serializable]
    public class tcDadosServico
    {
        public tcValoresDeclaracaoServico Valores { get; set; }
        public sbyte IssRetido { get; set; }
        public sbyte ResponsavelRetencao { get; set; }
        public string Discriminacao { get; set; }
    }

    [Serializable]
    public class tcValoresDeclaracaoServico
    {
        public decimal ValorServicos { get; set; }
        public decimal ValorDeducoes { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorIr { get; set; }
        public decimal ValorCsll { get; set; }
        public decimal OutrasRetencoes { get; set; }
        public decimal ValorIss { get; set; }
        public decimal Aliquota { get; set; }
    }

    [Serializable]
    public class tcDadosTomador
    {
        public tcIdentificacaoTomador IdentificacaoTomador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEnderecoTomador Endereco { get; set; }
    }

    [Serializable]
    public class tcIdentificacaoTomador
    {
        public tcCpfCnpjNfse CpfCnpj { get; set; }
    }

    [Serializable]
    public class tcEnderecoTomador
    {
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public int CodigoMunicipio { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
    }

    /// <summary>CPF or CNPJ of the answer file: one element, named by ItemElementName.</summary>
    [Serializable]
    public class tcCpfCnpjNfse
    {
        [XmlElement("Cnpj", typeof(string))]
        [XmlElement("Cpf", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceTypeNfse ItemElementName { get; set; }
    }

    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceTypeNfse
    {
        Cnpj,
        Cpf,
    }
}
