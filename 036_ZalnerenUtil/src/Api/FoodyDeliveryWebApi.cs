/*
 * Holds a URL and an access token so that callers can send, update or fetch records through
 * FoodyDeliveryConnect without building headers themselves. Each method puts the token, unchanged,
 * into an Authorization header. It then passes the URL, the headers, the payload and, for update
 * and fetch, a uid straight to the matching FoodyDeliveryConnect call and returns that call's
 * result.
 */
using System.Collections.Generic;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api;

namespace Zalneren.Util.Api
{
    public class FoodyDeliveryWebApi
    {
        /// <summary>
        /// Sent exactly as stored with no scheme prefix added, so the value must already be in the
        /// form the server expects.
        /// </summary>
        private string tokenAcesso;
        private string _url;

        public FoodyDeliveryWebApi(string url, string token)
        {
            this.tokenAcesso = token;
            this._url = url;
        }

        public RetornoApiCalbeVo Enviar(object postData)
        {
            // A new header list is built on each call, so calls share no mutable state beyond the
            // two fields.
            List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", $"{this.tokenAcesso}")
                    };

            var retornoTask = FoodyDeliveryConnect.Enviar(_url, headers, postData);

            return retornoTask;
        }

        public RetornoApiCalbeVo Atualizar(object postData, string uid)
        {
            List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", $"{this.tokenAcesso}")
                    };

            var retornoTask = FoodyDeliveryConnect.Atualizar(_url, headers, postData, uid);

            return retornoTask;
        }

        /// <summary>
        /// Obter also forwards a payload, as Atualizar does, besides the uid.
        /// </summary>
        public RetornoApiCalbeVo Obter(object postData, string uid)
        {
            List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", $"{this.tokenAcesso}")
                    };

            var retornoTask = FoodyDeliveryConnect.Obter(_url, headers, postData, uid);

            return retornoTask;
        }
    }
}
