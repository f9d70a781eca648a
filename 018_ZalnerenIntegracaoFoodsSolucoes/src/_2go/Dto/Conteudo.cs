/*
 * Holds the order list that the order-list response carries under "conteudo".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zalneren.Integracao.Foods.Solucoes._2go.Dto
{
    public class Conteudo
    {
        [JsonProperty(PropertyName = "conteudo")]
        public List<Pedido> Pedidos { get; set; }
    }
}
