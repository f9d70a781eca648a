using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto
{
    /// <summary>
    /// Answer of the platform's login: the token every other call sends as bearer.
    /// </summary>
    public class RetornoLogin
    {
        [JsonProperty("token")]
        public string Token { get; set; }
    }
}
