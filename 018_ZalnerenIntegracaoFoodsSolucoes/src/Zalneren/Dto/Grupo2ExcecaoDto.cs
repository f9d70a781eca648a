/*
 * Named, valued entry tied to a Grupo2 record, which it references only through an integration
 * handle.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto
{ 
	public class Grupo2ExcecaoDto
	{
        [JsonProperty(PropertyName = "HandleIntegracao")]
        public int HandleIntegracao {get;set;}

        [JsonProperty(PropertyName = "Nome")]
        public string Nome {get;set;}

        [JsonProperty(PropertyName = "Valor")]
        public decimal Valor {get;set;}

        /// <summary>
        /// Ordem is text, so ordering by it compares characters, and "10" sorts before "2".
        /// </summary>
        [JsonProperty(PropertyName = "Ordem")]
        public string Ordem { get; set; }

        [JsonProperty(PropertyName = "Grupo2")]
        public IntegracaoDto Grupo2 { get; set; }

        [JsonProperty(PropertyName = "HandleUsuario")]
        public int? HandleUsuario { get; set; }
	}
}
