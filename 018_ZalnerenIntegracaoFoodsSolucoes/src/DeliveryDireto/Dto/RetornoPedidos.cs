/*
 * Newtonsoft.Json envelope for a list of accepted DeliveryDireto orders: RootListaPedidos reads
 * "wspdv-response", whose "response-body" goes into PedidosAceitosDto alongside the status,
 * message, date and match count.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto
{
    public class ResponsePedidosAceitos
    {
        [JsonProperty(PropertyName = "response-status")]
        public string ResponseStatus { get; set; }
        [JsonProperty(PropertyName = "response-message")]
        public string ResponseMessage { get; set; }
        [JsonProperty(PropertyName = "response-date")]
        public string ResponseDate { get; set; }
        /// <summary>
        /// The match count arrives as a string and is not converted to a number here.
        /// </summary>
        [JsonProperty(PropertyName = "response-numFound")]
        public string ResponseNumFound { get; set; }
        [JsonProperty(PropertyName = "response-body")]
        public PedidosAceitosDto PedidosAceitosDto { get; set; }
    }

    public class RootListaPedidos
    {
        [JsonProperty(PropertyName = "wspdv-response")]
        public ResponsePedidosAceitos ResponsePedidosAceitos { get; set; }
    }
}
