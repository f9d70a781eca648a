/*
 * Request body that Pedido serializes and posts both when listing orders and when changing an
 * order's status.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes._2go.Dto
{
    public class CredencialAcesso
    {
        [JsonProperty(PropertyName = "id")]
        public long? Id { get; set; }

        [JsonProperty(PropertyName = "empresa")]
        public string Empresa { get; set; }

        [JsonProperty(PropertyName = "chave")]
        public string Chave { get; set; }

        /// <summary>
        /// Non-nullable, so it is always serialized, as 0 when unset.
        /// </summary>
        [JsonProperty(PropertyName = "cod")]
        public long CodidoPedido { get; set; }
    }
}
