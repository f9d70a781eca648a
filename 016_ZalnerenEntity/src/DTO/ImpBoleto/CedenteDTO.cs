/*
 * Gathers the cedente's bank, account, address, charging, remittance, email and printing settings
 * in one mutable object. Most members are auto-properties. The members from IndicadorPix to
 * TimeOut, plus UseCertificateHTTP, are public fields. Logradouro and Cep are worked out each time
 * they are read.
 */
using Zalneren.Component.Boleto.Zalneren.Dto;

namespace Zalneren.Entity.DTO.ImpBoleto
{
    public class CedenteDTO
    {
        /// <summary>
        /// These are public fields, not properties, so code that reflects over properties alone,
        /// such as Type.GetProperties, does not see them.
        /// </summary>
        public bool IndicadorPix;
        public string Scope;
        public string KeyUser;
        public string ClientSecret;
        public string ClientID;
        public string ArquivoCRT;
        public string BancoVersao;
        public string VersaoDF;
        public bool UtilizaApi;
        public string ArquivoKEY;
        public string Ambiente;
        public string SSLCryptLib;
        public string SSLHTTPLib;
        public string SSLType;
        public string TimeOut;
        public string Agencia { get; set; }
        public string BancoCodigo { get; set; }
        public int BancoHandle { get; set; }
        public bool UseCertificateHTTP;
        public int FilialHandle { get; set; }
        public string Carteira { get; set; }
        public string CpfCnpj { get; set; }
        public string Codigo { get; set; }
        public string Conta { get; set; }
        public string Convenio { get; set; }
        public string Especie { get; set; }
        public string EspecieDocumento { get; set; }
        public string Instrucoes { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Built on every read from End, Numero and Complemento: End "X", Numero "10" and
        /// Complemento "Y" give "X, 10 - Y". An empty Complemento leaves a trailing " - ".
        /// </summary>
        public string Logradouro { get => $"{End}, {Numero} - {Complemento}"; }
        public string End { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }

        private string _cep;
        /// <summary>
        /// The setter strips dots and dashes. The getter parses the rest as a number and formats it
        /// as five digits, a dash and three digits, padding with leading zeros: "1.234-567" is
        /// stored as "1234567" and read as "01234-567". Read before any set, the null string
        /// converts to 0 and gives "00000-000". Any other non-digit character makes the getter
        /// throw FormatException.
        /// </summary>
        public string Cep { get { return $"{System.Convert.ToInt64(_cep):00000-000}"; } set { _cep = value.Replace(".", "").Replace("-", ""); } }
        public decimal PercJurosDiaAtraso { get; set; }
        public decimal PercMultaAtraso { get; set; }
        public string Email { get; set; }
        public string DiretorioPadraoArquivoRemessa { get; set; }
        public bool MostrarComprovanteEntrega { get; set; }
        public bool FormatoCarne { get; set; }
        public bool GerarRemessa { get; set; }
        public string TipoArquivoRemessa { get; set; }
        public string TipoArquivoRetorno { get; set; }
        public bool ObsRpInstrucaoBoleto { get; set; }
        public bool ComphRpInstrucaoBoleto { get; set; }
        public LayoutBoletoEnum LayoutBoleto { get; set; }
        public virtual string CodigoProtesto { get; set; }
        public virtual int DiasProtesto { get; set; }
        public virtual string CodigoBaixaDevolucao { get; set; }
        public virtual int DiasBaixaDevolucao { get; set; }
        public string CopiaEmail { get; set; }
        public string CorpoEmail { get; set; }
        public Impressoras Impressora { get; set; }
        public CedenteDTO() { }
        public int DocBancoHandle { get; set; }
    }
}
