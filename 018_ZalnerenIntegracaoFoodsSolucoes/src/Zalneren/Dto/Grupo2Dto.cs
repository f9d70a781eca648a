/*
 * Second-level group record for JSON, with the same fields as Grupo1Dto plus a photo URL and a
 * composition flag.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto
{ 
	public class Grupo2Dto
	{
        [JsonProperty(PropertyName = "HandleIntegracao")]
        public int HandleIntegracao {get;set;}

        [JsonProperty(PropertyName = "Codigo")]
        public string Codigo {get;set;}

        [JsonProperty(PropertyName = "Nome")]
        public string Nome {get;set;}

        [JsonProperty(PropertyName = "NomeReduzido")]
        public string NomeReduzido {get;set;}

        [JsonProperty(PropertyName = "HandleUsuario")]
        public int? HandleUsuario { get; set; }

        [JsonProperty(PropertyName = "UrlFoto")]
        public string UrlFoto { get; set; }

        /// <summary>
        /// A plain bool, so a payload without this key reads as false, and a missing key looks the
        /// same as an explicit false.
        /// </summary>
        [JsonProperty(PropertyName = "EhComposicao")]
        public bool EhComposicao { get; set; }
	}
}
