/*
 * Turns a free-text address into coordinates through the public OpenStreetMap Nominatim search
 * service. NominatimService sends one GET per call with the injected HttpClient and maps the first
 * JSON hit to GeolocationResult, whose latitude and longitude stay strings.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Zalneren.BLL.FoodyDelivery
{
    public class GeolocationResult
    {
        public string Lat { get; set; }
        public string Lon { get; set; }
        [JsonProperty("display_name")]
        public string DisplayName { get; set; }
        
    }

    public class NominatimService
    {
        private readonly HttpClient _httpClient;

        public NominatimService(HttpClient httpClient)
        {
            _httpClient = httpClient;
            _httpClient.DefaultRequestHeaders.UserAgent.ParseAdd("GeoApp/1.0");
        }

        public async Task<GeolocationResult> ObterCoordenadasAsync(string endereco)
        {
            // The address is escaped so spaces or & cannot break the query, and limit=1 asks for
            // at most one hit.
            string url = $"https://nominatim.openstreetmap.org/search?q={Uri.EscapeDataString(endereco)}&format=json&limit=1";
            var response = await _httpClient.GetAsync(url);
            if (!response.IsSuccessStatusCode) { response.Dispose(); return null; }

            var json = await response.Content.ReadAsStringAsync();
            var resultado = JsonConvert.DeserializeObject<List<GeolocationResult>>(json);
            // An empty array, like a non-success status, yields null.
            return resultado != null && resultado.Count > 0 ? resultado[0] : null;
        }
    }
}
