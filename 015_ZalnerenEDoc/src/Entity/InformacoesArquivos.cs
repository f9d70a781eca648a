using System;
using System.Collections.Generic;

namespace Zalneren.EDoc.Entity
{
    /// <summary>
    /// One NF-e file found for import: the header the import screen lists before the file is processed.
    /// </summary>
    public class InformacaoArquivoNFe
    {
        public bool Processar { get; set; }
        public string PathXml { get; set; }
        public string Chave { get; set; }
        public int Modelo { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        public DateTime Data { get; set; }
        public decimal Total { get; set; }
        public string EmitenteNome { get; set; }
        public string EmitenteCpfCnpj { get; set; }
        public string DestinatarioNome { get; set; }
        public string DestinatarioCpfCnpj { get; set; }
        public string DestinatarioCidade { get; set; }
        public string DestinatarioUF { get; set; }
        public int HandleTipoNota { get; set; }
    }

    /// <summary>One NFC-e file found for import; it also carries the change given back.</summary>
    public class InformacaoArquivoNFCe : InformacaoArquivoNFe
    {
        public decimal ValorTroco { get; set; }
        /// <summary>The error met while importing the file, shown on its row.</summary>
        public string Informacao { get; set; }
    }

    /// <summary>Consumer data typed in for an NFC-e that names no buyer.</summary>
    public class InformacaoConsumidorNFCe
    {
        public string CpfCnpj { get; set; }
        public string Nome { get; set; }
        public string Logradouro { get; set; }
        public int NumeroEndereco { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string IbgeCidade { get; set; }
        public string NomeCidade { get; set; }
        public string SiglaUF { get; set; }
        public string Cep { get; set; }
        public string IbgePais { get; set; }
        public string NomePais { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
    }

    /// <summary>One document returned by the distribution service (DF-e) for the branch.</summary>
    public class InformacaoArquivoDFe
    {
        public string Chave { get; set; }
        public DateTime DataHoraEmissao { get; set; }
        public bool Download { get; set; }
        public string EmitenteNome { get; set; }
        public string NumeroUtimoNsu { get; set; }
        public string xml { get; set; }
    }

    /// <summary>Registration data of a taxpayer as the tax authority's registry query returns it.</summary>
    public class InformacoesPessoa
    {
        public string Nome { get; set; }
        public string FantasiaApelido { get; set; }
        public string CnpjCpf { get; set; }
        public string InscRG { get; set; }
        public string Endereco { get; set; }
        public int Numero { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Cep { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public string Email { get; set; }
        /// <summary>Abbreviation of the street type (Rua, Av, ...) the web registry lookups give.</summary>
        public string SiglaLogradouro { get; set; }
        public string Complemento { get; set; }
        /// <summary>Handle of the person the data was filled for (the simplified person screen).</summary>
        public int Handle { get; set; }
        /// <summary>The Foods order screens' customer: delivery address record, card, birth date, flags, distance.</summary>
        public int HandleEndereco { get; set; }
        public string Cartao { get; set; }
        public DateTime? DataNascimento { get; set; }
        public bool Bloqueado { get; set; }
        public bool Ativo { get; set; }
        public decimal Km { get; set; }
    }
}

namespace Zalneren.EDoc.Entity
{
    using Zalneren.Entity;

    /// <summary>
    /// Everything read from one NF-e XML for import: header, party, transport, items, taxes,
    /// instalments. A new one holds empty records and lists, which the import fills.
    /// </summary>
    public class ImportacaoNFe
    {
        public Impnfe impNFe { get; set; } = new Impnfe();
        public ImpnfePessoa impNFePessoa { get; set; } = new ImpnfePessoa();
        public ImpnfeTransporte impNFeTransporte { get; set; } = new ImpnfeTransporte();
        public IList<ImpnfeProduto> listNFeProdutos { get; set; } = new List<ImpnfeProduto>();
        public IList<ImpnfeImposto> listNFeImpostos { get; set; } = new List<ImpnfeImposto>();
        public IList<ImpnfeDuplicatas> listNFeDuplicatas { get; set; } = new List<ImpnfeDuplicatas>();
    }

    /// <summary>Everything read from one NF-C-e XML for import; NFC-e carries no instalments.</summary>
    public class ImportacaoNFCe
    {
        public Impnfe impNFe { get; set; }
        public ImpnfePessoa impNFePessoa { get; set; }
        public ImpnfeTransporte impNFeTransporte { get; set; }
        public IList<ImpnfeProduto> listNFeProdutos { get; set; }
        public IList<ImpnfeImposto> listNFeImpostos { get; set; }
    }
}
