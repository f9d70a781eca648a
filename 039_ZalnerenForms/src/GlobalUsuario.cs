/*
 * Holds the logged-in user and the user's default branch for the whole process and derives
 * per-user data from them. It checks screen access rights, builds the per-user configuration
 * folder and settings file path, and returns the user's statement printer. ExigirLoginGerente
 * shows an administrator login dialog until it is accepted or cancelled.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using Zalneren.Util;
using System;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System.Windows.Forms;
using Zalneren.Entity.DTO;

namespace Zalneren.Forms
{
    public static class GlobalUsuario
    {

        public static Usuario Usuario { get; set; }
        public static SigFiliais FilialPadraoUsuario { get; set; }

        /// <summary>
        /// Returns false with no user. A screen not registered in Tela is open to everyone, and a
        /// registered one needs at least one right for this user and class name.
        /// </summary>
        public static bool ExisteDireitoTela(string className)
        {
            if (Usuario == null)
                return false;

            IList<Entity.Tela> listTelas = new TelaBLL().ListTela(className);
            if (listTelas.Count > 0) //Caso a Tela esteja cadastrada no sistema, precisa verificar se tem direitos para acessar.
            {
                IList<Entity.Direito> listDireitos = new UsuarioBLL().ListDireito(Usuario, className);
                return listDireitos.Count > 0;
            }
            else //Caso não esteja cadastrado então não verificar
            {
                return true;
            }
        }

        /// <summary>
        /// Uses the folder of the user's login when someone is logged in, otherwise the shared
        /// folder. If creating the folder fails, an error is shown and the path is still returned.
        /// </summary>
        private static string getPathConfig()
        {
            string pathConfig = "";
            if (Usuario != null)
                pathConfig = AppConfig.getPathTradeUsuario(Usuario.Login);
            else
                pathConfig = AppConfig.getPathTrade();

            if (!System.IO.Directory.Exists(pathConfig))
            {
                var filePath = new System.IO.DirectoryInfo(pathConfig);
                try
                {
                    filePath.Create();
                }
                catch (Exception e)
                {
                    ControlMessage.ShowMessageError(Zalneren.Forms.Properties.ResourceMessage.NaoFoiPossivelCriarDiretorio + "\n\n" + e.Message);
                }
            }

            return pathConfig;
        }
        /// <summary>
        /// Each read recomputes the path and may try to create the folder again.
        /// </summary>
        public static string PathConfig { get { return getPathConfig(); } }

        public static string getArquivoConfiguracoes()
        {
            // "_Configuracoes.xml" is added directly to PathConfig with no separator, so the file
            // only lands inside the folder when PathConfig ends with one.
            return string.Format("{0}{1}.xml", PathConfig, "_Configuracoes");

        }


        public static Entity.DTO.ReturnApiDTO ExigirLoginGerente()
        {
            var pass = false;
            Entity.DTO.ReturnApiDTO retorno = new ReturnApiDTO();
            // OK ends the loop with IsValid true and the administrator in Data, and Cancel ends it
            // with IsValid false. Any other dialog result shows a new login dialog.
            while (!pass)
            {
                using (FormUtilLoginAdmin loginAdmin = new FormUtilLoginAdmin())
                {

                    DialogResult result = loginAdmin.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        pass = true;
                        retorno.IsValid = true;
                        retorno.Data = loginAdmin.Usuario;

                    }
                    else if (result == DialogResult.Cancel)
                    {
                        pass = true;
                        retorno.IsValid = false;
                    }
                    else
                        retorno.IsValid = false;
                }
            }
            return retorno;
        }

        public static  string getImpressoraExtratoUsuario()
        {
            // Needs a logged-in Usuario and returns an empty string when no statement printer is
            // set.
            return Usuario.ImpExtratoFoods != null ? Usuario.ImpExtratoFoods.Destino : "";
        }
    }
}
