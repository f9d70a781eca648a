/*
 * Holds one configuration record as a mutable, serializable set of values: a Bancos reference, two
 * Portadores references, plain int keys, and many strings, decimals, shorts and flags. Each
 * property only reads or writes its private field, with no validation. Nulls, negative numbers and
 * any text are therefore stored exactly as given, and no field is derived from another. Properties
 * can be set in any order. All members are virtual, so a derived type can override any getter or
 * setter.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    /// <summary>
    /// Because the class is marked Serializable, binary serialization writes the private fields by
    /// their names. Renaming a field such as _remessa_sequencia changes the serialized form, while
    /// renaming only its property does not.
    /// </summary>
    [Serializable()]
    public class BancosCfgcobranca 
    {
        #region Auto-Generated properties

        /// <summary>
        /// Defaults to 0 until assigned; the class neither generates nor checks it.
        /// </summary>
        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        /// <summary>
        /// Related records are held in two ways here. BcoHandle, PortadorRemessa and PortadorBaixa
        /// keep whole objects, while HandleBotTarefa keeps only an int, so code reading the int has
        /// to resolve it itself.
        /// </summary>
        private Bancos _bco_handle;
        public virtual Bancos BcoHandle
        {
            get { return _bco_handle; }
            set { _bco_handle = value; }
        }
	
        /// <summary>
        /// ArquivoLicenca, ArquivoLogotipo, DiretorioImagens and the two URL strings are stored as
        /// given. Nothing here joins a directory with a file name or checks that a URL is well
        /// formed.
        /// </summary>
        private string _arquivo_licenca;
        public virtual string ArquivoLicenca
        {
            get { return _arquivo_licenca; }
            set { _arquivo_licenca = value; }
        }
	
        private string _arquivo_logotipo;
        public virtual string ArquivoLogotipo
        {
            get { return _arquivo_logotipo; }
            set { _arquivo_logotipo = value; }
        }
	
        private string _diretorio_imagens;
        public virtual string DiretorioImagens
        {
            get { return _diretorio_imagens; }
            set { _diretorio_imagens = value; }
        }
	
        private string _url_logotipo;
        public virtual string UrlLogotipo
        {
            get { return _url_logotipo; }
            set { _url_logotipo = value; }
        }
	
        private string _url_imagens;
        public virtual string UrlImagens
        {
            get { return _url_imagens; }
            set { _url_imagens = value; }
        }
	
        private string _boleto_instrucoes;
        public virtual string BoletoInstrucoes
        {
            get { return _boleto_instrucoes; }
            set { _boleto_instrucoes = value; }
        }
	
        private string _boleto_layout;
        public virtual string BoletoLayout
        {
            get { return _boleto_layout; }
            set { _boleto_layout = value; }
        }
	
        /// <summary>
        /// The decimal values below default to 0m and accept any sign or size. Nothing here fixes
        /// whether a stored 2 means two percent or something else, so callers must agree on the
        /// scale.
        /// </summary>
        private decimal _boleto_margemsuperior;
        public virtual decimal BoletoMargemsuperior
        {
            get { return _boleto_margemsuperior; }
            set { _boleto_margemsuperior = value; }
        }
	
        private decimal _percentual_acrescimo;
        public virtual decimal PercentualAcrescimo
        {
            get { return _percentual_acrescimo; }
            set { _percentual_acrescimo = value; }
        }
	
        private decimal _percentual_desconto;
        public virtual decimal PercentualDesconto
        {
            get { return _percentual_desconto; }
            set { _percentual_desconto = value; }
        }
	
        /// <summary>
        /// DocumentoIni and DocumentoFim are independent strings that the class never compares, so
        /// an end value that sorts before the start value is accepted.
        /// </summary>
        private string _documento_ini;
        public virtual string DocumentoIni
        {
            get { return _documento_ini; }
            set { _documento_ini = value; }
        }
	
        private string _documento_fim;
        public virtual string DocumentoFim
        {
            get { return _documento_fim; }
            set { _documento_fim = value; }
        }
	
        private string _remessa_layout;
        public virtual string RemessaLayout
        {
            get { return _remessa_layout; }
            set { _remessa_layout = value; }
        }
	
        private string _remessa_gerar;
        public virtual string RemessaGerar
        {
            get { return _remessa_gerar; }
            set { _remessa_gerar = value; }
        }
	
        /// <summary>
        /// This class never increments the value, so a new sequence number must be written back
        /// through the setter. Increments in default unchecked C# wrap: int.MaxValue (2147483647)
        /// plus 1 stored here becomes -2147483648.
        /// </summary>
        private int _remessa_sequencia;
        public virtual int RemessaSequencia
        {
            get { return _remessa_sequencia; }
            set { _remessa_sequencia = value; }
        }
	
        /// <summary>
        /// A short holds -32768 to 32767, so storing an int result needs an explicit cast. In
        /// unchecked code, (short)40000 wraps to -25536.
        /// </summary>
        private short _boleto_copias_impressao;
        public virtual short BoletoCopiasImpressao
        {
            get { return _boleto_copias_impressao; }
            set { _boleto_copias_impressao = value; }
        }
	
        private string _boleto_tipo_documento;
        public virtual string BoletoTipoDocumento
        {
            get { return _boleto_tipo_documento; }
            set { _boleto_tipo_documento = value; }
        }
	
        /// <summary>
        /// DiasProtesto and DiasBaixaDevolucao both default to 0, and negative values are accepted
        /// because no range is enforced.
        /// </summary>
        private int _dias_protesto;
        public virtual int DiasProtesto
        {
            get { return _dias_protesto; }
            set { _dias_protesto = value; }
        }
	
        private decimal _percentual_juros_dia_atraso;
        public virtual decimal PercentualJurosDiaAtraso
        {
            get { return _percentual_juros_dia_atraso; }
            set { _percentual_juros_dia_atraso = value; }
        }
	
        private decimal _percentual_multa_atraso;
        public virtual decimal PercentualMultaAtraso
        {
            get { return _percentual_multa_atraso; }
            set { _percentual_multa_atraso = value; }
        }
	
        private string _codigo_baixa_devolucao;
        public virtual string CodigoBaixaDevolucao
        {
            get { return _codigo_baixa_devolucao; }
            set { _codigo_baixa_devolucao = value; }
        }
	
        private string _remessa_diretorio;
        public virtual string RemessaDiretorio
        {
            get { return _remessa_diretorio; }
            set { _remessa_diretorio = value; }
        }
	
        private string _aceite;
        public virtual string Aceite
        {
            get { return _aceite; }
            set { _aceite = value; }
        }
	
        private string _outro_dado_config_1;
        public virtual string OutroDadoConfig1
        {
            get { return _outro_dado_config_1; }
            set { _outro_dado_config_1 = value; }
        }
	
        private string _outro_dado_config_2;
        public virtual string OutroDadoConfig2
        {
            get { return _outro_dado_config_2; }
            set { _outro_dado_config_2 = value; }
        }
	
        /// <summary>
        /// NossoNumeroPrefixo and NossoNumeroTamanho are stored separately with no check between
        /// them, so a prefix longer than the stored size is accepted.
        /// </summary>
        private string _nosso_numero_prefixo;
        public virtual string NossoNumeroPrefixo
        {
            get { return _nosso_numero_prefixo; }
            set { _nosso_numero_prefixo = value; }
        }
	
        private short _nosso_numero_tamanho;
        public virtual short NossoNumeroTamanho
        {
            get { return _nosso_numero_tamanho; }
            set { _nosso_numero_tamanho = value; }
        }
	
        private string _retorno_layout;
        public virtual string RetornoLayout
        {
            get { return _retorno_layout; }
            set { _retorno_layout = value; }
        }
	
        /// <summary>
        /// This flag, ComphRpInstrucaoBoleto, IndicadorPix, UtilizaApi and UseCertificateHTTP are
        /// plain bools that read false until set. An unset flag therefore cannot be told apart from
        /// an explicit false.
        /// </summary>
        private bool _obs_rp_instrucao_boleto;
        public virtual bool ObsRpInstrucaoBoleto
        {
            get { return _obs_rp_instrucao_boleto; }
            set { _obs_rp_instrucao_boleto = value; }
        }

        private string _codigo_protesto;
        public virtual string CodigoProtesto
        {
            get { return _codigo_protesto; }
            set { _codigo_protesto = value; }
        }

        private int _dias_baixa_devolucao;
        public virtual int DiasBaixaDevolucao
        {
            get { return _dias_baixa_devolucao; }
            set { _dias_baixa_devolucao = value; }
        }
        /// <summary>
        /// AssuntoEmailBoleto, CorpoEmailBoleto and CopiaEmailBoleto are plain text with no format
        /// checks.
        /// </summary>
        private string _assunto_email_boleto;
        public virtual string AssuntoEmailBoleto
        {
            get { return _assunto_email_boleto; }
            set { _assunto_email_boleto = value; }
        }
        private string _corpo_email_boleto;
        public virtual string CorpoEmailBoleto
        {
            get { return _corpo_email_boleto; }
            set { _corpo_email_boleto = value; }
        }
        private string _copia_email_boleto;
        public virtual string CopiaEmailBoleto
        {
            get { return _copia_email_boleto; }
            set { _copia_email_boleto = value; }
        }
        /// <summary>
        /// PortadorRemessa and PortadorBaixa are separate references that may point at the same
        /// Portadores instance or at different ones; nothing here keeps them in step.
        /// </summary>
        private Portadores _portador_remessa;
        public virtual Portadores PortadorRemessa
        {
            get { return _portador_remessa; }
            set { _portador_remessa = value; }
        }
        private Portadores _portador_baixa;
        public virtual Portadores PortadorBaixa
        {
            get { return _portador_baixa; }
            set { _portador_baixa = value; }
        }
        private bool _comph_rp_instrucao_boleto;
        public virtual bool ComphRpInstrucaoBoleto
        {
            get { return _comph_rp_instrucao_boleto; }
            set { _comph_rp_instrucao_boleto = value; }
        }

        private int _handleBotTarefa;
        public virtual int HandleBotTarefa
        {
            get { return _handleBotTarefa; }
            set { _handleBotTarefa = value; }
        }

        private bool _indicadorPix;
        public virtual bool IndicadorPix
        {
            get { return _indicadorPix; }
            set { _indicadorPix = value; }
        }

        #endregion

        /// <summary>
        /// Scope, KeyUser, ClientSecret and ClientID are kept as plain strings in private fields,
        /// so they are part of any binary-serialized copy of this object along with every other
        /// field.
        /// </summary>
        private string _scope;
        public virtual string Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }	

        private string _keyUser;
        public virtual string KeyUser
        {
            get { return _keyUser; }
            set { _keyUser = value; }
        }
	
        private string _clientSecret;
	    public virtual string ClientSecret
        {
            get { return _clientSecret; }
            set { _clientSecret = value; }
        }
	
        private string _clientID;
	    public virtual string ClientID
        {
            get { return _clientID; }
            set { _clientID = value; }
        }

        /// <summary>
        /// ArquivoCRT and ArquivoKEY hold text only; the class neither reads nor checks them as
        /// files or paths.
        /// </summary>
        private string _arquivoCRT;
        public virtual string ArquivoCRT
        {
            get { return _arquivoCRT; }
            set { _arquivoCRT = value; }
        }
        private string _bancoWeb;
        public virtual string BancoWeb
        {
            get { return _bancoWeb; }
            set { _bancoWeb = value; }
        }
        private string _versaoDF;
        public virtual string VersaoDF
        {
            get { return _versaoDF; }
            set { _versaoDF = value; }
        }

        private bool _utilizaApi;
        public virtual bool UtilizaApi
        {
            get { return _utilizaApi; }
            set { _utilizaApi = value; }
        }
        private string _arquivoKEY;
        public virtual string ArquivoKEY
        {
            get { return _arquivoKEY; }
            set { _arquivoKEY = value; }
        }
        /// <summary>
        /// Ambiente, the SSL settings below and TimeOut are free strings with no list of allowed
        /// values. TimeOut in particular is not parsed, so text such as "abc" is stored without
        /// error.
        /// </summary>
        private string _ambiente;	
        public virtual string Ambiente
        {
            get { return _ambiente; }
            set { _ambiente = value; }
        }	
        private string _sSLCryptLib;
        public virtual string SSLCryptLib
        {
            get { return _sSLCryptLib; }
            set { _sSLCryptLib = value; }
        }
        private string _sSLHTTPLib;
        public virtual string SSLHTTPLib
        {
            get { return _sSLHTTPLib; }
            set { _sSLHTTPLib = value; }
        }
        private string _sSLType;
        public virtual string SSLType
        {
            get { return _sSLType; }
            set { _sSLType = value; }
        }
        private string _timeOut;
        public virtual string TimeOut
        {
            get { return _timeOut; }
            set { _timeOut = value; }
        }

        private bool _useCertificateHTTP;
        public virtual bool UseCertificateHTTP
        {
            get { return _useCertificateHTTP; }
            set { _useCertificateHTTP = value; }
        }
    }
}
