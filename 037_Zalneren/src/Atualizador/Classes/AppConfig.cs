using System;
using System.Xml;
using System.Data.SqlClient;
using System.Configuration;
using System.Windows.Forms;

namespace Zalneren.Atualizador.Classes
{
    public class AppConfig : AppSettingsReader 
    {
        #region Connection Strings
        /// <summary>
        /// Retorna a string de conexão nativa com o banco na configuração
        /// </summary>
        public static string getStringConexaoNativa()
        {
            string conn = getValorChave("/configuration/appSettings", "string_conexao");
            return Crypto._Decrypt(conn);
        }

        /// <summary>
        /// Retorna o Servidor gravado na string de conexão nativa com o banco
        /// </summary>
        public static string getBdServidor()
        {
            string conn = getStringConexaoNativa();

            if (!string.IsNullOrEmpty(conn))
            {
                SqlConnectionStringBuilder cnn = new SqlConnectionStringBuilder(conn);
                return cnn.DataSource;
            }
            else
                return conn;
        }

        /// <summary>
        /// Retorna o banco de dados gravado na string de conexão nativa com o banco
        /// </summary>
        public static string getBdBanco()
        {
            string conn = getStringConexaoNativa();

            if (!string.IsNullOrEmpty(conn))
            {
                SqlConnectionStringBuilder cnn = new SqlConnectionStringBuilder(conn);
                return cnn.InitialCatalog;
            }
            else
                return conn;
        }

        /// <summary>
        /// Retorna o Usuário gravado na string de conexão nativa com o banco
        /// </summary>
        public static string getBdUsuario()
        {
            string conn = getStringConexaoNativa();

            if (!string.IsNullOrEmpty(conn))
            {
                SqlConnectionStringBuilder cnn = new SqlConnectionStringBuilder(conn);
                return cnn.UserID;
            }
            else
                return conn;
        }

        /// <summary>
        /// Retorna a Senha gravado na string de conexão nativa com o banco
        /// </summary>
        public static string getBdSenha()
        {
            string conn = getStringConexaoNativa();

            if (!string.IsNullOrEmpty(conn))
            {
                SqlConnectionStringBuilder cnn = new SqlConnectionStringBuilder(conn);
                return cnn.Password;
            }
            else
                return conn;
        }

        /// <summary>
        /// Retorna o caminho do Banco de Dados caso seja utilizado o LocalDB
        /// </summary>
        public static string getBdCaminho()
        {
            string conn = getStringConexaoNativa();

            if (!string.IsNullOrEmpty(conn))
            {
                SqlConnectionStringBuilder cnn = new SqlConnectionStringBuilder(conn);
                return cnn.AttachDBFilename;
            }
            else
                return conn;
        }

        public static bool getBdIsLocalDB(string servidor)
        {
            if (!string.IsNullOrEmpty(servidor) && servidor.IndexOf("(LocalDb)", StringComparison.OrdinalIgnoreCase) >= 0) 
                return true;
            else
                return false;
        }

        #endregion

        #region Manipulação do Arquivo

        public static string getArquivoConfigSistema()
        {
            return AppDomain.CurrentDomain.BaseDirectory + "GalbeDor.exe.config";
        }

        public static string getValorChave(string caminho, string chave)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode node = null;

            xmlDoc.Load(getArquivoConfigSistema());

            node = xmlDoc.SelectSingleNode(caminho);
            node = node.SelectSingleNode("add[@key='" + chave + "']");

            return node.Attributes["value"].Value;
        }

        public static void setValorChave(string caminho, string chave, string valor)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode node = null;

            xmlDoc.Load(getArquivoConfigSistema());

            node = xmlDoc.SelectSingleNode(caminho);
            node = node.SelectSingleNode("add[@key='" + chave + "']");

            ((XmlElement)node).SetAttribute("value", valor);

            saveConfigDoc(xmlDoc);
        }

        public static void addValorChave(string caminho, string chave, string valor)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode node = null;

            xmlDoc.Load(getArquivoConfigSistema());

            node = xmlDoc.SelectSingleNode("/configuration/appSettings");
            XmlElement add = xmlDoc.CreateElement("add");
            add.SetAttribute("key", chave);
            add.SetAttribute("value", valor);
            node.AppendChild(add);

            saveConfigDoc(xmlDoc);
        }

        /// <summary>
        /// Save modifications to config file
        /// </summary>
        private static void saveConfigDoc(XmlDocument cfgDoc)
        {
            try
            {
                XmlTextWriter xtw = new XmlTextWriter(getArquivoConfigSistema(), null);
                xtw.Formatting = System.Xml.Formatting.Indented;

                // Write the XML into a formatting XmlTextWriter
                cfgDoc.WriteTo(xtw);
                xtw.Flush();
                xtw.Close();
            }
            catch
            {
                // Rethrow the error
                throw;
            }
        }

        #endregion

        public static string getPathSistema()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
