/*
 * Resolves paths and file details for the component: the running assembly's directory, which
 * ConfigGlobal uses to find its JSON files, folders under the configured data directory, and a
 * file's version and last write time.
 */
using Zalneren.Componentes.eDoc.Dto;
using System;
using System.Diagnostics;
using System.IO;

namespace Zalneren.Componentes.eDoc.Infra
{
    using System;
    using System.IO;
    using System.Reflection;

    public class ArquivoUtil
    {
        /// <summary>
        /// With completo false it returns ".", which resolves against the process's current working
        /// directory rather than the assembly's folder.
        /// </summary>
        public static string PathDiretorioExe(bool completo = true)
        {
            if (completo)
            {
                // CodeBase is a file URI, so its path is unescaped (for example %20 back to a
                // space) before the directory name is taken.
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
            else
                return ".";
        }

        public static bool VerificarDiretorio(string dir, bool criar = true)
        {
            // dir is taken relative to ConfigGlobal's DirDados, so the first call here also loads
            // app.config.json.
            string pathWork = Path.Combine(ConfigGlobal.GetConfig().DirDados, dir);
            if (criar)
            {
                if (!Directory.Exists(pathWork))
                    Directory.CreateDirectory(pathWork);

                // With criar true the result is always true, because CreateDirectory throws
                // instead of returning a failure.
                return true;
            }
            else
                return Directory.Exists(pathWork);
        }

        public static string GetVersionFile(string dllPath)
        {

            if (!File.Exists(dllPath))
                return "";

            var myFileVersionInfo = FileVersionInfo.GetVersionInfo(dllPath);
            var verssion = myFileVersionInfo.FileVersion;
            return verssion;
        }

        public static DateTime GetLastWriteTime(string dllPath)
        {
            return File.GetLastWriteTime(dllPath);
        }
    }
}
