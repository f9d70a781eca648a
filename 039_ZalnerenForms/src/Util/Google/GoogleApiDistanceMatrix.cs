/*
 * Performs one blocking HTTP GET to the distance matrix endpoint and deserializes a 200 response
 * into DistanceMatrixDto. Any other status returns the empty DTO built at the start, with all its
 * lists null. A new HttpClient is created and disposed on every call.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Zalneren.Forms.Util.Google
{
    public class GoogleApiDistanceMatrix
    {
        private const string googleDistanceMatrix = "distancematrix/json";
        private string apiGoogle;
        private string apiKey;

        public GoogleApiDistanceMatrix(string apiGoogle, string apiKey)
        {
            this.apiGoogle = apiGoogle;
            this.apiKey = apiKey;
        }

        public DistanceMatrixDto Get(string originAddress, string destinationAddress,
            string mode, string departureTime = "", string trafficModel = "")
        {
            DistanceMatrixDto _return = new DistanceMatrixDto();

            var httpClient = new HttpClient();

            // The path is relative and resolved against the base address, so apiGoogle must end
            // with a slash for distancematrix/json to be appended rather than replace its last
            // segment. Addresses and key go into the query as given, with language fixed to pt-BR.
            string url = string.Format("{0}?origins={1}&destinations={2}&language=pt-BR&key={3}&mode={4}",
                googleDistanceMatrix, originAddress, destinationAddress, this.apiKey, mode);

            if (!string.IsNullOrEmpty(departureTime))
                url += "&departure_time=" + departureTime;
            if (!string.IsNullOrEmpty(trafficModel))
                url += "&traffic_model=" + trafficModel;

            try
            {
                httpClient.BaseAddress = new Uri(this.apiGoogle);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                // Result blocks the calling thread until the response arrives.
                var response = httpClient.GetAsync(url).Result;

                switch (response.StatusCode)
                {
                    // cenário de sucesso
                    case System.Net.HttpStatusCode.OK:

                        var jsonResult = response.Content.ReadAsStringAsync().Result;

                        _return = JsonConvert.DeserializeObject<DistanceMatrixDto>(jsonResult);

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                httpClient.Dispose();
            }

            return _return;
        }
    }
}
