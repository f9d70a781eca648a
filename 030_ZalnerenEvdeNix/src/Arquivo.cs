/*
 * Folder and configuration helpers. CriaDiretorio creates a folder only when it is missing.
 * GetAssemblyDirectory takes the running assembly's CodeBase URI, unescapes sequences such as %20
 * and returns its folder. GetNomeBancoDados decrypts the native connection string and returns the
 * value after '=' in its second ';' part, e.g. "A=x;B=db" gives "db".
 */
using Zalneren.Infra;
using System;
using System.IO;
using System.Reflection;

namespace Zalneren.EvdeNix
{
    public static class Arquivo
    {
        public static void CriaDiretorio(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        public static string GetAssemblyDirectory()
        {
            UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }

        public static string GetNomeBancoDados()
        {
            return Crypto._Decrypt(AppConfig.getStringConexaoNativa(AppConfig.getArquivoConfigTrade()), true).Split(';')[1].Split('=')[1];
        }
    }
}
