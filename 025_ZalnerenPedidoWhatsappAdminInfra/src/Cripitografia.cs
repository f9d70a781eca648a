using System.Security.Cryptography;
using System.Text;

namespace Zalneren.PedidoWhatsapp.Admin.Infra
{
    public static class Cripitografia
    {
        /// <summary>
        /// MD5 of the UTF-8 text as lowercase hex; the login compares it upper-cased with the
        /// stored password.
        /// </summary>
        public static string GetMd5Hash(MD5 md5Hash, string input)
        {
            var hash = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty));
            var sb = new StringBuilder();
            foreach (var b in hash)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
