/*
 * Small file helpers: one creates a directory only when it is absent, and one finds the folder of
 * the running assembly from its CodeBase URI.
 */
using System;
using System.IO;
using System.Reflection;

namespace Zalneren.Component.Infra.Util
{
    public static class Arquivo
    {
        public static void CriaDiretorio(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        public static string GetAssemblyDirectory()
        {
            // CodeBase is a file URI, and UriBuilder.Path keeps its escapes. Unescaping turns %20
            // back into spaces before the file name is dropped.
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(codeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }
    }
}
