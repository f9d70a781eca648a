using System.Collections.Generic;
using System.Linq;
using Zalneren.PedidoWhatsapp.Api.Infra.Util;

namespace Zalneren.CalbeVo.Integracao.Infra
{
    /// <summary>
    /// Client of the vendor's API at the address given: each call is a POST of the data as JSON.
    /// </summary>
    public class CalbeVoWebApi
    {
        private readonly string _url;

        public CalbeVoWebApi(string url)
        {
            _url = url;
        }

        public RetornoApiCalbeVo Obter(string acao, object postData)
        {
            return CalbeVoConnect.Obter(_url, acao, new List<KeyValuePair<string, string>>(), postData);
        }
    }
}

namespace Zalneren.CalbeVo.Integracao.Infra.Extensions
{
    public static class StringExtensions
    {
        /// <summary>Keeps only the letters and digits of a document number such as a CNPJ or CPF.</summary>
        public static string RemoverFormatacao(this string texto)
        {
            return texto == null ? null : new string(texto.Where(char.IsLetterOrDigit).ToArray());
        }
    }
}
