/*
 * Resolves the folder where user settings files are kept. When a user is logged in, the folder
 * comes from AppConfig for that login; otherwise the general folder is used. A missing folder is
 * created on every read of PathConfig. Setting Usuario therefore changes where later reads point.
 */
using Zalneren.Bi.Tabelas;
using System;

namespace Zalneren.Bi.Infra
{
    public static class GlobalUsuario
    {
        /// <summary>
        /// pega o path dentro no appConfig por enquanto será assim
        /// </summary>
        public static string PathConfig
        {
            get
            {
                return getPathConfig();
            }
        }

        public static Usuario Usuario { get; set; }

        public static ConfigLicenca ConfigLicenca { get; set; }




        private static string getPathConfig()
        {
            string path = "";
            if (Usuario != null)
            {
                path = AppConfig.getPathTradeUsuario(Usuario.Login);
            }
            else
            {
                path = AppConfig.getPathTrade();
            }

            // If the folder cannot be created, the error is only shown as a message, and the same
            // path is still returned to the caller.
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(path);
                try
                {
                    dir.Create();
                }
                catch (Exception e)
                {
                    ControlMessage.ShowMessageError(Properties.ResourceMessage.NaoFoiPossivelCriarDiretorio + "\n\n" + e.Message);
                }
            }
            return path;
        }


    }
}
