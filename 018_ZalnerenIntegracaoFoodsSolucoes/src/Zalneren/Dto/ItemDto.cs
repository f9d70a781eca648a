/*
 * Item record for JSON: code, a short description and up to six long ones, price, photo, a flavour
 * name, and references to three group levels by handle.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto
{
    public class ItemDto
    {
        [JsonProperty(PropertyName = "HandleIntegracao")]
        public int HandleIntegracao { get; set; }

        [JsonProperty(PropertyName = "Codigo")]
        public string Codigo { get; set; }

        [JsonProperty(PropertyName = "Descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// Six fixed description slots rather than a list; slots the payload leaves out stay null.
        /// </summary>
        [JsonProperty(PropertyName = "DescricaoLonga1")]
        public string DescricaoLonga1 { get; set; }

        [JsonProperty(PropertyName = "DescricaoLonga2")]
        public string DescricaoLonga2 { get; set; }

        [JsonProperty(PropertyName = "DescricaoLonga3")]
        public string DescricaoLonga3 { get; set; }

        [JsonProperty(PropertyName = "DescricaoLonga4")]
        public string DescricaoLonga4 { get; set; }

        [JsonProperty(PropertyName = "DescricaoLonga5")]
        public string DescricaoLonga5 { get; set; }

        [JsonProperty(PropertyName = "DescricaoLonga6")]
        public string DescricaoLonga6 { get; set; }

        /// <summary>
        /// Valor is decimal, so prices keep exact base-10 cents instead of picking up binary
        /// floating-point rounding.
        /// </summary>
        [JsonProperty(PropertyName = "Valor")]
        public decimal Valor { get; set; }

        [JsonProperty(PropertyName = "UrlFoto")]
        public string UrlFoto { get; set; }

        /// <summary>
        /// Each group link is an IntegracaoDto holding only HandleIntegracao, so a null object and
        /// a handle of 0 are different states that a reader must check separately.
        /// </summary>
        [JsonProperty(PropertyName = "Grupo1")]
        public IntegracaoDto Grupo1 { get; set; }

        [JsonProperty(PropertyName = "Grupo2")]
        public IntegracaoDto Grupo2 { get; set; }

        [JsonProperty(PropertyName = "Grupo3")]
        public IntegracaoDto Grupo3 { get; set; }

        [JsonProperty(PropertyName = "NomeSabor")]
        public string NomeSabor { get; set; }

        /// <summary>
        /// Nullable, so it stays null when the JSON omits the combo handle or sends null.
        /// </summary>
        [JsonProperty(PropertyName = "HandleCombo")]
        public int? HandleCombo { get; set; }

        [JsonProperty(PropertyName = "HandleUsuario")]
        public int? HandleUsuario { get; set; }
    }
}
