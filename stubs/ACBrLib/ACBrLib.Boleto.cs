// Stand-in for the native ACBrLib boleto library (ACBrLib.Boleto): the classes and members that
// Zalneren.Component.Boleto.ACBr calls, written from those calls only. It keeps the settings and
// the title list in memory; what needs the native engine (slip numbers, PDF/HTML, CNAB files,
// bank web services) is not available here and throws NotSupportedException.
using System;
using System.Collections.Generic;
using ACBrLib.Boleto.Config;
using ACBrLib.Core;
using ACBrLib.Core.Boleto;

namespace ACBrLib.Boleto
{
    public class ACBrBoleto : IDisposable
    {
        private readonly List<Titulo> _titulos = new List<Titulo>();

        public ACBrBoleto(string arquivoConfig, string chaveCrypt)
        {
            Config = new BoletoConfig();
        }

        public BoletoConfig Config { get; }

        public IList<BoletoInfo> Dados { get; private set; } = new BoletoInfo[0];

        public string Banco { get; private set; }

        public void ImportarConfig(string arquivo) { }

        public void ConfigLer(string arquivo) { }

        public void ConfigGravar(string arquivo) { }

        public void SelecionaBanco(string codigo) => Banco = codigo;

        public void ConfigurarDados(BoletoInfo[] dados) => Dados = dados;

        public void LimparLista() => _titulos.Clear();

        public void IncluirTitulos(Titulo[] titulos) => _titulos.AddRange(titulos);

        public string MontarNossoNumero(int indice) => throw SemBiblioteca();

        public string RetornaLinhaDigitavel(int indice) => throw SemBiblioteca();

        public string RetornaCodigoBarras(int indice) => throw SemBiblioteca();

        public RetornoWeb EnviarBoleto(OperacaoBoleto operacao) => throw SemBiblioteca();

        public void SetDiretorioArquivo(string diretorio, string arquivo) { }

        public void GerarPDF() => throw SemBiblioteca();

        public void GerarHTML() => throw SemBiblioteca();

        public void GerarRemessa(string diretorio, int numeroArquivo, string nomeArquivo) => throw SemBiblioteca();

        public void LerRetorno(string diretorio, string nomeArquivo) => throw SemBiblioteca();

        public RetornoBoleto ObterRetorno(string diretorio, string nomeArquivo) => throw SemBiblioteca();

        public void Dispose() => _titulos.Clear();

        private static Exception SemBiblioteca() =>
            new NotSupportedException("A biblioteca nativa ACBrLib não está disponível nesta máquina.");
    }


    #region Dados
    public abstract class BoletoInfo
    {
    }

    public class Banco : BoletoInfo
    {
        public ACBrTipoCobranca TipoCobranca { get; set; }
        public ACBrLayoutRemessa CNAB { get; set; }
        public int Numero { get; set; }
    }

    public class Conta : BoletoInfo
    {
        public string Agencia { get; set; }
        public string DigitoAgencia { get; set; }
        public string Numero { get; set; }
        public string Digito { get; set; }
    }

    public class Cedente : BoletoInfo
    {
        public string Nome { get; set; }
        public string CNPJCPF { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string CEP { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Complemento { get; set; }
        public ACBrResponEmissao RespEmis { get; set; }
        public string CodigoCedente { get; set; }
        public ACBrBolLayOut LayoutBol { get; set; }
        public CaracTitulo CaracTitulo { get; set; }
        public ACBrTipoCarteira TipoCarteira { get; set; }
        public ACBrTipoDocumento TipoDocumento { get; set; }
        public string Modalidade { get; set; }
        public string Convenio { get; set; }
        public string ChavePIX { get; set; }
        public TipoChavePIX TipoChavePIX { get; set; }
    }

    public class Titulo
    {
        public string NumeroDocumento { get; set; }
        public string NossoNumero { get; set; }
        public string SeuNumero { get; set; }
        public string Carteira { get; set; }
        public CarteiraEnvio CarteiraEnvio { get; set; }
        public decimal ValorDocumento { get; set; }
        public DateTime Vencimento { get; set; }
        public DateTime DataDocumento { get; set; }
        public DateTime DataProcessamento { get; set; }
        public DateTime? DataDesconto { get; set; }
        public TipoDesconto TipoDesconto { get; set; }
        public decimal ValorDesconto { get; set; }
        public string CodigoMora { get; set; }
        public decimal ValorMoraJuros { get; set; }
        public DateTime? DataMoraJuros { get; set; }
        public decimal ValorIOF { get; set; }
        public decimal ValorOutrasDespesas { get; set; }
        public DateTime? DataMulta { get; set; }
        public bool MultaValorFixo { get; set; }
        public decimal PercentualMulta { get; set; }
        public int DiasDeProtesto { get; set; }
        public DateTime DataProtesto { get; set; }
        public TipoDiasIntrucao TipoDiasProtesto { get; set; }
        public CodigoNegativacao CodigoNegativacao { get; set; }
        public TipoDiasIntrucao TipoDiasNegativacao { get; set; }
        public string Especie { get; set; }
        public string EspecieMod { get; set; }
        public string Instrucao1 { get; set; }
        public string Instrucao2 { get; set; }
        public AceiteTitulo Aceite { get; set; }
        public TipoImpressao TipoImpressao { get; set; }
        public int Parcela { get; set; }
        public int TotalParcelas { get; set; }
        public Sacado Sacado { get; } = new Sacado();
        public List<string> Informativo { get; } = new List<string>();
        public OcorrenciaTitulo OcorrenciaOriginal { get; } = new OcorrenciaTitulo();
        public QrCodeTitulo QrCode { get; } = new QrCodeTitulo();
    }

    public class Sacado
    {
        public string NomeSacado { get; set; }
        public ACBrPessoa Pessoa { get; set; }
        public string CNPJCPF { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Complemento { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string Email { get; set; }
        public Avalista Avalista { get; } = new Avalista();
    }

    public class Avalista
    {
        public string NomeAvalista { get; set; }
        public ACBrPessoa Pessoa { get; set; }
        public string CNPJCPF { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string Email { get; set; }
        public string InscricaoNr { get; set; }
    }

    public class OcorrenciaTitulo
    {
        public TipoOcorrencia Tipo { get; set; }
    }

    public class QrCodeTitulo
    {
        public string emv { get; set; }
    }
    #endregion

    #region Retorno
    public class RetornoWeb
    {
        public List<RetornoRegistroWeb> Registros { get; } = new List<RetornoRegistroWeb>();
        public string Retorno { get; set; }
    }

    public class RetornoRegistroWeb
    {
        public List<RetornoRejeicaoWeb> Rejeicoes { get; } = new List<RetornoRejeicaoWeb>();
        public RetornoTituloWeb Titulo { get; } = new RetornoTituloWeb();
    }

    public class RetornoRejeicaoWeb
    {
        public string Codigo { get; set; }
        public string Campo { get; set; }
        public string Mensagem { get; set; }
    }

    public class RetornoTituloWeb
    {
        public DateTime? Vencimento { get; set; }
        public DateTime? DataBaixa { get; set; }
        public DateTime? DataCredito { get; set; }
        public string NossoNumero { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal ValorDocumento { get; set; }
        public decimal ValorMoraJuros { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorOutrasDespesas { get; set; }
        public decimal ValorOutrosCreditos { get; set; }
        public decimal ValorDespesaCobranca { get; set; }
        public decimal ValorRecebido { get; set; }
        public string emv { get; set; }
        public string url_Pix { get; set; }
        public string LinhaDig { get; set; }
        public string CodBarras { get; set; }
        public Sacado Sacado { get; } = new Sacado();
    }

    public class RetornoBoleto
    {
        public Banco Banco { get; } = new Banco();
        public Conta Conta { get; } = new Conta();
        public List<RetornoTitulo> Titulos { get; } = new List<RetornoTitulo>();
    }

    public class RetornoTitulo
    {
        public DateTime? Vencimento { get; set; }
        public DateTime? DataOcorrencia { get; set; }
        public DateTime? DataCredito { get; set; }
        public string NossoNumero { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal ValorDocumento { get; set; }
        public decimal ValorMoraJuros { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorOutrasDespesas { get; set; }
        public decimal ValorOutrosCreditos { get; set; }
        public decimal ValorDespesaCobranca { get; set; }
        public decimal ValorRecebido { get; set; }
        public string DescricaoTipoOcorrencia { get; set; }
        public RetornoSacado Sacado { get; } = new RetornoSacado();
        public List<RetornoRejeicao> Rejeicoes { get; } = new List<RetornoRejeicao>();
    }

    public class RetornoSacado
    {
        public string Nome { get; set; }
    }

    public class RetornoRejeicao
    {
        public string MotivoRejeicao { get; set; }
    }
    #endregion
}

namespace ACBrLib.Boleto.Config
{
    using ACBrLib.Core.Config;

    public class BoletoConfig
    {
        public PrincipalConfig Principal { get; } = new PrincipalConfig();
        public ImpressaoConfig Impressao { get; } = new ImpressaoConfig();
        public BancoConfig Banco { get; } = new BancoConfig();
        public CedenteConfig Cedente { get; } = new CedenteConfig();
        public DiretorioConfig Diretorio { get; } = new DiretorioConfig();
        public EmailConfig Email { get; } = new EmailConfig();
        public CedenteWebserviceConfig CedenteWebservice { get; } = new CedenteWebserviceConfig();
        public WebserviceConfig Webservice { get; } = new WebserviceConfig();
    }


    public class ImpressaoConfig
    {
        public ACBrBolLayOut Layout { get; set; }
        public bool MostrarPreview { get; set; }
        public bool MostrarProgresso { get; set; }
        public bool MostrarSetup { get; set; }
        public string NomeArquivo { get; set; }
        public int NumeroCopias { get; set; }
        public string PrinterName { get; set; }
        public string DirLogo { get; set; }
    }

    public class BancoConfig
    {
        public ACBrTipoCobranca TipoCobranca { get; set; }
    }

    public class CedenteConfig
    {
        public string Agencia { get; set; }
        public string AgenciaDigito { get; set; }
        public string Conta { get; set; }
        public string ContaDigito { get; set; }
        public string CodigoTransmissao { get; set; }
        public string Convenio { get; set; }
        public string Modalidade { get; set; }
        public string CodigoCedente { get; set; }
        public ACBrResponEmissao ResponEmissao { get; set; }
        public string Bairro { get; set; }
        public string CEP { get; set; }
        public string Cidade { get; set; }
        public string CNPJCPF { get; set; }
        public string Complemento { get; set; }
        public string Logradouro { get; set; }
        public string Nome { get; set; }
        public string NumeroRes { get; set; }
        public string Telefone { get; set; }
        public string UF { get; set; }
        public ACBrTipoCarteira TipoCarteira { get; set; }
        public ACBrTipoDocumento TipoDocumento { get; set; }
        public ACBrPessoa TipoInscricao { get; set; }
    }

    public class DiretorioConfig
    {
        public string DirArqRemessa { get; set; }
        public string DirArqRetorno { get; set; }
        public ACBrLayoutRemessa LayoutRemessa { get; set; }
        public string NomeArqRemessa { get; set; }
        public string NomeArqRetorno { get; set; }
        public bool LeCedenteRetorno { get; set; }
    }


    public class CedenteWebserviceConfig
    {
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public bool IndicadorPix { get; set; }
        public string Scope { get; set; }
        public string KeyUser { get; set; }
    }

    public class WebserviceConfig
    {
        public string ArquivoCRT { get; set; }
        public string ArquivoKEY { get; set; }
        public string SSLType { get; set; }
        public string SSLHttpLib { get; set; }
        public int Timeout { get; set; }
        public string VersaoDF { get; set; }
        public bool UseCertificateHTTP { get; set; }
    }
}
