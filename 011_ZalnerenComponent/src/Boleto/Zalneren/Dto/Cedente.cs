/*
 * Describes the cedente of boletos: its bank, account information, address, instruction list,
 * document number and name. Public fields hold settings for API access, certificate files and SSL.
 * Every constructor creates a new Endereco and an empty Instrucao list. Only the parameterless one
 * creates its own Banco, and only the four-argument one sets the document number and name. The
 * document number is checked for length on assignment and read back without punctuation, and
 * NomeCnpjCpf combines it with the name for display.
 */
using Zalneren.Component.Boleto.Zalneren;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Dto;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    public class Cedente
    {
        private string _cpfcnpj;
        /// <summary>
        /// These are plain public fields rather than properties, and nothing in this class reads or
        /// validates them.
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
        /// <summary>
        /// Ambiente: Producao ou Homologacao
        /// </summary>
        public string Ambiente;
        /// <summary>
        /// SSL cryp library: NetSecureSSL, OpenSSL, CAPICOM, CryptoAPI
        /// </summary>
        public string SSLCryptLib; // http://acbrlib.projetoacbr.com.br/EnumSSLCryptLib.html
        /// <summary>
        /// SSL http library
        /// </summary>
        public string SSLHTTPLib; // http://acbrlib.projetoacbr.com.br/EnumSSLHttpLib.html
        /// <summary>
        /// SSL types: None, SSLv2, SSLv3, TSLv1, TLSv1_0, TLSv1_1, TLSv1_2
        /// </summary>
        public string SSLType; // http://acbrlib.projetoacbr.com.br/EnumSSLType.html
        public string TimeOut;
        public bool UseCertificateHTTP;

        public Cedente()
        {
            Banco = new Banco();
            Endereco = new Endereco();
            InformacaoConta = new InformacaoConta();
            Instrucao = new List<Instrucao>();
        }
        /// <summary>
        /// Uses the given Banco instance as is, so passing null leaves Banco null.
        /// </summary>
        public Cedente(Banco banco)
        {
            Banco = banco;
            Endereco = new Endereco();
            InformacaoConta = new InformacaoConta();
            Instrucao = new List<Instrucao>();
        }

        public Cedente(Banco banco, InformacaoConta informacaoConta)
        {
            Banco = banco;
            Endereco = new Endereco();
            InformacaoConta = informacaoConta;
            Instrucao = new List<Instrucao>();
        }
        /// <summary>
        /// Contrutor básico
        /// </summary>
        /// <param name="banco">Um banco definido</param>
        /// <param name="informacaoConta">Informacão da conta do cedente</param>
        /// <param name="cpfcnpj">CPF ou CNPJ sem masçara</param>
        /// <param name="nome">Nome do cedente</param>
        public Cedente(Banco banco, InformacaoConta informacaoConta, string cpfcnpj, string nome)
        {
            Banco = banco;
            Cpfcnpj = cpfcnpj;
            Endereco = new Endereco();
            InformacaoConta = informacaoConta;
            Instrucao = new List<Instrucao>();
            Nome = nome;
        }

        public Banco Banco { get; set; }
        public string Carteira { get; set; }
        public string Codigo { get; set; } = "0";
        public string CodigoTransmissao { get; set; }
        /// <summary>
        /// The setter strips '.', '-' and '/' and accepts only 11 or 14 remaining characters,
        /// throwing ArgumentException otherwise, but it stores the value as given. The getter
        /// strips again, so "12.345.678/0001-90" is kept with punctuation and read back as
        /// "12345678000190". Reading before any assignment, or assigning null, fails at Replace on
        /// a null string.
        /// </summary>
        public string Cpfcnpj { get => this._cpfcnpj.Replace(".", "").Replace("-", "").Replace("/", ""); set => this._cpfcnpj = value.Replace(".", "").Replace("-", "").Replace("/", "").Length == 11
                                                                                                        || value.Replace(".", "").Replace("-", "").Replace("/", "").Length == 14
                                                                                                        ? value : throw new ArgumentException("O CPF/CNPJ inválido. Utilize 11 dígitos para CPF ou 14 para CPNJ."); }
        public int Convenio { get; set; } = 0;
        public Endereco Endereco { get; set; }
        public InformacaoConta InformacaoConta { get; set; }
        /// <summary>
        /// Caso for remessa e o tipo do banco o exigir será definido no creat file
        /// </summary>
        public System.Collections.Generic.IList<Instrucao> Instrucao { get; set; }
        public string Nome { get; set; }
        public int NumeroSequencial { get; set; }
        public int NumeroBordero { get; set; }
        public EnumTipoArquivo? TipoArquivoRemessa { get; set; }
        public EnumTipoArquivo? TipoArquivoRetorno { get; set; }
        public string DiretorioPadraoArquivoRemessa { get; set; }

        public bool ObsRpInstrucaoBoleto { get; set; }
        public bool ComphRpInstrucaoBoleto { get; set; }
        public int DigitoCedente { get; set; } = -1;


        /// <summary>
        /// Builds "Nome / document" by converting the stripped document to an unsigned number and
        /// applying a 14-digit mask. An 11-digit CPF is zero-padded into the same mask, so
        /// 12345678901 prints as 00.012.345/6789-01. With no document set it prints
        /// 00.000.000/0000-00, and the conversion throws if the stripped text is not all digits,
        /// since the setter checks only length.
        /// </summary>
        public string NomeCnpjCpf => String.Format("{0} / {1:00\\.000\\.000\\/0000\\-00}", this.Nome, this._cpfcnpj == null ? 0UL : System.Convert.ToUInt64(this.Cpfcnpj));
        public byte[] LogoBanco { get; set; }
        public string Impressora { get; set; }
    }
}
