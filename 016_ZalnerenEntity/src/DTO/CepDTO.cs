using Newtonsoft.Json;

namespace Zalneren.Entity.DTO
{
    /// <summary>
    /// Address found for a postal code (CEP); the JSON names are those of the CEP web service
    /// that BuscaCep calls (/ws/{cep}/json/).
    /// </summary>
    public class CepDTO
    {
        [JsonProperty("cep")]
        public string CodigoPostal { get; set; }
        public string Logradouro { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        [JsonProperty("localidade")]
        public string Cidade { get; set; }
        [JsonProperty("uf")]
        public string Estado { get; set; }
        [JsonProperty("ibge")]
        public string IbgeCidade { get; set; }
    }
}
