/*
 * A plain settings container for ACBrLib boleto work, grouped in regions for print setup,
 * beneficiary data, remittance and return files, e-mail, Pix, web service and register logging. It
 * holds no logic. Properties have no defaults, so unset strings are null, numbers 0, flags false,
 * and each enum its value 0.
 */
using ACBrLib.Core;
using ACBrLib.Core.Boleto;

namespace Zalneren.Component.Boleto.ACBr.Dto
{
    public class ConfigBoleto
    {
        #region BoletoDadosConfig
        public string NomeArquivo { get; set; }        
        public int NumeroCopias { get; set; }        
        public string PrinterName { get; set; }
        public string DirLogo { get; set; }
        public bool MostrarPreview { get; set; }
        public bool MostrarProgresso { get; set; }
        public bool MostrarSetup { get; set; }
        /// <summary>
        /// The layout, collection type and the other ACBr-typed properties take their types from
        /// ACBrLib.
        /// </summary>
        public ACBrBolLayOut ImpressaoLayout{ get; set; }
        public ACBrTipoCobranca TipoCobranca { get; set; }
        #endregion

        #region BoletoConfigCedente
        public string Agencia { get; set; }
        public string AgenciaDigito { get; set; }
        /// <summary>
        /// Agency and account fields are strings, so leading zeros stay exactly as written.
        /// </summary>
        public string Contabanco { get; set; }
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
        public string NomeCedente { get; set; }
        public string NumeroRes { get; set; }
        
        public string Telefone { get; set; }
        public string UF { get; set; }
        public ACBrTipoCarteira TipoCarteira { get; set; }
        public ACBrTipoDocumento TipoDocumento { get; set; }
        public ACBrPessoa TipoInscricao { get; set; }

        #endregion

        #region BoletoDadosConfig_RetornoCnabConta
        public string DirArqRemessa { get; set; }
        public string DirArqRetorno { get; set; }
        public string NomeArqRemessa { get; set; }
        public string NomeArqRetorno { get; set; }        
        public ACBrLayoutRemessa LayoutRemessa { get; set; }
        public bool LeCedenteRetorno { get; set; }
        #endregion

        #region ConfigEmail

        public string Nome { get; set; }
        public string Conta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Servidor { get; set; }
        /// <summary>
        /// The mail port is kept as a string, unlike Timeout below, which is an int that reads 0
        /// unless set.
        /// </summary>
        public string Porta { get; set; }
        public bool SSL { get; set; }
        public bool TLS { get; set; }

        #endregion

        #region DadosConfigPix

        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string KeyUser { get; set; }
        public string Scope { get; set; }
        public bool IndicadorPix { get; set; }

        #endregion

        #region Configuração Webservice
        public AmbienteWebservice Ambiente { get; set; }
        public string Operacao { get; set; }
        public string SSLType { get; set; }
        public string VersaoDF { get; set; }
        public int Timeout { get; set; }
        /// <summary>
        /// The certificate and key files are given as strings, as are the SSL type and the HTTP
        /// library choices.
        /// </summary>
        public string ArquivoCRT { get; set; }
        public string ArquivoKEY { get; set; }

        public string SSLHttpLib { get; set; }
        public bool UseCertificateHTTP { get; set; }
        #endregion

        /// <summary>
        /// A nested enum. A new ConfigBoleto has Ambiente equal to Homologacao, value 0, until
        /// Producao is set.
        /// </summary>
        public enum AmbienteWebservice
        {
            Homologacao = 0,
            Producao = 1
        }

        public string LogRegistro { get; set; }
        public string PathGravarRegistro { get; set; }
    }
    
}
