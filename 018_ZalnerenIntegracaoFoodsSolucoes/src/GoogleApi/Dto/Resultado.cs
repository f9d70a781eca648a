/*
 * Top-level wrapper: the JSON "results" array becomes a list of Endereco, possibly empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.GoogleApi.Dto
{
    public class Resultado
    {
        [JsonProperty(PropertyName = "results")]
        public List<Endereco> ListaEndereco { get; set; }
    }
}
