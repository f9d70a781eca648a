namespace Zalneren.Entity.DTO.iFoodMerchant
{
    /// <summary>
    /// One store of the merchant list the marketplace answers with; the integration screen lists
    /// it by Name and keeps its Id.
    /// </summary>
    public class RetornoMerchants
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }
}
