using System;
using System.IO;
using System.Xml;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Paths and settings files of the BI program.
    /// </summary>
    public class AppConfig : System.Configuration.AppSettingsReader
    {
        /// <summary>
        /// The settings file of the running program (Zalneren.Bi.exe.config beside the exe).
        /// </summary>
        public static string getArquivoConfigSistema()
        {
            return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        }

        /// <summary>
        /// The settings file of the ERP, Trade.exe.config, in the same folder.
        /// </summary>
        public static string getArquivoConfigTrade()
        {
            return Path.Combine(getPathSistema(), "Trade.exe.config");
        }

        /// <summary>
        /// The stored (still encrypted) native connection string of the given settings file:
        /// appSettings key "connection_string_native", as the ERP writes it.
        /// </summary>
        public static string getStringConexaoNativa(string arquivoConfig)
        {
            var cfgFile = new XmlDocument();
            cfgFile.Load(arquivoConfig);
            var node = cfgFile.SelectSingleNode("/configuration/appSettings/add[@key='connection_string_native']");
            return node?.Attributes["value"]?.Value;
        }

        public static string getPathSistema()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string getPathTrade()
        {
            var pathTrade = Path.Combine(getPathSistema(), "Trade") + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathTrade))
                Directory.CreateDirectory(pathTrade);

            return pathTrade;
        }

        public static string getPathTradeUsuario(string usuario)
        {
            var pathTradeUsuario = Path.Combine(getPathTrade(), usuario) + Path.DirectorySeparatorChar;

            if (!Directory.Exists(pathTradeUsuario))
                Directory.CreateDirectory(pathTradeUsuario);

            return pathTradeUsuario;
        }
    }
}
