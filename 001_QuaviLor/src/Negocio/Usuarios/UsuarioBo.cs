using System;
using System.IO;

namespace QuaviLor.Negocio.Usuarios
{
    /// <summary>
    /// Each user's device configuration is kept as an XML file in the application's App_Data
    /// folder, one file per user handle.
    /// </summary>
    public class UsuarioBo : IUsuarioBo
    {
        public string GetNomeArquivoCfg(int handleUsuario)
        {
            var pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            Directory.CreateDirectory(pasta);

            return Path.Combine(pasta, string.Format("ConfiguracaoUsuario{0}.xml", handleUsuario));
        }
    }
}
