/*
 * Talks over HTTP to a pinpad and card-charge service. Each public operation builds an endpoint
 * path, sometimes with a query string, and passes it to GetAsync or PostAsync. Those two helpers
 * join the path to the base url, attach the token and wrap the reply in a RetornoTEF. Transport
 * failures do not escape from them as exceptions; they come back as a RetornoTEF with status 500.
 * AuthorizeChargeAsync, GetStatusAsync and GetMerchantSettingsAsync then read the JSON body
 * further. Every call on an instance shares the one HttpClient and its default headers.
 */
using Newtonsoft.Json;
using Zalneren.Util.Api.ServiceTEF.Dto;
using Zalneren.Util.Api.ServiceTEF.Dto.Aditum;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Zalneren.Util.Api.ServiceTEF.AutoTefAditum
{
    public class AutoTefAditumManager : ManagerTefAbstract
    {
        /// <summary>
        /// One client serves every request of this manager, and GetAsync and PostAsync reassign its
        /// default Authorization header before each call.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Endpoints are appended by plain string concatenation with no separator added, so this
        /// must end with a slash for paths such as "status" to land as a segment after it.
        /// </summary>
        private readonly string _baseUrl;
        /// <summary>
        /// Placed in the Authorization header as the scheme part with no parameter, so the header
        /// value is the token text alone.
        /// </summary>
        private readonly string _token;
        /// <summary>
        /// Keeps the url and token for later calls and creates the client; no request is made here,
        /// so a bad url only shows up as a failed result on the first call.
        /// </summary>
        public AutoTefAditumManager(PinpadInitRequest config, string token, string url)
           
        {
            _baseUrl = url;
            _httpClient = new HttpClient();
            _token = token;
        }

        /// <summary>
        /// Serializes data to JSON, posts it and reports the outcome without throwing. A
        /// non-success HTTP status still returns the body, with IsValid false and the real status
        /// code. Any exception, such as a refused connection, a bad url or a timeout, returns
        /// IsValid false, StatusCode 500 and the exception message in Conteudo.
        /// </summary>
        public async Task<RetornoTEF> PostAsync(string endpoint, object data)
        {
            try
            {
                // Ignore drops null properties, so unset string fields of a request are omitted
                // rather than sent as null, while int and bool fields are always sent;
                // CaptureChargeAsync("123", 1500) sends {"nsu":"123","amount":1500}.
                JsonSerializerSettings settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                var json = JsonConvert.SerializeObject(data, settings);                var content = new StringContent(json, Encoding.UTF8, "application/json");
                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(_token);

                var response = await _httpClient.PostAsync(_baseUrl + endpoint, content);
                // The body is read whatever the status, so error payloads from the service reach
                // callers in Conteudo.
                string responseBody = await response.Content.ReadAsStringAsync();
                // Mensagem only says Sucesso or Erro; the detail stays in Conteudo.
                var retorno = new RetornoTEF
                {
                    IsValid = response.IsSuccessStatusCode,
                    StatusCode = (int)response.StatusCode,
                    Mensagem = response.IsSuccessStatusCode ? "Sucesso" : "Erro",
                    Conteudo = responseBody
                };
                return retorno;

            }
            catch (Exception e)
            {

                var retorno = new RetornoTEF()
                {
                    IsValid = false,
                    StatusCode = 500,
                    Mensagem = "Erro ao conectar com a API",
                    Conteudo = e.Message
                };
                return retorno;
            }
           


            
        }

        /// <summary>
        /// Same contract as PostAsync but sends no body, so any parameters must already be in the
        /// endpoint's query string.
        /// </summary>
        public async Task<RetornoTEF> GetAsync(string endpoint)
        {
            try
            {
                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(_token);

                var response = await _httpClient.GetAsync(_baseUrl + endpoint);
                string responseBody = await response.Content.ReadAsStringAsync();
                var retorno = new RetornoTEF
                {
                    IsValid = response.IsSuccessStatusCode,
                   StatusCode = (int)response.StatusCode,
                    Mensagem = response.IsSuccessStatusCode ? "Sucesso" : "Erro",
                    Conteudo = responseBody
                };

                return retorno;
            }
            catch (Exception ex)
            {
                var retorno = new RetornoTEF()
                {
                    IsValid = false,
                    StatusCode = 500,
                    Mensagem = "Erro ao conectar com a API",
                    Conteudo = ex.Message
                };
                return retorno;
            }
           

            
        }

        /// <summary>
        /// Sends the whole request object as the JSON body, its Url property included when set.
        /// </summary>
        public override async Task<RetornoTEF> InitPinPad(PinpadInitRequest request, string paramPastaPadrao)
        {
          var retorno  = await PostAsync("pinpad/init", request);

            return retorno;
        }

        public override async Task<RetornoTEF> UpdateTablesAsync()
        {
         return await  GetAsync("pinpad/tables/update");
        }

        public async override Task<RetornoTEF> DeactivatePinpadAsync()
        {
            return await GetAsync("pinpad/deactivation");
        }

        public async override Task<RetornoTEF> DisplayMessageAsync(string message)
        {
            // message is escaped before being placed into the query string.
            return await GetAsync("pinpad/display?message="+ Uri.EscapeDataString(message));
        }

        public async override Task<RetornoTEF> RemoveCardAsync()
        {
            return await GetAsync("pinpad/removecard");
        }

        /// <summary>
        /// Booleans format as True or False in the query: WaitForEventAsync(true, false, true,
        /// false) requests
        /// pinpad/input/events?key=True&amp;magnetic_stripe=False&amp;icc=True&amp;ctls=False.
        /// </summary>
        public async override Task<RetornoTEF> WaitForEventAsync(bool key, bool magneticStripe, bool icc, bool ctls)
        {
            return await GetAsync($"pinpad/input/events?key={key}&magnetic_stripe={magneticStripe}&icc={icc}&ctls={ctls}");
        }

        public async override Task<RetornoTEF> GetDataPickerAsync(DataPickerRequest request)
        {
            return await PostAsync("pinpad/input/datapicker",request);
        }

        public async override Task<RetornoTEF> GetClearDataAsync(ClearDataRequest request)
        {
            return await PostAsync("pinpad/input/getcleardata", request);
        }

        /// <summary>
        /// With the default, the path ends in ?manualEntry=False; chargeId is placed into the path
        /// as given.
        /// </summary>
        public async override Task<RetornoTEF> CancelChargeByIdAsync(string chargeId, bool manualEntry = false)
        {
            return await GetAsync($"charge/cancelation/by-id/{chargeId}?manualEntry={manualEntry}");
        }

        public async override Task<RetornoTEF> GetChargeByIdAsync(string chargeId)
        {
            return await GetAsync("charge/by-id/" + chargeId);
        }

        public async override Task<RetornoTEF> CancelChargeByNsuAsync(string nsu, bool manualEntry = false)
        {
            return await GetAsync($"charge/cancelation/by-nsu/{nsu}?manualEntry={manualEntry}");
        }

        public async override Task<RetornoTEF> GetChargeByNsuAsync(string nsu)
        {
            return await GetAsync($"charge/by-nsu/{nsu}");
        }

        /// <summary>
        /// The defaults request the first page of five:
        /// charge/pending?currentPage=1&amp;pageSize=5.
        /// </summary>
        public async override Task<RetornoTEF> GetPendingChargesAsync(int currentPage = 1, int pageSize = 5)
        {
            return await GetAsync($"charge/pending?currentPage={currentPage}&pageSize={pageSize}");
        }

        /// <summary>
        /// The anonymous object's member names become the JSON keys nsu and amount.
        /// </summary>
        public async override Task<RetornoTEF> CaptureChargeAsync(string nsu, int amount)
        {
            var data = new { nsu, amount };
            return await PostAsync("charge/capture", data);
        }

        /// <summary>
        /// Returns only the parsed reply body, dropping the HTTP status and IsValid of the
        /// RetornoTEF, so callers judge the outcome from success, isApproved, status and errors;
        /// keys absent from the body leave those nullable fields null.
        /// </summary>
        public async override Task<RetornoAuthorization> AuthorizeChargeAsync(ChargeAuthorizationRequest request)
        {
          var retorno =   await PostAsync("charge/authorization", request);
            var retornoAut = JsonConvert.DeserializeObject<RetornoAuthorization>(retorno.Conteudo);
            return retornoAut;
        }

        public async override Task<RetornoTEF> PreauthorizeChargeAsync(ChargePreauthorizationRequest request)
        {
            return await PostAsync("charge/preauthorization", request);
        }

        public async override Task<RetornoTEF> AbortAuthorizationAsync()
        {
            return await GetAsync("charge/authorization/abort");
        }

        /// <summary>
        /// Keeps the HTTP result and, when the body parses as a RetornoStatus, replaces Mensagem
        /// with its status field, which becomes null if that key is absent. A body that is not such
        /// JSON, like the exception text after a connection failure, raises JsonException; that is
        /// swallowed, so the generic Sucesso or Erro stays.
        /// </summary>
        public async override Task<RetornoTEF> GetStatusAsync()
        {
            var retorno =  await GetAsync("status");
            RetornoStatus status = null;
            try
            {
                status = JsonConvert.DeserializeObject<RetornoStatus>(retorno.Conteudo);
            }
            catch (JsonException)
            {
            }
            if (status != null)
                retorno.Mensagem = status.status;
            return retorno;
        }

        /// <summary>
        /// Returns only the deserialized body; unlike GetStatusAsync, a parse failure propagates to
        /// the caller.
        /// </summary>
        public async override Task<RetornoMerchant> GetMerchantSettingsAsync()
        {
            var retorno =  await GetAsync("merchant/settings");
         var   merchant = JsonConvert.DeserializeObject<RetornoMerchant>(retorno.Conteudo);

           

            return merchant;
        }

        public async override Task<RetornoTEF> ConfirmationAsync(string id) 
        {

            return await GetAsync("charge/confirmation/" + id);
        }

        /// <summary>
        /// The id is used as an NSU, since it goes into the by-nsu reversal path.
        /// </summary>
        public async override Task<RetornoTEF> ReversalAsync(string id)
        {

            return await GetAsync("charge/reversal/by-nsu/" + id);
        }
            #region OPERACOES DE OUTRAS INTEGRACOES

        // Operations of the other integration: GerenciadorTef's payment and cancellation steps
        // call them only on the integration that has them; called here, they refuse.
        public override Task<RetornoAuthorization> EnviarAsync(decimal amount, bool hasAlcoholicDrink, string condicao, string schemePix) => throw new NotSupportedException("Operação não suportada pela integração Aditum.");
        public override Task<RetornoTEF> PayDebitAsync(decimal amount, bool hasAlcoholicDrink) => throw new NotSupportedException("Operação não suportada pela integração Aditum.");
        public override Task<RetornoCancelation> CancelAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification, bool isPDV) => throw new NotSupportedException("Operação não suportada pela integração Aditum.");
        public override Task<RetornoTEF> PayCreditAsync(decimal amount, bool hasAlcoholicDrink, int installmentNumber, int installmentType) => throw new NotSupportedException("Operação não suportada pela integração Aditum.");
        public override Task<RetornoTEF> CancelPaymentAsync(decimal amount, string acquirerTransactionKey) => throw new NotSupportedException("Operação não suportada pela integração Aditum.");
        public override Task<RetornoTEF> CancelPDVPaymentAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification) => throw new NotSupportedException("Operação não suportada pela integração Aditum.");

        #endregion
    }
}
