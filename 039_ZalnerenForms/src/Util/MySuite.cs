/*
 * Opens the support portal for the user's default branch through the system's default handler. It
 * logs in with the branch's stored credentials or, when no e-mail is stored, with derived ones.
 */
using FileHelpers;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Zalneren.Forms.Util
{
    public static class MySuite
    {
        public static void ChamarSuporte()
        {
            // Reloads the branch so the latest stored credentials are read, replacing the global
            // copy.
            GlobalUsuario.FilialPadraoUsuario = new FiliaisBLL().GetFilialPorHandle(GlobalUsuario.FilialPadraoUsuario.Handle);

            string user = GlobalUsuario.FilialPadraoUsuario.EmailMySuite;
            string paswd = GlobalUsuario.FilialPadraoUsuario.SenhaMySuite;

            if (string.IsNullOrEmpty(user))
            {
                // Derived login: the branch's CgcCpf without formatting, and as password the
                // lowercase hex MD5 of a fixed ASCII string, always 32 characters.
                user = $"{GlobalUsuario.FilialPadraoUsuario.CgcCpf.RemoverFormatacao()}@clientes.example";
                var passwd = "<DEFAULT_PASSWORD>";
                var pbytes = System.Text.Encoding.ASCII.GetBytes(passwd);
                var md5hash = System.Security.Cryptography.MD5.Create().ComputeHash(pbytes);
                var sb = new StringBuilder();
                for (var i = 0; i < md5hash.Length; i++)
                    sb.Append(md5hash[i].ToString("x2"));

                paswd = sb.ToString();
            }

            // User and password are joined by "_*_" inside a single query parameter.
            string url = $"http://suporte.example/empresas/central/central.php?lf={user}_*_{paswd}";
            Process.Start(url);
        }
    }
}
