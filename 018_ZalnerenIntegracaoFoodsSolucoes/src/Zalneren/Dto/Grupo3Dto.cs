/*
 * Third-level group record for JSON, with the same handle, code, name and user fields as the other
 * group records.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto
{ 
	public class Grupo3Dto
	{
        [JsonProperty(PropertyName = "HandleIntegracao")]
        public int HandleIntegracao {get;set;}

        [JsonProperty(PropertyName = "Codigo")]
        public string Codigo {get;set;}

        [JsonProperty(PropertyName = "Nome")]
        public string Nome {get;set;}

        [JsonProperty(PropertyName = "NomeReduzido")]
        public string NomeReduzido {get;set;}


        /// <summary>
        /// Declared as a non-nullable long, so a payload without this key yields 0 rather than
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "QuantidadeComposicao")]
        public long QuantidadeComposicao { get; set; }

        [JsonProperty(PropertyName = "HandleUsuario")]
        public int? HandleUsuario { get; set; }
	}
}
