// Stand-in for the Canducci.Zip library (postal-code lookup), written from the project's calls
// only: ZipCode.TryParse, ZipCodeLoad.Find and the address fields that BuscaCep reads. The lookup
// is a JSON GET of {base}/ws/{cep}/json/ on a CEP web service whose base address comes from the
// appSetting "urlApiCepCanducci" (default http://127.0.0.1:8095/).
using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;

namespace Canducci.Zip
{
    public class ZipCodeException : Exception
    {
        public ZipCodeException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>A Brazilian postal code: eight digits, mask removed.</summary>
    public class ZipCode
    {
        private ZipCode(string value) { Value = value; }

        public string Value { get; }

        public static bool TryParse(string value, out ZipCode zipCode)
        {
            var digitos = new string((value ?? "").Where(char.IsDigit).ToArray());
            zipCode = digitos.Length == 8 ? new ZipCode(digitos) : null;
            return zipCode != null;
        }

        public override string ToString() => Value;
    }

    /// <summary>Address found for a postal code.</summary>
    public class ZipCodeInfo
    {
        [JsonProperty("cep")] public string Zip { get; set; }
        [JsonProperty("logradouro")] public string Address { get; set; }
        [JsonProperty("complemento")] public string Complement { get; set; }
        [JsonProperty("bairro")] public string District { get; set; }
        [JsonProperty("localidade")] public string City { get; set; }
        [JsonProperty("uf")] public string Uf { get; set; }
        [JsonProperty("ibge")] public long Ibge { get; set; }
        [JsonProperty("erro")] public bool Erro { get; set; }
    }

    public class ZipCodeLoad
    {
        private readonly string baseUrl;

        public ZipCodeLoad() : this(ConfigurationManager.AppSettings["urlApiCepCanducci"] ?? "http://127.0.0.1:8095/")
        {
        }

        public ZipCodeLoad(string baseUrl)
        {
            this.baseUrl = baseUrl;
        }

        public ZipCodeInfo Find(ZipCode zipCode)
        {
            try
            {
                using (var client = new HttpClient { BaseAddress = new Uri(baseUrl), Timeout = TimeSpan.FromSeconds(10) })
                {
                    var resposta = client.GetAsync(string.Format("ws/{0}/json/", zipCode.Value)).Result;
                    if (!resposta.IsSuccessStatusCode)
                        return new ZipCodeInfo { Erro = true };
                    return JsonConvert.DeserializeObject<ZipCodeInfo>(resposta.Content.ReadAsStringAsync().Result);
                }
            }
            catch (Exception ex)
            {
                throw new ZipCodeException("Não foi possível consultar o CEP " + zipCode, ex);
            }
        }
    }
}
