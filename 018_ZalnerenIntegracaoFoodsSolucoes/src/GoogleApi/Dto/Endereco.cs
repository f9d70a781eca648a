/*
 * Maps one address lookup result from JSON with snake_case keys onto Portuguese-named properties
 * through Newtonsoft.Json attributes, with address components, geometry, coordinates and a
 * bounding box each in its own class.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.GoogleApi.Dto
{
    /// <summary>
    /// One piece of an address, given in a long and a short spelling; Tipos holds its category
    /// labels, and a piece can carry several.
    /// </summary>
    public class ComponenteEndereco
    {
        [JsonProperty(PropertyName = "long_name")]
        public string NomeLongo { get; set; }

        [JsonProperty(PropertyName = "short_name")]
        public string NomeCurto { get; set; }

        [JsonProperty(PropertyName = "types")]
        public List<string> Tipos { get; set; }
    }

    public class Endereco
    {
        [JsonProperty(PropertyName = "address_components")]
        public List<ComponenteEndereco> ListaComponenteEndereco { get; set; }

        [JsonProperty(PropertyName = "formatted_address")]
        public string EnderecoCompleto { get; set; }

        [JsonProperty(PropertyName = "geometry")]
        public Geometria Geometria { get; set; }

        [JsonProperty(PropertyName = "place_id")]
        public string IdMapa { get; set; }

        [JsonProperty(PropertyName = "types")]
        public List<string> Tipos { get; set; }
    }

    /// <summary>
    /// Position of the address: Localizacao is the point itself and Proximidade is a box around it,
    /// given by two opposite corners.
    /// </summary>
    public class Geometria
    {
        [JsonProperty(PropertyName = "location")]
        public Localizacao Localizacao { get; set; }

        [JsonProperty(PropertyName = "location_type")]
        public string TipoLocalizacao { get; set; }

        [JsonProperty(PropertyName = "viewport")]
        public Proximidade Proximidade { get; set; }
    }

    public class Localizacao
    {
        /// <summary>
        /// Coordinates are kept as strings, so callers must parse them before doing any arithmetic.
        /// </summary>
        [JsonProperty(PropertyName = "lat")]
        public string Latitude { get; set; }

        [JsonProperty(PropertyName = "lng")]
        public string Longitude { get; set; }
    }


    public class Proximidade
    {
        [JsonProperty(PropertyName = "northeast")]
        public Localizacao Nordeste { get; set; }

        [JsonProperty(PropertyName = "southwest")]
        public Localizacao Sudoeste { get; set; }
    }
}
