/*
 * Wraps one ACBrLib boleto handle to register, print and reconcile bank payment slips for a single
 * cedente. Construction clears the library's title list, loads the INI settings into a
 * ConfigBoleto mirror, then pushes bank, account and cedente data into the library. Later public
 * calls turn each BoletosDTO into a library title and write the library's nosso número, digitable
 * line and barcode back into those same DTO objects, optionally registering them through the bank
 * web service. The _boletosGerados flag lets PDF, HTML and remittance output include the titles on
 * first use. Return files or web queries become BoletoRetorno lists, and Finalizar releases the
 * handle.
 */
using ACBrLib.Boleto;
using ACBrLib.Boleto.Config;
using ACBrLib.Core;
using ACBrLib.Core.Boleto;
using ACBrLib.Core.Config;
using Zalneren.Component.Boleto.ACBr.Dto;
using Zalneren.Component.Boleto.Zalneren;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Cedente = Zalneren.Component.Boleto.Zalneren.Dto.Cedente;
using Banco = ACBrLib.Boleto.Banco;
namespace Zalneren.Component.Boleto.ACBr
{
    /// <summary>
    /// IBoleto implementation bound to one cedente and one fixed list of boletos for its whole
    /// lifetime; every operation works on the same ACBrBoleto instance, so the library's title list
    /// is shared state between calls.
    /// </summary>
    public class Gerenciar : IBoleto
    {
        private readonly GerenciarBoleto _gerenciarBoleto;
        /// <summary>
        /// The caller's list is kept by reference, so the DTOs the caller passed in are the ones
        /// updated with nosso número, digitable line, barcode and PIX data.
        /// </summary>
        private readonly IList<BoletosDTO> _listaBoleto;
        private readonly IList<ACBrLib.Boleto.Titulo> _listaTitulos;
        /// <summary>
        /// Relative folder segment appended to the assembly directory for PDF and HTML output; it
        /// starts null and is set to "\Temp" the first time a file is generated.
        /// </summary>
        private string _dirTempBoleto;

        /// <summary>
        /// Library handle owned by this object; Finalizar disposes it and sets it to null, after
        /// which every other method fails on the null reference.
        /// </summary>
        private ACBrBoleto ACBrBoleto;
        /// <summary>
        /// In-memory mirror of the library configuration, filled by LoadConfig and written back by
        /// SaveConfig; ConfigBoleto and the output methods change it before pushing values.
        /// </summary>
        private ConfigBoleto _config;
        private Cedente _cedente;


        /// <summary>
        /// Becomes true once titles have been included in the library list by GerarBoletos,
        /// GerarBoletosWeb, CancelarBoleto or the output methods; it stops PDF, HTML and remittance
        /// calls from adding the same titles again.
        /// </summary>
        private bool _boletosGerados = false;
        private object dataString;
        private readonly LayoutBoletoEnum _layoutBoleto;

        /// <summary>
        /// Single-boleto constructor: wraps the DTO in a new one-element list and then runs the
        /// same setup as the list constructor.
        /// </summary>
        public Gerenciar(Cedente cedente, BoletosDTO boleto, bool ocultarInstrucoes = false, LayoutBoletoEnum layoutBoleto = LayoutBoletoEnum.Normal)
        {
            _listaBoleto = new List<BoletosDTO> { boleto };
            _gerenciarBoleto = new GerenciarBoleto(cedente);
            _cedente = cedente;
            _layoutBoleto = layoutBoleto;
            // Both constructor arguments are empty strings, so the library starts without an
            // explicit INI path or key; LoadConfig then imports the INI file from the assembly
            // folder.
            ACBrBoleto = new ACBrBoleto("", "");
            // Logging is set to the most detailed level before anything else runs, so
            // configuration loading and bank setup are also logged.
            ACBrBoleto.Config.Principal.LogNivel = NivelLog.logParanoico;

            // The log folder sits under the application's base directory, which can differ from
            // the assembly directory used for the INI and temporary files.
            var diretorioLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            if (!Directory.Exists(diretorioLog))
                Directory.CreateDirectory(diretorioLog);

            ACBrBoleto.Config.Principal.LogPath = diretorioLog;
            // Starts with an empty title list; IncluirRegistros depends on this so that title
            // index 0 corresponds to the first boleto.
            ACBrBoleto.LimparLista();
            // LoadConfig must run before ConfigBoleto, because ConfigBoleto edits _config and may
            // save it back, which would otherwise overwrite library settings with an empty mirror.
            LoadConfig();
            ConfigBoleto();

        }

        /// <summary>
        /// List constructor; apart from layoutBoleto, the display and path flags are accepted but
        /// not read by the code here.
        /// </summary>
        public Gerenciar(Cedente cedente, IList<BoletosDTO> listaBoleto, bool ocultarInstrucoes = false, bool mostraContraApresentacao = false, bool mostraComprovanteEntrega = false, bool mostraReciboSacado = true, LayoutBoletoEnum layoutBoleto = LayoutBoletoEnum.Normal, string pathDownloadBoleto = "", string siteBoleto = "")
        {
            _listaBoleto = listaBoleto;
            _gerenciarBoleto = new GerenciarBoleto(cedente);
            _cedente = cedente;
            _layoutBoleto = layoutBoleto;
            ACBrBoleto = new ACBrBoleto("", "");
            ACBrBoleto.Config.Principal.LogNivel = NivelLog.logParanoico;

            var diretorioLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            if (!Directory.Exists(diretorioLog))
                Directory.CreateDirectory(diretorioLog);

            ACBrBoleto.Config.Principal.LogPath = diretorioLog;
            ACBrBoleto.LimparLista();
            LoadConfig();
            ConfigBoleto();
        }

        #region PrivateMethods
        /// <summary>
        /// Carrega e converte as configurações do arquivo INI nas configurações da DLL
        /// </summary>
        private void LoadConfig()
        {
            // ImportarConfig and then ConfigLer both receive the same file, so the library both
            // takes in the INI contents and reads them into its active Config sections before the
            // snapshot below copies them.
            ACBrBoleto.ImportarConfig(GetAssemblyDirectory() + "\\ACBrLib\\ACBrLib.ini");
            ACBrBoleto.ConfigLer(GetAssemblyDirectory() + "\\ACBrLib\\ACBrLib.ini");
            // Copies every library setting that SaveConfig writes back, so a LoadConfig followed
            // by SaveConfig with no changes in between leaves the library configuration as it was.
            _config = new ConfigBoleto
            {
                ImpressaoLayout = ACBrBoleto.Config.Impressao.Layout,
                MostrarPreview = ACBrBoleto.Config.Impressao.MostrarPreview,
                MostrarProgresso = ACBrBoleto.Config.Impressao.MostrarProgresso,
                MostrarSetup = ACBrBoleto.Config.Impressao.MostrarSetup,
                NomeArquivo = ACBrBoleto.Config.Impressao.NomeArquivo,
                NumeroCopias = ACBrBoleto.Config.Impressao.NumeroCopias,
                PrinterName = ACBrBoleto.Config.Impressao.PrinterName,
                DirLogo = ACBrBoleto.Config.Impressao.DirLogo,

                TipoCobranca = ACBrBoleto.Config.Banco.TipoCobranca,

                Agencia = ACBrBoleto.Config.Cedente.Agencia,
                AgenciaDigito = ACBrBoleto.Config.Cedente.AgenciaDigito,
                Contabanco = ACBrBoleto.Config.Cedente.Conta,
                ContaDigito = ACBrBoleto.Config.Cedente.ContaDigito,
                CodigoTransmissao = ACBrBoleto.Config.Cedente.CodigoTransmissao,
                Convenio = ACBrBoleto.Config.Cedente.Convenio,
                Modalidade = ACBrBoleto.Config.Cedente.Modalidade,
                CodigoCedente = ACBrBoleto.Config.Cedente.CodigoCedente,
                ResponEmissao = ACBrBoleto.Config.Cedente.ResponEmissao,
                Bairro = ACBrBoleto.Config.Cedente.Bairro,
                CEP = ACBrBoleto.Config.Cedente.CEP,
                Cidade = ACBrBoleto.Config.Cedente.Cidade,
                CNPJCPF = ACBrBoleto.Config.Cedente.CNPJCPF,
                Complemento = ACBrBoleto.Config.Cedente.Complemento,
                Logradouro = ACBrBoleto.Config.Cedente.Logradouro,
                NomeCedente = ACBrBoleto.Config.Cedente.Nome,
                NumeroRes = ACBrBoleto.Config.Cedente.NumeroRes,
                Telefone = ACBrBoleto.Config.Cedente.Telefone,
                UF = ACBrBoleto.Config.Cedente.UF,
                TipoCarteira = ACBrBoleto.Config.Cedente.TipoCarteira,
                TipoDocumento = ACBrBoleto.Config.Cedente.TipoDocumento,
                TipoInscricao = ACBrBoleto.Config.Cedente.TipoInscricao,

                DirArqRemessa = ACBrBoleto.Config.Diretorio.DirArqRemessa,
                DirArqRetorno = ACBrBoleto.Config.Diretorio.DirArqRetorno,
                LayoutRemessa = ACBrBoleto.Config.Diretorio.LayoutRemessa,
                NomeArqRemessa = ACBrBoleto.Config.Diretorio.NomeArqRemessa,
                NomeArqRetorno = ACBrBoleto.Config.Diretorio.NomeArqRetorno,
                LeCedenteRetorno = ACBrBoleto.Config.Diretorio.LeCedenteRetorno,

                Nome = ACBrBoleto.Config.Email.Nome,
                Conta = ACBrBoleto.Config.Email.Conta,
                Usuario = ACBrBoleto.Config.Email.Usuario,
                Senha = ACBrBoleto.Config.Email.Senha,
                Servidor = ACBrBoleto.Config.Email.Servidor,
                Porta = ACBrBoleto.Config.Email.Porta,
                SSL = ACBrBoleto.Config.Email.SSL,
                TLS = ACBrBoleto.Config.Email.TLS,
                ClientID = ACBrBoleto.Config.CedenteWebservice.ClientID,
                ClientSecret = ACBrBoleto.Config.CedenteWebservice.ClientSecret,
                IndicadorPix = ACBrBoleto.Config.CedenteWebservice.IndicadorPix,
                Scope = ACBrBoleto.Config.CedenteWebservice.Scope,
                KeyUser = ACBrBoleto.Config.CedenteWebservice.KeyUser,
                ArquivoCRT = ACBrBoleto.Config.Webservice.ArquivoCRT,
                ArquivoKEY = ACBrBoleto.Config.Webservice.ArquivoKEY,
                SSLType = ACBrBoleto.Config.Webservice.SSLType,
                SSLHttpLib = ACBrBoleto.Config.Webservice.SSLHttpLib,
                Timeout = ACBrBoleto.Config.Webservice.Timeout,
                VersaoDF = ACBrBoleto.Config.Webservice.VersaoDF,
                UseCertificateHTTP = ACBrBoleto.Config.Webservice.UseCertificateHTTP
            };
        }

        /// <summary>
        /// Salva as configurações na DLL e no arquivo INI
        /// </summary>
        private void SaveConfig()
        {

            // TipoInscricao and CNPJCPF are set first and again in the Cedente block further down;
            // both assignments use the same _config values.
            ACBrBoleto.Config.Cedente.TipoInscricao = _config.TipoInscricao;
            ACBrBoleto.Config.Cedente.CNPJCPF = _config.CNPJCPF;

            ACBrBoleto.Config.Impressao.Layout = _config.ImpressaoLayout;
            ACBrBoleto.Config.Impressao.MostrarPreview = _config.MostrarPreview;
            ACBrBoleto.Config.Impressao.MostrarProgresso = _config.MostrarProgresso;
            ACBrBoleto.Config.Impressao.MostrarSetup = _config.MostrarSetup;
            ACBrBoleto.Config.Impressao.NomeArquivo = _config.NomeArquivo;
            ACBrBoleto.Config.Impressao.NumeroCopias = _config.NumeroCopias;
            ACBrBoleto.Config.Impressao.PrinterName = _config.PrinterName;
            ACBrBoleto.Config.Impressao.DirLogo = _config.DirLogo;

            ACBrBoleto.Config.Banco.TipoCobranca = _config.TipoCobranca;

            ACBrBoleto.Config.Cedente.Agencia = _config.Agencia;
            ACBrBoleto.Config.Cedente.AgenciaDigito = _config.AgenciaDigito;
            ACBrBoleto.Config.Cedente.Conta = _config.Contabanco;
            ACBrBoleto.Config.Cedente.ContaDigito = _config.ContaDigito;
            ACBrBoleto.Config.Cedente.CodigoTransmissao = _config.CodigoTransmissao;
            ACBrBoleto.Config.Cedente.Convenio = _config.Convenio;
            ACBrBoleto.Config.Cedente.Modalidade = _config.Modalidade;
            ACBrBoleto.Config.Cedente.CodigoCedente = _config.CodigoCedente;
            ACBrBoleto.Config.Cedente.ResponEmissao = _config.ResponEmissao;
            ACBrBoleto.Config.Cedente.Bairro = _config.Bairro;
            ACBrBoleto.Config.Cedente.CEP = _config.CEP;
            ACBrBoleto.Config.Cedente.Cidade = _config.Cidade;
            ACBrBoleto.Config.Cedente.CNPJCPF = _config.CNPJCPF;
            ACBrBoleto.Config.Cedente.Complemento = _config.Complemento;
            ACBrBoleto.Config.Cedente.Logradouro = _config.Logradouro;
            ACBrBoleto.Config.Cedente.Nome = _config.NomeCedente;
            ACBrBoleto.Config.Cedente.NumeroRes = _config.NumeroRes;
            ACBrBoleto.Config.Cedente.Telefone = _config.Telefone;
            ACBrBoleto.Config.Cedente.UF = _config.UF;
            ACBrBoleto.Config.Cedente.TipoCarteira = _config.TipoCarteira;
            ACBrBoleto.Config.Cedente.TipoDocumento = _config.TipoDocumento;
            ACBrBoleto.Config.Cedente.TipoInscricao = _config.TipoInscricao;

            ACBrBoleto.Config.Diretorio.DirArqRemessa = _config.DirArqRemessa;
            ACBrBoleto.Config.Diretorio.DirArqRetorno = _config.DirArqRetorno;
            ACBrBoleto.Config.Diretorio.LayoutRemessa = _config.LayoutRemessa;
            ACBrBoleto.Config.Diretorio.NomeArqRemessa = _config.NomeArqRemessa;
            ACBrBoleto.Config.Diretorio.NomeArqRetorno = _config.NomeArqRetorno;
            ACBrBoleto.Config.Diretorio.LeCedenteRetorno = _config.LeCedenteRetorno;

            ACBrBoleto.Config.Email.Nome = _config.Nome;
            ACBrBoleto.Config.Email.Conta = _config.Conta;
            ACBrBoleto.Config.Email.Usuario = _config.Usuario;
            ACBrBoleto.Config.Email.Senha = _config.Senha;
            ACBrBoleto.Config.Email.Servidor = _config.Servidor;
            ACBrBoleto.Config.Email.Porta = _config.Porta;
            ACBrBoleto.Config.Email.SSL = _config.SSL;
            ACBrBoleto.Config.Email.TLS = _config.TLS;

            ACBrBoleto.Config.CedenteWebservice.ClientID = _config.ClientID;
            ACBrBoleto.Config.CedenteWebservice.ClientSecret = _config.ClientSecret;
            ACBrBoleto.Config.CedenteWebservice.IndicadorPix = _config.IndicadorPix;
            ACBrBoleto.Config.CedenteWebservice.Scope = _config.Scope;
            ACBrBoleto.Config.CedenteWebservice.KeyUser = _config.KeyUser;

            ACBrBoleto.Config.Webservice.ArquivoCRT = _config.ArquivoCRT;
            ACBrBoleto.Config.Webservice.ArquivoKEY = _config.ArquivoKEY;
            ACBrBoleto.Config.Webservice.SSLType = _config.SSLType;
            ACBrBoleto.Config.Webservice.SSLHttpLib = _config.SSLHttpLib;
            ACBrBoleto.Config.Webservice.Timeout = _config.Timeout;
            ACBrBoleto.Config.Webservice.VersaoDF = _config.VersaoDF;
            ACBrBoleto.Config.Webservice.UseCertificateHTTP = _config.UseCertificateHTTP;
            // Persists the values just assigned; the empty argument leaves the choice of target
            // file to the library.
            ACBrBoleto.ConfigGravar("");
        }

        /// <summary>
        /// Configura o componente antes da impressão/envio para controle do cliente
        /// </summary>
        private BoletoInfo[] ConfigBoleto()
        {
            // Only API cedentes copy their web-service credentials and certificate settings into
            // the configuration; for file-based cedentes the INI values stay as loaded.
            if (_cedente.UtilizaApi)
            {
                _config.ArquivoCRT = _cedente.ArquivoCRT;
                _config.Scope = _cedente.Scope;
                _config.ClientID = _cedente.ClientID;
                _config.ClientSecret = _cedente.ClientSecret;
                _config.KeyUser = _cedente.KeyUser;
                _config.IndicadorPix = _cedente.IndicadorPix;
                _config.VersaoDF = _cedente.VersaoDF;
                _config.ArquivoKEY = _cedente.ArquivoKEY;
                _config.SSLType = _cedente.SSLType;
                _config.UseCertificateHTTP = _cedente.UseCertificateHTTP;
                _config.SSLHttpLib = _cedente.SSLHTTPLib;
                _config.VersaoDF = _cedente.VersaoDF;
                // The cedente's TimeOut is converted to int before it is stored, because the
                // library Timeout setting is numeric.
                _config.Timeout = Convert.ToInt32(_cedente.TimeOut);
                // SaveConfig pushes the new credentials into the library and persists them, and
                // LoadConfig then reloads _config so the mirror matches what the library actually
                // holds.
                SaveConfig();
                LoadConfig();
            }


            // The bank is selected by its numeric code as text, before the bank, account and
            // cedente data are sent through ConfigurarDados below.
            ACBrBoleto.SelecionaBanco(_cedente.Banco.Codigo.ToString());

            #region BancoAPI
            // TipoCobranca is set only for API cedentes whose BancoVersao matches one of the
            // listed strings exactly (case-sensitive); any other value leaves the Banco default in
            // place.
            var banco = new Banco();
            if (_cedente.UtilizaApi)
            {
                if (_cedente.BancoVersao == "BancoDoBrasilAPI")
                {
                    banco.TipoCobranca = ACBrTipoCobranca.cobBancoDoBrasilAPI;
                }
                else if (_cedente.BancoVersao == "ItauAPI")
                {
                    banco.TipoCobranca = ACBrTipoCobranca.cobItau;
                }
                else if (_cedente.BancoVersao == "SicrediAPI")
                {
                    banco.TipoCobranca = ACBrTipoCobranca.cobSicred;
                }
                else if (_cedente.BancoVersao == "BancoInterAPI")
                {
                    banco.TipoCobranca = ACBrTipoCobranca.cobBancoInter;
                }
                else if (_cedente.BancoVersao == "SantanderAPI")
                {
                    banco.TipoCobranca = ACBrTipoCobranca.cobSantander;
                }
                else if (_cedente.BancoVersao == "SafraAPI")
                {
                    banco.TipoCobranca = ACBrTipoCobranca.cobBancoSafra;
                }
            }
            #endregion BancoAPI
            // Only EnumTipoArquivo.Cnab240 selects the 240 layout; every other file type falls
            // through to 400.
            banco.CNAB = _cedente.TipoArquivoRemessa == EnumTipoArquivo.Cnab240 ? ACBrLayoutRemessa.c240 : ACBrLayoutRemessa.c400;


            var conta = new Conta
            {
                Agencia = _cedente.InformacaoConta.Agencia,
                DigitoAgencia = _cedente.InformacaoConta.DigitoAgencia,
                Numero = _cedente.InformacaoConta.Conta,
                Digito = _cedente.InformacaoConta.DigitoConta,
            };

            // Library cedente built from the Zalneren cedente; responsibility for issuing, title
            // characteristics, wallet type and document type are fixed rather than taken from the
            // INI.
            var cedente = new ACBrLib.Boleto.Cedente
            {
                Nome = _cedente.Nome,
                CNPJCPF = _cedente.Cpfcnpj,
                Logradouro = _cedente.Endereco.Logradouro,
                Numero = _cedente.Endereco.Numero,
                CEP = _cedente.Endereco.Cep,
                Cidade = _cedente.Endereco.Cidade,
                UF = _cedente.Endereco.Uf,
                Complemento = _cedente.Endereco.Complemento,
                RespEmis = ACBrResponEmissao.tbCliEmite,
                CodigoCedente = _cedente.Codigo,
                LayoutBol = _layoutBoleto == LayoutBoletoEnum.Carne ? ACBrBolLayOut.lCarne : ACBrBolLayOut.lPadraoPIX,
                CaracTitulo = CaracTitulo.tcSimples,
                TipoCarteira = ACBrTipoCarteira.tctEletronica,
                TipoDocumento = ACBrTipoDocumento.Tradicional,
                Modalidade = _cedente.Carteira.Depois("/"),
                Convenio = _cedente.Convenio.ToString(),
                ChavePIX = _cedente.Cpfcnpj,
                TipoChavePIX = TipoChavePIX.tchCNPJ
            };

            var listaBoleto = new BoletoInfo[]
            {
               banco,
               conta,
               cedente
            };

            // Bank, account and cedente go to the library in one call; the same array is returned
            // but the constructor ignores it.
            ACBrBoleto.ConfigurarDados(listaBoleto);
            return listaBoleto;

        }

        #region balin
        /// <summary>
        /// Builds a one-element title array from a DTO, because IncluirTitulos takes an array; it
        /// reads the cedente only for its instruction list and the layout field for print type.
        /// </summary>
        private Titulo[] GerarTitulo(BoletosDTO boleto)
        {
            #region titulo

            var titulo = new Titulo[1];
            titulo[0] = new Titulo
            {
                NumeroDocumento = boleto.NumeroDocumento,
                NossoNumero = boleto.NossoNumero,
                Carteira = boleto.Carteira.Antes("/"),
                CarteiraEnvio = CarteiraEnvio.tceBanco,
                ValorDocumento = boleto.ValorBoleto,
                Vencimento = boleto.DataVencimento,
                DataDocumento = boleto.DataDocumento,
                DataProcessamento = boleto.DataProcessamento,

                DataDesconto = boleto.DataDesconto,
                TipoDesconto = TipoDesconto.tdPercentualAteDataInformada,
                ValorDesconto = boleto.ValorDesconto,

                CodigoMora = "1",
                ValorMoraJuros = boleto.JurosMora,
                DataMoraJuros = boleto.DataJurosMora,

                ValorIOF = boleto.Iof,

                ValorOutrasDespesas = boleto.OutrosAcrescimos,

                DataMulta = boleto.DataMulta,
                MultaValorFixo = false,
                PercentualMulta = boleto.PercMulta,

                DiasDeProtesto = boleto.DiasProtesto,
                DataProtesto = boleto.DataVencimento.AddDays(boleto.DiasProtesto),
                TipoDiasProtesto = TipoDiasIntrucao.diCorridos
            };
            // CodigoProtesto 1, 2, 3, 7 and 8 choose a protest or credit-bureau instruction; any
            // other value leaves CodigoNegativacao at the library default.
            if (boleto.CodigoProtesto == 1)
                titulo[0].CodigoNegativacao = CodigoNegativacao.cnProtestarCorrido;
            if (boleto.CodigoProtesto == 2)
                titulo[0].CodigoNegativacao = CodigoNegativacao.cnProtestarUteis;
            if (boleto.CodigoProtesto == 3)
                titulo[0].CodigoNegativacao = CodigoNegativacao.cnNaoProtestar;
            if (boleto.CodigoProtesto == 7)
                titulo[0].CodigoNegativacao = CodigoNegativacao.cnNaoNegativar;
            if (boleto.CodigoProtesto == 8)
                titulo[0].CodigoNegativacao = CodigoNegativacao.cnNegativar;
            // Negativation days are always counted as calendar days, even when no negativation
            // code was chosen above.
            titulo[0].TipoDiasNegativacao = TipoDiasIntrucao.diCorridos;


            titulo[0].Especie = boleto.EspecieDocumento.Codigo.ToString();
            // EspecieMod receives the text form of the boleto's Moeda value.
            titulo[0].EspecieMod = boleto.Moeda.ToString();

            #endregion titulo
            #region sacado

            titulo[0].Sacado.NomeSacado = boleto.Sacado.Nome;
            // The length is tested after non-digits are removed, so punctuation does not count.
            titulo[0].Sacado.Pessoa = boleto.Sacado.Cpfcnpj.RemoverNaoNumericos().Length > 11 ? ACBrPessoa.pJuridica : ACBrPessoa.pFisica;
            // The stored document number is digits only, so "123.456.789-09" is sent as
            // "12345678909" and gives a natural person under the test above.
            titulo[0].Sacado.CNPJCPF = boleto.Sacado.Cpfcnpj.RemoverNaoNumericos();
            titulo[0].Sacado.Logradouro = boleto.Sacado.Endereco.Logradouro;
            titulo[0].Sacado.Numero = boleto.Sacado.Endereco.Numero;
            titulo[0].Sacado.Bairro = boleto.Sacado.Endereco.Bairro;
            titulo[0].Sacado.Complemento = boleto.Sacado.Endereco.Complemento;
            titulo[0].Sacado.Cidade = boleto.Sacado.Endereco.Cidade;
            titulo[0].Sacado.UF = boleto.Sacado.Endereco.Uf;
            titulo[0].Sacado.CEP = boleto.Sacado.Endereco.Cep;
            titulo[0].Sacado.Email = "";

            #endregion sacado
            #region avalista
            titulo[0].Sacado.Avalista.NomeAvalista = boleto.NomeSacadorAvalista;
            // A null avalista document counts as a natural person; otherwise more than 11 digits
            // after stripping (a 14-digit CNPJ, for example) marks a legal entity.
            titulo[0].Sacado.Avalista.Pessoa = (boleto.NumeroInscricaoSacadorAvalista != null && boleto.NumeroInscricaoSacadorAvalista.RemoverNaoNumericos().Length > 11) ? ACBrPessoa.pJuridica : ACBrPessoa.pFisica;
            titulo[0].Sacado.Avalista.CNPJCPF = boleto.NumeroInscricaoSacadorAvalista;
            // The avalista's address, e-mail and registration fields are always sent empty; only
            // name, person type and document come from the DTO.
            titulo[0].Sacado.Avalista.Logradouro = "";
            titulo[0].Sacado.Avalista.Numero = "";
            titulo[0].Sacado.Avalista.Complemento = "";
            titulo[0].Sacado.Avalista.Bairro = "";
            titulo[0].Sacado.Avalista.Cidade = "";
            titulo[0].Sacado.Avalista.UF = "";

            titulo[0].Sacado.Avalista.CEP = "";
            titulo[0].Sacado.Avalista.Email = "";
            titulo[0].Sacado.Avalista.InscricaoNr = "";

            #endregion avalista 

            // CampoLivre is added as an informative line of the title.
            titulo[0].Informativo.Add(boleto.CampoLivre);

            //Mensagens
            if (_cedente.Instrucao.Count > 0)
            {
                titulo[0].Instrucao1 = _cedente.Instrucao[0].Descricao;
            }
            if (_cedente.Instrucao.Count > 1)
            {
                titulo[0].Instrucao2 = _cedente.Instrucao[1].Descricao;
            }

            // Anything other than exactly "N", including null, "n" or an empty string, marks the
            // title as accepted.
            titulo[0].Aceite = boleto.Aceite != "N" ? AceiteTitulo.atSim : AceiteTitulo.atNao;
            // Every title is built as a registration request, so this same method also feeds the
            // web query in LerRetorno and the write-off in CancelarBoleto.
            titulo[0].OcorrenciaOriginal.Tipo = TipoOcorrencia.toRemessaRegistrar;
            titulo[0].SeuNumero = boleto.NumeroDocumento;
            titulo[0].TipoImpressao = _layoutBoleto == LayoutBoletoEnum.Carne ? TipoImpressao.tipCarne : TipoImpressao.tipNormal;

            #region pix
            // This replaces the CarteiraEnvio set in the initializer above, so the value the
            // library receives is tceCedente.
            titulo[0].CarteiraEnvio = CarteiraEnvio.tceCedente;
            titulo[0].Parcela = boleto.NumeroParcela;
            titulo[0].TotalParcelas = boleto.TotalParcela;
            // The emv payload is copied from the DTO; for API cedentes GerarBoletosWeb later fills
            // it with the value the bank returns.
            titulo[0].QrCode.emv = boleto.emv;
            #endregion pix

            return titulo;
        }
        #endregion balin

        #endregion PrivateMethods

        #region PublicMethods

        /// <summary>
        /// Includes all boletos in the library list and fills their nosso número, digitable line
        /// and barcode; API cedentes are then also registered online, which can overwrite those
        /// values with the bank's response.
        /// </summary>
        public IList<BoletosDTO> GerarBoletos()
        {
            IncluirRegistros();
            if (_cedente.UtilizaApi)
            {
                GerarBoletosWeb();
            }

            _boletosGerados = true;
            // Returns the same list the instance was built with, now updated in place.
            return _listaBoleto;
        }

        public IList<BoletosDTO> GerarBoletosWeb()
        {
            // Sends every title currently in the library list as an inclusion; it relies on
            // IncluirRegistros having added them first.
            var prop = ACBrBoleto.EnviarBoleto(OperacaoBoleto.tpInclui);
            // Only the first record's rejections are checked, and the first message becomes the
            // exception text; rejections on later records do not stop the loop.
            if (prop.Registros[0].Rejeicoes.Count > 0)
            {
                throw new Exception(prop.Registros[0].Rejeicoes[0].Mensagem);
            }
            foreach (var registro in prop.Registros)
            {
                // A record updates DTOs only when both its emv and its PIX URL are non-empty;
                // otherwise its boleto keeps the values set by IncluirRegistros.
                if (registro.Titulo.emv != "" && registro.Titulo.url_Pix != "")
                {
                    foreach (var boleto in _listaBoleto)
                    {

                        // Records are matched to DTOs by nosso número, which IncluirRegistros set
                        // from the library, so both sides use the same numbering.
                        if (registro.Titulo.NossoNumero == boleto.NossoNumero)
                        {
                            boleto.Cedente = _cedente;
                            boleto.emv = registro.Titulo.emv;
                            boleto.url_Pix = registro.Titulo.url_Pix;
                            boleto.LinhaDigitavel = registro.Titulo.LinhaDig;
                            boleto.CodigoBarra = registro.Titulo.CodBarras;
                        }
                    }
                }
            }
            _boletosGerados = true;
            return _listaBoleto;
        }

        /// <summary>
        /// Método para gerar o pdf
        /// </summary>
        /// <param name="imprimirDiretoImpressora">Impressora para impressão direta</param>
        /// <param name="timeOutImpressora">Tempo de timeout da impressão em segundos</param>
        /// <param name="visualizarPdf">Define se o boleto será aberto no visualizador padrão</param>
        public string GerarPdf(string imprimirDiretoImpressora, int timeOutImpressora, bool visualizarPdf)
        {
            try
            {
                // Without API, the first call runs GerarBoletos; with API, titles are only
                // included locally, so this method does not itself send anything to the bank web
                // service.
                if (!_boletosGerados && !_cedente.UtilizaApi)
                {
                    GerarBoletos();
                }
                else if (!_boletosGerados && _cedente.UtilizaApi)
                {
                    IncluirRegistros();
                    _boletosGerados = true;
                }
                // The default folder is relative: with the assembly in C:\App the PDF is written
                // to C:\App\Temp\<HandleErp>.pdf.
                if (string.IsNullOrEmpty(_dirTempBoleto))
                    _dirTempBoleto = "\\Temp";

                // The file name comes only from the first boleto's HandleErp, so an empty list
                // fails here and later boletos do not affect the name.
                _config.NomeArquivo = _listaBoleto[0].HandleErp.ToString();

                // The path passed to the library and the path returned are built from the same
                // parts, so the returned path points at the file GerarPDF writes.
                ACBrBoleto.SetDiretorioArquivo(GetAssemblyDirectory() + _dirTempBoleto + "\\", _config.NomeArquivo + ".pdf");
                ACBrBoleto.GerarPDF();
                var caminhoPdfBoleto = GetAssemblyDirectory() + _dirTempBoleto + "\\" + _config.NomeArquivo + ".pdf";
                // Direct printing happens only when a printer name is given and visualizarPdf is
                // true; with a printer name and visualizarPdf false the PDF is only written.
                if ((!string.IsNullOrEmpty(imprimirDiretoImpressora)) && visualizarPdf)
                    ImprimirDiretoImpressora(caminhoPdfBoleto, imprimirDiretoImpressora, timeOutImpressora);
                else
                {
                    // Process.Start on the PDF path opens it with the viewer associated with that
                    // file type.
                    if (visualizarPdf) Process.Start(caminhoPdfBoleto);
                }
                return caminhoPdfBoleto;
            }
            catch (Exception ex)
            {
                // Wraps the error in a new Exception with the same message and keeps the original
                // as InnerException.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same inclusion logic as GerarPdf, but it creates the output folder if missing and opens
        /// the file by default.
        /// </summary>
        public string GerarHtml(bool visualizarHtml = true)
        {
            if (!_boletosGerados && !_cedente.UtilizaApi)
            {
                GerarBoletos();
            }
            else if (!_boletosGerados && _cedente.UtilizaApi)
            {
                IncluirRegistros();
                _boletosGerados = true;
            }

            if (string.IsNullOrEmpty(_dirTempBoleto))
                _dirTempBoleto = "\\Temp";

            if (!Directory.Exists(GetAssemblyDirectory() + _dirTempBoleto))
                Directory.CreateDirectory(GetAssemblyDirectory() + _dirTempBoleto);

            _config.NomeArquivo = _listaBoleto[0].HandleErp.ToString();

            ACBrBoleto.SetDiretorioArquivo(GetAssemblyDirectory() + _dirTempBoleto + "\\", _config.NomeArquivo + ".html");
            ACBrBoleto.GerarHTML();
            var caminhoHtmlBoleto = GetAssemblyDirectory() + _dirTempBoleto + "\\" + _config.NomeArquivo + ".html";

            if (visualizarHtml) Process.Start(caminhoHtmlBoleto);
            return caminhoHtmlBoleto;
        }

        /// <summary>
        /// Unlike the PDF and HTML paths, a first call here runs GerarBoletos for API cedentes too,
        /// which also registers the titles online.
        /// </summary>
        public void GerarRemessa()
        {
            if (!_boletosGerados)
            {
                GerarBoletos();
            }

            // Bank codes not listed below leave the name empty, and the empty string is passed to
            // the library as is.
            var NomeArquivo = "";

            // Pattern "R" + bank code padded by CompletarZerosEsquerda to 3 + sequence padded to 4
            // + ".txt"; codes 1, 104, 33 and 756 build the name the same way.
            if (_cedente.Banco.Codigo == 1)
                NomeArquivo = $"R{_cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3)}{_cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4)}.txt";

            // Name built from today's day and month, each passed through CompletarZerosEsquerda
            // with width 2, plus the sequence number with width 2 and the .REM extension.
            if (_cedente.Banco.Codigo == 237)
                NomeArquivo = $"CB{DateTime.Now.Day.ToString().CompletarZerosEsquerda(2)}{DateTime.Now.Month.ToString().CompletarZerosEsquerda(2)}{_cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(2)}.REM";

            if (_cedente.Banco.Codigo == 104)
                NomeArquivo = $"R{_cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3)}{_cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4)}.txt";

            if (_cedente.Banco.Codigo == 341)
                NomeArquivo = $"Remessa.txt";

            if (_cedente.Banco.Codigo == 33) //Santander
                NomeArquivo = $"R{_cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3)}{_cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4)}.txt";

            if (_cedente.Banco.Codigo == 756)
                NomeArquivo = $"R{_cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3)}{_cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4)}.txt";

            // Cedente code, then MesToCodigo of the current month, then the day padded to 2; the
            // interpolated literal {1,3:000} formats the number 1 as "001", so October 5th for
            // code 12345 gives "12345O05.001".
            if (_cedente.Banco.Codigo == 748)
                NomeArquivo = $"{_cedente.Codigo}{MesToCodigo(DateTime.Now.Month)}{DateTime.Now.Day.ToString().CompletarZerosEsquerda(2)}.{1,3:000}"; //.001

            // The same NumeroSequencial used in the file name is passed as the library's sequence
            // number.
            ACBrBoleto.GerarRemessa(_cedente.DiretorioPadraoArquivoRemessa, _cedente.NumeroSequencial, NomeArquivo);
        }

        /// <summary>
        /// File-based cedentes parse a bank return file; API cedentes query each boleto through the
        /// web service instead, so the file path is ignored.
        /// </summary>
        public IList<BoletoRetorno> LerRetorno(string pathCompletoArquivoRetorno)
        {
            if (!_cedente.UtilizaApi)
            {
                // The full path is split because the library takes the folder and the file name
                // separately.
                var NomeArquivoRetorno = Path.GetFileName(pathCompletoArquivoRetorno);
                var dirArquivoRetorno = Path.GetDirectoryName(pathCompletoArquivoRetorno);

                // LerRetorno parses the file inside the library and ObterRetorno then returns the
                // parsed result for the same folder and name.
                ACBrBoleto.LerRetorno(dirArquivoRetorno, NomeArquivoRetorno);

                var ret = ACBrBoleto.ObterRetorno(dirArquivoRetorno, NomeArquivoRetorno);

                return ConvertRetorno(ret);
            }
            else
            {
                var retorno = new List<BoletoRetorno>();
                foreach (var boleto in _listaBoleto)
                {
                    // Each boleto is queried alone: it is included here and the list is cleared at
                    // the end of the iteration, so Registros[0] always refers to this boleto.
                    ACBrBoleto.IncluirTitulos(GerarTitulo(boleto));

                    var prop = ACBrBoleto.EnviarBoleto(OperacaoBoleto.tpConsultaDetalhe);
                    // Only the "no boletos to list" rejection aborts the whole loop; any other
                    // rejection is kept in the Motivo fields further down.
                    if (prop.Registros[0].Rejeicoes.Count > 0 && prop.Registros[0].Rejeicoes[0].Mensagem == "Não existem boletos a serem listados.")
                    {
                        throw new Exception(prop.Registros[0].Rejeicoes[0].Mensagem);
                    }

                    // The return record mixes bank data from the response with the bank code and
                    // account from this instance's DTO and cedente.
                    var ret = new BoletoRetorno
                    {
                        Banco = boleto.Banco.Codigo.ToString().CompletarZerosEsquerda(3),
                        ContaCorrente = $"{_cedente.InformacaoConta.Conta}",
                        DataVencimento = prop.Registros[0].Titulo.Vencimento,
                        DataOcorrencia = prop.Registros[0].Titulo.DataBaixa,
                        DataCredito = prop.Registros[0].Titulo.DataCredito,

                        NossoNumero = Convert.ToInt64(prop.Registros[0].Titulo.NossoNumero == null ? prop.Registros[0].Titulo.NumeroDocumento : prop.Registros[0].Titulo.NossoNumero),
                        NumeroDocumento = prop.Registros[0].Titulo.NumeroDocumento,

                        ValorTitulo = prop.Registros[0].Titulo.ValorDocumento,
                        ValorJuros = prop.Registros[0].Titulo.ValorMoraJuros,
                        ValorDesconto = prop.Registros[0].Titulo.ValorDesconto + prop.Registros[0].Titulo.ValorOutrasDespesas,
                        ValorMulta = decimal.Zero,
                        ValorOutrosCreditos = prop.Registros[0].Titulo.ValorOutrosCreditos,
                        ValorOutrosAcrescimos = decimal.Zero,
                        TarifaCobranca = prop.Registros[0].Titulo.ValorDespesaCobranca,
                        ValorCredito = prop.Registros[0].Titulo.ValorRecebido,
                        NomePagador = prop.Registros[0].Titulo.Sacado.NomeSacado,
                        OcorrenciaErp = string.Empty
                    };

                    // The raw response is INI text, so it is wrapped in a stream and loaded to
                    // read the state from section TITULORETORNO1.
                    using (var stream = GenerateStreamFromString(prop.Retorno))
                    {
                        ACBrIniFile iniFile = ACBrIniFile.Load(stream);
                        var r = iniFile.Read<string>("TITULORETORNO1", "EstadoTituloCobranca");
                        if (r != null)
                        {
                            // Checks run in order, case-insensitively: a state containing "baixa"
                            // is mapped to 06 before "cartorio" is tested, an empty state means
                            // pending, and any other text leaves the occurrence code and
                            // description unset and keeps DataBaixa as the occurrence date.
                            if (r.ToLower().Contains("baixa"))
                            {
                                ret.OcorrenciaCodigo = "06";
                                ret.OcorrenciaDescricao = "Liquidacao";
                                ret.DataOcorrencia = DateTime.Now;
                            }
                            else if (r.ToLower().Contains("cartorio"))
                            {
                                ret.OcorrenciaCodigo = "23";
                                ret.OcorrenciaDescricao = "RemessaCartorio";
                                ret.DataOcorrencia = DateTime.Now;
                            }
                            else if (r == "")
                            {
                                ret.OcorrenciaCodigo = "";
                                ret.OcorrenciaDescricao = "Pendente";
                                ret.DataOcorrencia = DateTime.Now;
                            }
                        }
                    }


                    // Only the first rejection is reported; its code keeps digits only, and no
                    // rejection gives empty strings in all three fields.
                    ret.MotivoOcorrenciaCodigo = prop.Registros[0].Rejeicoes.Count > 0
                        ? prop.Registros[0].Rejeicoes[0].Codigo.RemoverNaoNumericos()
                        : "";

                    ret.MotivoOcorrenciaCampo = prop.Registros[0].Rejeicoes.Count > 0
                        ? prop.Registros[0].Rejeicoes[0].Campo
                        : "";
                    ret.MotivoOcorrenciaDescricao = prop.Registros[0].Rejeicoes.Count > 0
                        ? prop.Registros[0].Rejeicoes[0].Mensagem
                        : "";

                    // Occurrence 06 or 17 marks the record with OperacaoTrade "03"; ConvertRetorno
                    // applies the same rule.
                    if (ret.OcorrenciaCodigo == "06" || ret.OcorrenciaCodigo == "17")
                        ret.OperacaoTrade = "03";
                    retorno.Add(ret);
                    // Clears the library list so the next boleto's query starts from an empty
                    // list.
                    ACBrBoleto.LimparLista();
                }
                return retorno;
            }


        }
        #endregion PublicMethods

        #region Others
        /// <summary>
        /// Converts an HTML file to an A4 PDF by running an external converter with hidden window
        /// and waiting without a time limit; a null or empty path does nothing.
        /// </summary>
        private void HtmlToPdf(string pathHtml, int zoom)
        {
            if (string.IsNullOrEmpty(pathHtml)) return;

            // The whole path is lowercased before ".html" is replaced, so "C:\Temp\A.HTML" becomes
            // "c:\temp\a.pdf".
            var pathPdf = pathHtml.ToLower().Replace(".html", ".pdf");
            var process = new Process();
            process.StartInfo.FileName = "wkhtmltopdf.exe";
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.Arguments = string.Format(
                "--margin-top 5mm --margin-left 10mm --margin-bottom 2mm --page-size A4 --password 123456 --zoom {2}  \"{0}\" \"{1}\"",
                pathHtml, pathPdf, zoom);
            process.Start();
            process.WaitForExit();
        }

        /// <summary>
        /// Sends the PDF to the named printer through an external reader executable, waits up to
        /// the timeout, then closes the handle and kills a matching reader process.
        /// </summary>
        private void ImprimirDiretoImpressora(string pathPdf, string impressora, int timeOutImpressora)
        {
            if (string.IsNullOrEmpty(pathPdf)) return;

            var process = new Process();
            process.StartInfo.FileName = "AcroRd32.exe";
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.Arguments = string.Format("/t /h \"{0}\" \"{1}\"",
                pathPdf, impressora);
            process.Start();
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            string tmimpr = "";
            // Seconds become milliseconds by appending "000" to the text: 30 gives "30000", that
            // is 30000 ms, and 0 gives 0 so the wait returns at once.
            tmimpr = string.Format(timeOutImpressora.ToString() + "000");
            process.WaitForExit(Convert.ToInt32(tmimpr));
            process.EnableRaisingEvents = true;
            process.Close();
            KillAdobe("AcroRd32");
        }

        /// <summary>
        /// Kills only the first process whose name starts with the given prefix and returns true;
        /// returns false when none matches.
        /// </summary>
        private static bool KillAdobe(string name)
        {
            foreach (var clsProcess in
                Process.GetProcesses().Where(clsProcess => clsProcess.ProcessName.StartsWith(name)))
            {
                clsProcess.Kill();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the assembly's CodeBase URI and unescapes it, so a folder shown as "%20" in the
        /// URI is returned with a real space.
        /// </summary>
        private static string GetAssemblyDirectory()
        {
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(codeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }
        public void Finalizar()
        {
            ACBrBoleto.Dispose();
            ACBrBoleto = null;
        }

        /// <summary>
        /// Maps months 1 to 9 to their digit and 10, 11, 12 to "O", "N", "D"; any other number
        /// returns an empty string.
        /// </summary>
        public string MesToCodigo(int mes)
        {
            string codigoMes = "";
            switch (mes)
            {
                case 1:
                    codigoMes = "1";
                    break;
                case 2:
                    codigoMes = "2";
                    break;
                case 3:
                    codigoMes = "3";
                    break;
                case 4:
                    codigoMes = "4";
                    break;
                case 5:
                    codigoMes = "5";
                    break;
                case 6:
                    codigoMes = "6";
                    break;
                case 7:
                    codigoMes = "7";
                    break;
                case 8:
                    codigoMes = "8";
                    break;
                case 9:
                    codigoMes = "9";
                    break;
                case 10:
                    codigoMes = "O";
                    break;
                case 11:
                    codigoMes = "N";
                    break;
                case 12:
                    codigoMes = "D";
                    break;


            }

            return codigoMes;
        }

        /// <summary>
        /// Converts each parsed return title into a BoletoRetorno, taking bank number and account
        /// from the file header and everything else from the title.
        /// </summary>
        public List<BoletoRetorno> ConvertRetorno(RetornoBoleto ret)
        {
            var lRetorno = new List<BoletoRetorno>();

            foreach (var t in ret.Titulos)
            {
                var dt = new BoletoRetorno
                {
                    Banco = ret.Banco.Numero.ToString().CompletarZerosEsquerda(3),
                    ContaCorrente = $"{ret.Conta.Numero}",
                    DataVencimento = t.Vencimento,
                    DataOcorrencia = t.DataOcorrencia,
                    DataCredito = t.DataCredito,

                    NossoNumero = Convert.ToInt64(t.NossoNumero),
                    NumeroDocumento = t.NumeroDocumento,

                    ValorTitulo = t.ValorDocumento,
                    ValorJuros = t.ValorMoraJuros,
                    ValorDesconto = t.ValorDesconto + t.ValorOutrasDespesas,
                    ValorMulta = decimal.Zero,
                    ValorOutrosCreditos = t.ValorOutrosCreditos,
                    ValorOutrosAcrescimos = decimal.Zero,
                    TarifaCobranca = t.ValorDespesaCobranca,
                    ValorCredito = t.ValorRecebido,
                    NomePagador = t.Sacado.Nome,
                    OcorrenciaErp = string.Empty,
                    OcorrenciaCodigo = t.DescricaoTipoOcorrencia.RemoverNaoNumericos(),
                    OcorrenciaDescricao = t.DescricaoTipoOcorrencia,
                    MotivoOcorrenciaCodigo = t.Rejeicoes.Count > 0
                        ? t.Rejeicoes[0].MotivoRejeicao.RemoverNaoNumericos()
                        : "",
                    MotivoOcorrenciaCampo = t.Rejeicoes.Count > 0
                        ? "Boleto"
                        : "",
                    MotivoOcorrenciaDescricao = t.Rejeicoes.Count > 0
                        ? t.Rejeicoes[0].MotivoRejeicao
                        : "",
                };
                if (dt.OcorrenciaCodigo == "06" || dt.OcorrenciaCodigo == "17")
                    dt.OperacaoTrade = "03";
                lRetorno.Add(dt);
            }
            return lRetorno;


        }

        /// <summary>
        /// The writer is flushed but not disposed, because disposing it would close the
        /// MemoryStream; Position is reset so the reader starts at the first byte.
        /// </summary>
        private Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Clears the list and includes every boleto again, so nosso número, digitable line and
        /// barcode are recomputed before the write-off is sent.
        /// </summary>
        public IList<BoletosDTO> CancelarBoleto()
        {
            ACBrBoleto.LimparLista();
            IncluirRegistros();
            RetornoWeb prop;
            if (_cedente.BancoVersao == "BancoDoBrasilAPI")
            {
                prop = ACBrBoleto.EnviarBoleto(OperacaoBoleto.tpBaixa);
              
            }
            else
            {
                prop = ACBrBoleto.EnviarBoleto(OperacaoBoleto.tpBaixa);
            }
            // As in GerarBoletosWeb, only the first record's first rejection raises an exception.
            if (prop.Registros[0].Rejeicoes.Count > 0)
            {
                throw new Exception(prop.Registros[0].Rejeicoes[0].Mensagem);
            }
            _boletosGerados = true;
            return _listaBoleto;
        }

        /// <summary>
        /// Adds one title per boleto and immediately copies back the library's nosso número,
        /// digitable line and barcode for that index.
        /// </summary>
        private void IncluirRegistros()
        {
            int cont = 0;
            foreach (var boleto in _listaBoleto)
            {
                #region Titulo
                ACBrBoleto.IncluirTitulos(GerarTitulo(boleto));
                // The index passed here is the title's position in the library list. It matches
                // cont only because a prior LimparLista leaves the list empty and titles
                // are added one per boleto in list order.
                var nnumero = ACBrBoleto.MontarNossoNumero(cont);
                // Overwrites the DTO's nosso número with the library's value; GerarTitulo above
                // had already used the DTO's previous value to build the title.
                boleto.NossoNumero = nnumero;

                boleto.Cedente = _cedente;
                boleto.LinhaDigitavel = ACBrBoleto.RetornaLinhaDigitavel(cont);
                boleto.CodigoBarra = ACBrBoleto.RetornaCodigoBarras(cont);

                cont++;
                #endregion
            }
        }


        #endregion Others

    }

}
