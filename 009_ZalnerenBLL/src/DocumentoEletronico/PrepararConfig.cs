/*
 * Builds the electronic-document Config for one branch from that branch's NF-e settings (model 55)
 * or NFC-e settings (model 65). Each path copies the settings row, adds the branch identity and a
 * set of yes/no flags read from system parameters, and picks a default printer. The printer comes
 * from a per-user _Configuracoes.xml when that file names one for the branch; otherwise the
 * printer from the settings row is used. Finding that file creates the user's folder if it is
 * missing. Any other model gets back a freshly constructed Config with nothing filled in.
 */
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Zalneren.BLL.DocumentoEletronico
{
	/// <summary>
	/// Classe para preencher a interface <see cref="Zalneren.Componentes.eDoc.Dto.Config"/> ao salvar a configuração de documentos eletrônicos.
	/// </summary>
	public class PrepararConfig : IDisposable
    {
        /// <summary>
        /// Used for the settings queries and the parameter reads. Dispose only sets it to null.
        /// </summary>
        private EntityManagerBLL managerBll;

        /// <summary>
        /// Instância da classe <see cref="PrepararConfig"/>.
        /// </summary>
        public PrepararConfig()
        {
            this.managerBll = new EntityManagerBLL();
        }
        /// <summary>
        /// Método para preencher a classe interface <see cref="Zalneren.Componentes.eDoc.Dto.Config"/> e retornar um objeto do tipo <see cref="Zalneren.Componentes.eDoc.Dto.Config"/>.
        /// </summary>
        /// <param name="nfeModelo">Define se será retornada a configuração de diretóris de NF-e ou NFC-e. Ex: 55 para NF-e, 65 para NFC-e</param>
        public Zalneren.Componentes.eDoc.Dto.Config Executar(int nfeModelo, int handleFilial, string usuario)
        {
            try
            {
                Zalneren.Componentes.eDoc.Dto.Config config = new Zalneren.Componentes.eDoc.Dto.Config();
                IConfigDir config1 = null;

                // Only 55 and 65 enter a branch. Any other value skips both branches and returns
                // the empty Config made above.
                if (nfeModelo == 55)
                {
                    // FirstOrDefault returns null when the branch has no NF-e settings, and the
                    // missing configuration is then reported with an exception.
                    ConfigNfe cfg = managerBll.Consultar<ConfigNfe>(x => x.FilHandle.Handle == handleFilial).FirstOrDefault();
                    if (cfg == null)
                        throw new Exception("Configuração de NF-e não encontrada para a filial.");
                    // The settings row and the empty Config go to Ferramenta.CopiaPropriedades,
                    // and its result, cast back to Config, replaces config. The lines that follow
                    // then set fields explicitly on that result.
                    config = (Componentes.eDoc.Dto.Config)Ferramenta.CopiaPropriedades(cfg, config);
                    config.EmailAnexarDanfePdf = cfg.EmailAnexarDanfePdf;
                    // The lookup uses the ImpressoraPadraoNFe node of the user's XML.
                    // cfg.DanfeImpressoraPadrao is the fallback.
                    config.DanfeImpressoraPadrao = getImpressoraPadraoUsuarioNaFilialNfe(cfg.FilHandle.Handle, cfg.DanfeImpressoraPadrao, usuario);
                    // Built by walking FilHandle.CidHandle.UfHandle, so a branch with no city or
                    // state fails here with a NullReferenceException.
                    config.Filial = new Componentes.eDoc.Dto.Filial() { Cidade = cfg.FilHandle.CidHandle.Nome, CnpjCpf = cfg.FilHandle.CgcCpf, Estado = cfg.FilHandle.CidHandle.UfHandle.Sigla, Handle = cfg.FilHandle.Handle };
                    // Each flag is true only when the parameter, upper-cased, equals "SIM". For
                    // example, "sim" or "Sim" gives true, while "S", "NAO" or an empty value gives
                    // false.
                    config._EnviarPartilhaICMS = managerBll.GetValorParametro("NFE", "ENVIAR_PARTILHA_ICMS").ToUpper() == "SIM";
                    config._EnviarTextoIBPT = managerBll.GetValorParametro("NFE", "ENVIAR_TEXTO_IBPT").ToUpper() == "SIM";
                    config._ItemEnviarB2B = managerBll.GetValorParametro("NFE", "ENVIAR_B2B").ToUpper() == "SIM";
                    config._ItemEnviarCodigoANP = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_ANP").ToUpper() == "SIM";
                    config._ItemEnviarCodigoGTIN = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_GTIN").ToUpper() == "SIM";
                    config._ItemEnviarCodigoCest = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_CEST").ToUpper() == "SIM";
                    config._ItemUtilizarDescricaoLonga = managerBll.GetValorParametro("ITEM", "DESCRICAO_LONGA").ToUpper() == "SIM";
                    config._EnviarModoSincrono = managerBll.GetValorParametro("NFE", "ENVIAR_MODO_SINCRONO").ToUpper() == "SIM";

                    config1 = new ConfigDir(@"\Plugins\NFe\", @"nfe");
                }
                else if (nfeModelo == 65)
                {
                    ConfigNfce cfg = managerBll.Consultar<ConfigNfce>(x => x.FilHandle.Handle == handleFilial).FirstOrDefault();
                    if (cfg == null)
                        throw new Exception("Configuração de NFC-e não encontrada para a filial.");
                    // The NFC-e path takes the ini file from the NF-e settings of the same branch,
                    // because it is kept only there; a branch without them has none.
                    ConfigNfe cfgNfe = managerBll.Consultar<ConfigNfe>(x => x.FilHandle.Handle == handleFilial).FirstOrDefault();
                    config = (Componentes.eDoc.Dto.Config)Ferramenta.CopiaPropriedades(cfg, config);
                    // The NFC-e row keeps its PDF attachment flag under a different name
                    // (EmailAnexarDanfcePdf), so it is mapped onto the NF-e-named field by hand.
                    config.EmailAnexarDanfePdf = cfg.EmailAnexarDanfcePdf;
                    // Uses the NFC-e variant, which reads the ImpressoraPadraoNFCe node and falls
                    // back to DanfceImpressoraPadrao.
                    config.DanfeImpressoraPadrao = getImpressoraPadraoUsuarioNaFilial(cfg.FilHandle.Handle, cfg.DanfceImpressoraPadrao, usuario);
                    // The null-conditional leaves ACBr_ArquivoIni null when the branch has no NF-e
                    // row, instead of throwing.
                    config.ACBr_ArquivoIni = cfgNfe?.ACBr_ArquivoIni;
                    config.Filial = new Componentes.eDoc.Dto.Filial() { Cidade = cfg.FilHandle.CidHandle.Nome, CnpjCpf = cfg.FilHandle.CgcCpf, Estado = cfg.FilHandle.CidHandle.UfHandle.Sigla, Handle = cfg.FilHandle.Handle };
                    // Only the NFC-e path sets the token fields.
                    config.TokenId = cfg.TokenId;
                    config.TokenNumero = cfg.TokenNumero;
                    // The NFC-e flag set differs from the NF-e one. It adds the two observation
                    // flags but does not read ENVIAR_B2B or ENVIAR_MODO_SINCRONO, so those two
                    // keep whatever value the copy step or the new Config left.
                    config._EnviarPartilhaICMS = managerBll.GetValorParametro("NFE", "ENVIAR_PARTILHA_ICMS").ToUpper() == "SIM";
                    config._EnviarSenhaBalcaoObservacoes = managerBll.GetValorParametro("NFE", "ENVIAR_SENHA_BALCAO_OBSERVACOES").ToUpper() == "SIM";
                    config._EnviarInfoPessoaObservacoes = managerBll.GetValorParametro("NFE", "ENVIAR_INFO_PESSOA_OBSERVACOES").ToUpper() == "SIM";
                    config._EnviarTextoIBPT = managerBll.GetValorParametro("NFE", "ENVIAR_TEXTO_IBPT").ToUpper() == "SIM";
                    config._ItemEnviarCodigoANP = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_ANP").ToUpper() == "SIM";
                    config._ItemEnviarCodigoGTIN = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_GTIN").ToUpper() == "SIM";
                    config._ItemEnviarCodigoCest = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_CEST").ToUpper() == "SIM";
                    config._ItemUtilizarDescricaoLonga = managerBll.GetValorParametro("ITEM", "DESCRICAO_LONGA").ToUpper() == "SIM";


                    config1 = new ConfigDirNFCe(@"\Plugins\NFCe\", @"nfce");
                }

                return config;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the per-user XML and takes the first Filial_&lt;handle&gt; element under
        /// Root/ImpressoraPadraoNFCe. A missing file, a missing node or empty text all return
        /// impresoraConfig.
        /// </summary>
        private string getImpressoraPadraoUsuarioNaFilial(int handlefilial, string impresoraConfig, string usuario)
        {
            string arquivoConfiguracoes = getArquivoConfiguracoes(usuario);
            string impressora = "";
            if (File.Exists(arquivoConfiguracoes))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, loading the XML does not fetch external resources such as
                // referenced DTDs.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(arquivoConfiguracoes);
                // For branch handle 12, the XPath is Root/ImpressoraPadraoNFCe/Filial_12. Only
                // Item(0) is used if several elements match.
                XmlNodeList lista = xmlDoc.SelectNodes(string.Format("Root/ImpressoraPadraoNFCe/Filial_{0}", handlefilial));
                if (lista.Count > 0)
                {
                    if (!String.IsNullOrEmpty((lista.Item(0) as XmlElement).InnerText))
                        impressora = (lista.Item(0) as XmlElement).InnerText;
                }
            }

            // Example: if the file has <Filial_12>HP01</Filial_12>, "HP01" is returned. If the
            // element is empty, the configured printer is returned.
            return (!string.IsNullOrEmpty(impressora) ? impressora : impresoraConfig);
        }

        /// <summary>
        /// Resolves the user's folder, or the general folder when usuario is the empty string, and
        /// creates it if absent. Because of this, just checking for the XML file can create a
        /// directory on disk.
        /// </summary>
        private string getPathConfig(string usuario)
        {
            string path = "";
            // The test is against "" only, so a null user takes the per-user path call.
            if (usuario != "")
                path = AppConfig.getPathTradeUsuario(usuario);
            else
                path = AppConfig.getPathTrade();

            //cria caso o diretorio não exista
            if (!Directory.Exists(path))
            {
                DirectoryInfo di = new DirectoryInfo(path);
                try
                {
                    di.Create();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return path;
        }

        private string getArquivoConfiguracoes(string usuario)
        {
            // The name is appended to the path with no separator. With a path of C:\T\ the result
            // is C:\T\_Configuracoes.xml, so the file lands inside the folder only if the returned
            // path ends with a separator.
            return string.Format("{0}{1}.xml", getPathConfig(usuario), "_Configuracoes");
        }
        /// <summary>
        /// Same steps as the NFC-e variant, but it reads the ImpressoraPadraoNFe node instead.
        /// </summary>
        private string getImpressoraPadraoUsuarioNaFilialNfe(int handlefilial, string impresoraConfig, string usuario)
        {
            string arquivoConfiguracoes = getArquivoConfiguracoes(usuario);
            string impressora = "";
            if (File.Exists(arquivoConfiguracoes))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(arquivoConfiguracoes);
                XmlNodeList lista = xmlDoc.SelectNodes(string.Format("Root/ImpressoraPadraoNFe/Filial_{0}", handlefilial));
                if (lista.Count > 0)
                {
                    if (!String.IsNullOrEmpty((lista.Item(0) as XmlElement).InnerText))
                        impressora = (lista.Item(0) as XmlElement).InnerText;
                }
            }

            return (!string.IsNullOrEmpty(impressora) ? impressora : impresoraConfig);
        }

        /// <summary>
        /// Método para finalizar as referências da classe.
        /// </summary>
        public void Dispose()
        {
            // Only drops the manager reference. Calling Executar after this throws a
            // NullReferenceException.
            managerBll = null;
        }
    }
}
