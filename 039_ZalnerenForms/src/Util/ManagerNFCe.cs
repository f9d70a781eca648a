using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Util;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Sends several NFC-e to the tax authority, one by one, through NFCeController (missing from the
    /// first commit; the NFC-e manager calls it).
    /// </summary>
    public class ManagerNFCe
    {
        /// <summary>Valid when every note went; Message holds one line per note that did not.</summary>
        public Retorno EnviarVariasNotas(List<int> handlesNotas)
        {
            List<string> erros = new List<string>();
            using (NFCeController controller = new NFCeController())
            {
                foreach (int handle in handlesNotas)
                {
                    ReturnApiDTO retorno = controller.GetEnviarReceita("enviar", handle.ToString());
                    if (!retorno.IsValid)
                        erros.Add(handle + " -> " + retorno.Message);
                }
            }
            return new Retorno(!erros.Any(), string.Join("\r\n", erros));
        }
    }

    public static class RetornoNFCeExtension
    {
        /// <summary>The reply's message written to the user's folder and opened in Notepad.</summary>
        public static void AbrirMensagemBlocoNotas(this Retorno retorno)
        {
            string arquivo = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + "LogNFCe_Envio.txt";
            File.WriteAllText(arquivo, retorno.Message);
            System.Diagnostics.Process.Start("notepad.exe", arquivo);
        }
    }
}
