/*
 * Reads and writes the XML configuration file Trade.exe.config in the application base directory,
 * and derives database settings and working folders from it. The native connection string is
 * stored encrypted in appSettings; getStringConexaoNativa decrypts it, and each getBd method
 * parses it with SqlConnectionStringBuilder to return one part. Each key read or write loads the
 * file fresh into an XmlDocument and finds an add element by XPath. Write methods then save the
 * whole document back through saveConfigDoc. atualizarConexaoBanco combines these steps: it builds
 * a connection string and a saved-connection entry, encrypts both and stores them, creating the
 * connectionStrings section first if it is absent.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;

namespace Zalneren.Util
{
    /// <summary>
    /// All members are static and none calls the inherited AppSettingsReader members; each works
    /// directly on the configuration file or on ConfigurationManager.
    /// </summary>
    public class AppConfig : System.Configuration.AppSettingsReader
    {
        /// <summary>
        /// If the key is absent, getValorChave throws a NullReferenceException before any
        /// decryption happens.
        /// </summary>
        public static string getStringConexaoNativa()
        {
            var valor = getValorChave("/configuration/appSettings", "connection_string_native");
            return Crypto._Decrypt(valor, true);
        }

        /// <summary>
        /// Every getBd method follows this pattern: an empty connection string is returned as it
        /// is, and any other string goes through SqlConnectionStringBuilder, which throws
        /// ArgumentException on malformed text and returns an empty string for an unset keyword.
        /// For example, "Data Source=srv;Initial Catalog=db" gives "srv" here and "db" from
        /// getBdBanco.
        /// </summary>
        public static string getBdServidor()
        {
            var connectionString = getStringConexaoNativa();

            if (!String.IsNullOrEmpty(connectionString))
            {
                var connection = new SqlConnectionStringBuilder(connectionString);

                return connection.DataSource;
            }
            else
                return connectionString;
        }

        public static string getBdBanco()
        {
            var connectionString = getStringConexaoNativa();

            if (!String.IsNullOrEmpty(connectionString))
            {

                var connection = new SqlConnectionStringBuilder(connectionString);

                return connection.InitialCatalog;
            }
            else
                return connectionString;
        }

        public static string getBdUsuario()
        {
            var connectionString = getStringConexaoNativa();

            if (!String.IsNullOrEmpty(connectionString))
            {
                var connection = new SqlConnectionStringBuilder(connectionString);

                return connection.UserID;
            }
            else
                return connectionString;
        }

        public static string getBdSenha()
        {
            var connectionString = getStringConexaoNativa();

            if (!String.IsNullOrEmpty(connectionString))
            {
                var connection = new SqlConnectionStringBuilder(connectionString);

                return connection.Password;
            }
            else
                return connectionString;
        }

        /// <summary>
        /// The builder reports 15 when the string has no Connect Timeout, so "Data Source=srv"
        /// gives "15" and "...;Connect Timeout=60" gives "60".
        /// </summary>
        public static string getBdTimeout()
        {
            var connectionString = getStringConexaoNativa();

            if (!String.IsNullOrEmpty(connectionString))
            {
                var connection = new SqlConnectionStringBuilder(connectionString);

                return connection.ConnectTimeout.ToString();
            }
            else
                return connectionString;
        }

        /// <summary>
        /// Only the LocalDB format written by atualizarConexaoBanco sets AttachDbFilename; for the
        /// server format this returns an empty string.
        /// </summary>
        public static string getBdCaminho()
        {
            var connectionString = getStringConexaoNativa();

            if (!String.IsNullOrEmpty(connectionString))
            {
                var connection = new SqlConnectionStringBuilder(connectionString);

                return connection.AttachDBFilename;
            }
            else
                return connectionString;
        }

        /// <summary>
        /// Null or empty input gives false, and the marker may appear anywhere in the name.
        /// </summary>
        public static Boolean getBdIsLocalDB(string servidor)
        {
            if (!String.IsNullOrEmpty(servidor))
            {
                // The match ignores case, so "(localdb)\MSSQLLocalDB" and "(LocalDb)\v11.0" are
                // both LocalDB.
                if (servidor.IndexOf("(LocalDb)", StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The database name is upper-cased before comparison, so "zalneren" and "TradeDev" both
        /// match. An empty connection string gives an empty name and false.
        /// </summary>
        public static Boolean getBdIsZalneren()
        {
            var banco = getBdBanco();

            return (banco.ToUpper() == "ZALNEREN" || banco.ToUpper() == "TRADEDEV");
        }

        public static string getArquivoConfigSistema()
        {
            return AppDomain.CurrentDomain.BaseDirectory + "Trade.exe.config";
        }

        /// <summary>
        /// Returns true only when an add element with that key exists and has a value attribute. If
        /// caminho matches no node, the second lookup throws a NullReferenceException, so only a
        /// missing key gives false. The key is spliced into the XPath, so it must not contain an
        /// apostrophe.
        /// </summary>
        public static Boolean getExisteChave(string caminho, string chave)
        {
            var cfgFile = new XmlDocument();
            XmlNode node = null;

            cfgFile.Load(AppConfig.getArquivoConfigSistema());
            node = cfgFile.SelectSingleNode(caminho);
            node = node.SelectSingleNode("add[@key='" + chave + "']");

            if (node != null && node.Attributes["value"] != null)
                return true;

            return false;
        }

        /// <summary>
        /// Unlike getExisteChave, this throws a NullReferenceException when the section, the key or
        /// its value attribute is missing. getExisteChave can be called first when the key may be
        /// absent.
        /// </summary>
        public static string getValorChave(string caminho, string chave)
        {
            var cfgFile = new XmlDocument();
            XmlNode node = null;

            cfgFile.Load(AppConfig.getArquivoConfigSistema());
            node = cfgFile.SelectSingleNode(caminho);
            node = node.SelectSingleNode("add[@key='" + chave + "']");

            return node.Attributes["value"].Value;
        }

        /// <summary>
        /// The key must already exist: a missing one leaves node null and SetAttribute throws.
        /// Because the save comes last, the file is then left unchanged.
        /// </summary>
        public static void setValorChave(string caminho, string chave, string valor)
        {
            var cfgFile = new XmlDocument();
            XmlNode node = null;

            cfgFile.Load(AppConfig.getArquivoConfigSistema());
            node = cfgFile.SelectSingleNode(caminho);
            node = node.SelectSingleNode("add[@key='" + chave + "']");
            ((XmlElement)node).SetAttribute("value", valor);
            saveConfigDoc(cfgFile);
        }

        /// <summary>
        /// Matches the entry by its name attribute rather than key, which is how connectionStrings
        /// entries are identified. Any attribute can be set, not just value.
        /// </summary>
        public static void setValorAtributo(string caminho, string chave, string atributo, string valor)
        {
            var cfgFile = new XmlDocument();
            XmlNode node = null;

            cfgFile.Load(AppConfig.getArquivoConfigSistema());
            node = cfgFile.SelectSingleNode(caminho);
            node = node.SelectSingleNode("add[@name='" + chave + "']");
            ((XmlElement)node).SetAttribute(atributo, valor);
            saveConfigDoc(cfgFile);


        }

        /// <summary>
        /// The caminho argument is ignored and the element is always appended to
        /// /configuration/appSettings. There is no duplicate check, so adding an existing key
        /// writes a second add element, and getValorChave then reads the first one.
        /// </summary>
        public static void addValorChave(string caminho, string chave, string valor)
        {
            var cfgFile = new XmlDocument();
            XmlNode node = null;

            cfgFile.Load(AppConfig.getArquivoConfigSistema());
            node = cfgFile.SelectSingleNode("/configuration/appSettings");
            XmlElement entityElement = cfgFile.CreateElement("add");
            entityElement.SetAttribute("key", chave);
            entityElement.SetAttribute("value", valor);
            node.AppendChild(entityElement);

            saveConfigDoc(cfgFile);
        }

        /// <summary>
        /// Overwrites the whole file with indented XML; a null encoding makes XmlTextWriter write
        /// UTF-8. Any exception is rethrown unchanged.
        /// </summary>
        private static void saveConfigDoc(XmlDocument cfgDoc)
        {
            try
            {
                XmlTextWriter writer = new XmlTextWriter(AppConfig.getArquivoConfigSistema(), null);
                writer.Formatting = Formatting.Indented;
                cfgDoc.WriteTo(writer);
                writer.Flush();
                writer.Close();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The other path methods append folder names directly to this value, so they rely on it
        /// ending with a separator.
        /// </summary>
        public static string getPathSistema()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string getPathTrade()
        {
            // Each getPath method creates its folder on first use, so callers can write into the
            // returned path immediately. Every returned path ends with the directory separator
            // (a backslash on Windows).
            var pathTrade = getPathSistema() + "Trade" + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathTrade))
                Directory.CreateDirectory(pathTrade);

            return pathTrade;
        }

        /// <summary>
        /// Gives base\Trade\Temp\, creating Trade first through getPathTrade.
        /// </summary>
        public static string getPathTradeTemp()
        {
            var pathTemp = getPathTrade() + "Temp" + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathTemp))
                Directory.CreateDirectory(pathTemp);

            return pathTemp;
        }

        /// <summary>
        /// Foods sits beside Trade in the base directory, not under it.
        /// </summary>
        public static string getPathTradeFoods()
        {
            var pathFoods = getPathSistema() + "Foods" + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathFoods))
                Directory.CreateDirectory(pathFoods);

            return pathFoods;
        }

        public static string getPathTradeUsuario(string usuario)
        {
            var pathTradeUsuario = getPathTrade() + usuario + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathTradeUsuario))
                Directory.CreateDirectory(pathTradeUsuario);

            return pathTradeUsuario;
        }

        public static string getPathTradeUsuarioTemp(string usuario)
        {
            var pathTradeUsuario = getPathTradeUsuario(usuario) + "Temp" + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathTradeUsuario))
                Directory.CreateDirectory(pathTradeUsuario);

            return pathTradeUsuario;
        }

        public static string getPathTradeUsuarioFiltrosRelatorios(string usuario)
        {
            var pathTradeUsuarioFiltrosRelatorios = getPathTradeUsuario(usuario) + "FiltrosRelatorios" + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathTradeUsuarioFiltrosRelatorios))
                Directory.CreateDirectory(pathTradeUsuarioFiltrosRelatorios);

            return pathTradeUsuarioFiltrosRelatorios;
        }

        /// <summary>
        /// Runs only when the section is missing; an existing section is left as it is, even if it
        /// has no "Zalneren" entry. The new entry starts with an empty connectionString, which
        /// setValorAtributo later fills in.
        /// </summary>
        public static void criarNodeConnectionStrings()
        {
            var caminho = "/configuration/connectionStrings";
            var cfgFile = new XmlDocument();
            XmlNode node = null;

            cfgFile.Load(AppConfig.getArquivoConfigSistema());
            node = cfgFile.SelectSingleNode(caminho);

            if (node == null)
            {
                node = cfgFile.CreateNode(XmlNodeType.Element, "connectionStrings", "");
                XmlElement root = cfgFile.DocumentElement;
                root.AppendChild(node);

                // The document is saved and reloaded between adding the section and adding its
                // entry, so the "Zalneren" entry is written under the section as it is stored on
                // disk.
                saveConfigDoc(cfgFile);

                cfgFile.Load(AppConfig.getArquivoConfigSistema());
                node = cfgFile.SelectSingleNode(caminho);

                var entityElement = cfgFile.CreateElement("add");

                entityElement.SetAttribute("name", "Zalneren");
                entityElement.SetAttribute("connectionString", "");
                node.AppendChild(entityElement);

                saveConfigDoc(cfgFile);
            }
        }

        /// <summary>
        /// Reads through ConfigurationManager rather than loading the file as the other methods do.
        /// Each appSettings key starting with "Conexao_" becomes one ConexaoBanco, and IdConexao is
        /// the text between the first and second underscores, so "Conexao_3" gives "3". The
        /// decrypted value is a list of Name=value pairs, such as
        /// "NomeConexao=Prod;Servidor=srv;Banco=db;Usuario=u;Senha=p;Connect Timeout=60".
        /// </summary>
        public static List<ConexaoBanco> getListConexoesBD()
        {
            var listaConexoesBanco = new List<ConexaoBanco>();

            foreach (var key in ConfigurationManager.AppSettings)
            {
                if (key.ToString().StartsWith("Conexao_"))
                {
                    var conexao = new ConexaoBanco();

                    conexao.IdConexao = key.ToString().Split('_')[1];
                    var valor = ConfigurationManager.AppSettings[key.ToString()];
                    var valorDecrypt = Crypto._Decrypt(valor, true);
                    var splitValor = valorDecrypt.Split(';');

                    foreach (var item in splitValor)
                    {
                        // Splits at the first '=' only, so a value may contain '=', but one with
                        // ';' is cut short. An item with no '=' has no split[1]; it falls to the
                        // default case and causes no error.
                        var split = item.Split(new char[] { '=' }, 2);

                        switch (split[0])
                        {
                            case "NomeConexao":
                                conexao.NomeConexao = split[1];
                                break;
                            case "Servidor":
                                conexao.Servidor = split[1];
                                break;
                            case "Banco":
                                conexao.Banco = split[1];
                                break;
                            case "Usuario":
                                // Usuario and Caminho both fill Usuario_Caminho; server entries
                                // carry Usuario and LocalDB entries carry Caminho.
                                conexao.Usuario_Caminho = split[1];
                                break;
                            case "Senha":
                                conexao.Senha = split[1];
                                break;
                            case "Caminho":
                                conexao.Usuario_Caminho = split[1];
                                break;
                            // The key includes the space, matching the name written by
                            // atualizarConexaoBanco.
                            case "Connect Timeout":
                                conexao.Timeout = split[1];
                                break;
                            default:
                                break;
                        }
                    }

                    listaConexoesBanco.Add(conexao);
                }
            }

            return listaConexoesBanco;
        }


        /// <summary>
        /// When mode is "Insert", a new Conexao_ key is added; any other value overwrites an
        /// existing key, which must then exist. The method returns true whenever it completes, and
        /// failures surface as exceptions. Each save is separate, so steps that finished before a
        /// failure stay written.
        /// </summary>
        public static Boolean atualizarConexaoBanco(string mode, string idConexao, string nomeConexao, string servidor, string banco, string usuarioCaminho, string senha, string timeout)
        {
            string stringConexaoNativa = "";
            string valorChaveConexao = "";

            if (String.IsNullOrEmpty(timeout))
                timeout = "60";

            // The LocalDB format uses integrated security and takes usuarioCaminho as the .mdf
            // path; senha and timeout are not used. For example, "(localdb)\MSSQLLocalDB" with
            // banco "db" and path "C:\data\db.mdf" gives "Data
            // Source=(localdb)\MSSQLLocalDB;Initial
            // Catalog=db;AttachDbFilename=C:\data\db.mdf;Integrated Security=True".
            if (getBdIsLocalDB(servidor))
            {
                stringConexaoNativa = String.Format("Data Source={0};Initial Catalog={1};AttachDbFilename={2};Integrated Security=True", servidor, banco, usuarioCaminho);
                valorChaveConexao = String.Format("NomeConexao={0};Servidor={1};Banco={2};Caminho={3}", nomeConexao, servidor, banco, usuarioCaminho);
            }
            else
            {
                // In the server format, usuarioCaminho becomes the User Id, and timeout is also
                // stored in the saved entry.
                stringConexaoNativa = String.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};Connect Timeout={4}", servidor, banco, usuarioCaminho, senha, timeout);
                valorChaveConexao = String.Format("NomeConexao={0};Servidor={1};Banco={2};Usuario={3};Senha={4};Connect Timeout={5}", nomeConexao, servidor, banco, usuarioCaminho, senha, timeout);
            }

            setValorChave("/configuration/appSettings", "connection_string_native", Crypto._Encrypt(stringConexaoNativa, true));

            // This must run before setValorAtributo, which needs the "Zalneren" entry to exist.
            criarNodeConnectionStrings();

            // The "Zalneren" connection string is updated only when the server, in upper case, is
            // one of Constantes._servidoresZalneren.
            if (Constantes._servidoresZalneren.Contains(servidor.ToUpper()))
                setValorAtributo("/configuration/connectionStrings", "Zalneren", "connectionString", Crypto._Encrypt(stringConexaoNativa, true));

            // Inserting an id that already exists adds a duplicate key instead of replacing it.
            if (mode == "Insert")
                addValorChave("/configuration/appSettings", "Conexao_" + idConexao, Crypto._Encrypt(valorChaveConexao, true));
            else
                setValorChave("/configuration/appSettings", "Conexao_" + idConexao, Crypto._Encrypt(valorChaveConexao, true));

            return true;
        }

        /// <summary>
        /// Host addresses are resolved again on each Dns.GetHostAddresses call. A negative indice,
        /// or a host with no addresses, throws an IndexOutOfRangeException.
        /// </summary>
        public static string getIpMaquina(int indice)
        {
            var nome = Dns.GetHostName();
            // Index 1 is the default address, or index 0 when the host resolves to one address.
            // An out-of-range indice keeps that default.
            var ip = Dns.GetHostAddresses(nome)[Math.Min(1, Dns.GetHostAddresses(nome).Length - 1)].ToString();

            if (Dns.GetHostAddresses(nome).Count() > indice)
                ip = Dns.GetHostAddresses(nome)[indice].ToString();

            return ip;
        }
    }
}
