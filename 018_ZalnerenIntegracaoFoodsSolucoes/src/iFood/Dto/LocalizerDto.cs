/*
 * Holds only the id read from the JSON key id.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.iFood.Dto
{
    public class LocalizerDto
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }
}
