namespace Zalneren.Forms.Util.Google
{
    /// <summary>
    /// Thin entry point that holds the key and builds a fresh request object for each call, on the
    /// address of the appSetting "urlApiGoogle" when the config sets it, else the service's own.
    /// </summary>
    public class GoogleApi
    {
        private const string apiGoogle = "https://maps.googleapis.com/maps/api/";
        private string apiKey;

        public GoogleApi(string apiKey)
        {
            this.apiKey = apiKey;
        }

        /// <summary>
        /// Returns whatever the request object returns, including its empty default on a non-OK
        /// status.
        /// </summary>
        public DistanceMatrixDto GetDistanceMatrix(
            string originAddress,
            string destinationAddress,
            string mode,
            string departureTime = "",
            string trafficModel = ""
            )
        {
            DistanceMatrixDto _return = new DistanceMatrixDto();

            GoogleApiDistanceMatrix distanceMatrix = new GoogleApiDistanceMatrix(System.Configuration.ConfigurationManager.AppSettings["urlApiGoogle"] ?? apiGoogle, this.apiKey);
            _return = distanceMatrix.Get(originAddress, destinationAddress, mode, departureTime, trafficModel);

            return _return;
        }
    }
}
