using System;
using System.Xml.Serialization;

namespace Zalneren.BLL
{
    // Answer files of the municipal service-invoice query (services provided / received), read with
    // XmlSerializer by ImpNFSeMaringaBLL. Only the elements that the import reads are declared;
    // XmlSerializer skips the others.

    [Serializable]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarNfseServicoPrestadoResposta
    {
        [XmlElement("ListaNfse", typeof(ConsultarNfseServicoPrestadoRespostaListaNfse))]
        [XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarNfseServicoTomadoResposta
    {
        [XmlElement("ListaNfse", typeof(ConsultarNfseServicoTomadoRespostaListaNfse))]
        [XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarNfseServicoPrestadoRespostaListaNfse
    {
        [XmlElement("CompNfse")]
        public tcCompNfse[] CompNfse { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ConsultarNfseServicoTomadoRespostaListaNfse
    {
        [XmlElement("CompNfse")]
        public tcCompNfse[] CompNfse { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class ListaMensagemRetorno
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcCompNfse
    {
        public tcNfse Nfse { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcNfse
    {
        public tcInfNfse InfNfse { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfNfse
    {
        public int Numero { get; set; }
        public DateTime DataEmissao { get; set; }
        public tcDadosPrestador PrestadorServico { get; set; }
        public tcDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosPrestador
    {
        public tcIdentificacaoPrestador IdentificacaoPrestador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEnderecoTomador Endereco { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoPrestador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDeclaracaoPrestacaoServico
    {
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfDeclaracaoPrestacaoServico
    {
        public tcInfRps Rps { get; set; }
        public tcDadosServico Servico { get; set; }
        public tcDadosTomador Tomador { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfRps
    {
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataEmissao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoRps
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosServico
    {
        public tcValoresDeclaracaoServico Valores { get; set; }
        public sbyte IssRetido { get; set; }
        public sbyte ResponsavelRetencao { get; set; }
        public string Discriminacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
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
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosTomador
    {
        public tcIdentificacaoTomador IdentificacaoTomador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEnderecoTomador Endereco { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoTomador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcEnderecoTomador
    {
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public int CodigoMunicipio { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
    }
}
