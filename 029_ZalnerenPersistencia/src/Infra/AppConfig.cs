using System;
using System.IO;
using System.Xml;

namespace Zalneren.Infra
{
    /// <summary>
    /// Settings of the main program that the backup program reads: Trade starts it as
    /// EvdeNix\Zalneren.EvdeNix.exe, so Trade.exe.config is in the folder above its own.
    /// </summary>
    public static class AppConfig
    {
        public static string getArquivoConfigTrade()
        {
            var diretorio = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            return Path.Combine(Path.GetDirectoryName(diretorio), "Trade.exe.config");
        }

        /// <summary>
        /// The "connection_string_native" setting of the given file, still encrypted as stored.
        /// </summary>
        public static string getStringConexaoNativa(string arquivoConfig)
        {
            var cfgFile = new XmlDocument();
            cfgFile.Load(arquivoConfig);
            var node = cfgFile.SelectSingleNode("/configuration/appSettings/add[@key='connection_string_native']");
            return node.Attributes["value"].Value;
        }
    }
}
