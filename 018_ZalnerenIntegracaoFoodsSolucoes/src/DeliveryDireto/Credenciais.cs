/*
 * Holds the login data and optional filters for a request and turns them into a query string. The
 * constructor presets ContentType to "json". The five base parameters are always sent, and a null
 * value goes out as an empty parameter, as in "login=".
 */
namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    using System;
    using System.Collections.Generic;

    public class Credenciais
    {
        public Credenciais()
        {
            ContentType = "json";
        }

        public string Login { get; set; }
        public string Senha { get; set; }

        public string Token { get; set; }

        public string IdLoja { get; set; }

        public string ContentType { get; set; }

        public DateTime? Data { get; set; }

        public string CodigoPedido { get; set; }

        /// <summary>
        /// Builds the login query string. Credential values are URL-encoded so that
        /// characters like &amp; or = in them do not split the parameters.
        /// </summary>
        public string GetQueryBuilder()
        {
            List<string> querys = new List<string>();
            querys.Add($"login={Uri.EscapeDataString(Login ?? "")}");
            querys.Add($"senha={Uri.EscapeDataString(Senha ?? "")}");
            querys.Add($"key={Uri.EscapeDataString(Token ?? "")}");
            querys.Add($"idFrn={Uri.EscapeDataString(IdLoja ?? "")}");
            querys.Add($"contentType={Uri.EscapeDataString(ContentType ?? "")}");
            // The date goes out as yyyy-MM-dd and is added only when one is set.
            if (Data.HasValue)
                querys.Add($"data={Data:yyyy-MM-dd}");
            // codPedido is appended only for a non-empty order code.
            if (!String.IsNullOrEmpty(CodigoPedido))
                querys.Add($"codPedido={CodigoPedido}");

            // The parameters are joined with "&" and no leading "?", so the caller adds the
            // separator to the URL.
            return String.Join("&", querys);
        }
    }
}
