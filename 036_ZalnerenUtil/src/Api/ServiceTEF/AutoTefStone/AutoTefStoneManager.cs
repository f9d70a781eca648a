/*
 * Implements the payment-terminal abstraction by sending activation, debit, credit and
 * cancellation requests as JSON POSTs to an HTTP service whose base address comes from the
 * configuration given to the constructor. Each public operation first checks its arguments locally
 * and, on a bad value, returns a RetornoTEF describing the rejection without any network call.
 * Otherwise it builds an anonymous payload and passes it to PostAsync with a fixed endpoint path.
 * PostAsync is the only place that does I/O, and it turns both HTTP responses and connection
 * exceptions into a RetornoTEF. The remaining abstract members are implemented only to throw
 * NotSupportedException.
 */
using Zalneren.Util.Api.ServiceTEF.Dto;
using Zalneren.Util.Api.ServiceTEF.Dto.Aditum;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Zalneren.Util.Api.ServiceTEF.AutoTefStone
{
    public class AutoTefStoneManager : ManagerTefAbstract
    {
        private readonly string baseUrl;
        private readonly HttpClient httpClient;

        public AutoTefStoneManager(PinpadInitRequest config)
        {
            baseUrl = config.Url;
            // One client per manager, reused by every request this instance sends; no Timeout is
            // set here, so the client's default applies.
            httpClient = new HttpClient();
        }

        /// <summary>
        /// Serializes the payload, posts it to baseUrl plus endpoint and wraps the outcome. IsValid
        /// mirrors the HTTP success status, and the raw response body is passed back as text for
        /// the caller to parse.
        /// </summary>
        private async Task<RetornoTEF> PostAsync(string endpoint, object data)
        {
            try
            {
                // Null properties are left out of the JSON, so an optional field such as a null
                // panMask is omitted rather than sent as null.
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                var json = JsonConvert.SerializeObject(data, settings);
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                // A non-success status does not throw here, because the status is only read below;
                // only transport-level failures reach the catch.
                var response = await httpClient.PostAsync($"{baseUrl}{endpoint}", content);

                // The body is read for error statuses too, so the caller can inspect the service's
                // own error payload in Conteudo.
                var responseBody = await response.Content.ReadAsStringAsync();

                return new RetornoTEF
                {
                    IsValid = response.IsSuccessStatusCode,
                    StatusCode = (int)response.StatusCode,
                    Mensagem = response.IsSuccessStatusCode ? "Sucesso" : "Erro",
                    Conteudo = responseBody // já é string
                };
            }
            catch (Exception ex)
            {
                // Any exception from serialization, sending or reading, such as a refused
                // connection or a timeout, is mapped to a locally built 500. The server did not
                // send this 500; Mensagem and the exception text in Conteudo tell the two apart.
                return new RetornoTEF
                {
                    IsValid = false,
                    StatusCode = 500,
                    Mensagem = "Erro ao conectar com a API",
                    Conteudo = ex.Message
                };
            }
        }

        /// <summary>
        /// Posts the three identifiers from the request to /api/Activate and returns PostAsync's
        /// result unchanged.
        /// </summary>
        public override async Task<RetornoTEF> InitPinPad(PinpadInitRequest request, string paramPastaPadrao)
        {
            var data = new
            {
                stoneCode = request.stoneCode,
                connectionName = request.connectionName,
                partnerName = request.partnerName
            };

            var retorno = await PostAsync("/api/Activate", data);

            return retorno;
        }

        public override async Task<RetornoTEF> PayDebitAsync(decimal amount, bool hasAlcoholicDrink)
        {
            // Zero or negative amounts are rejected before any network call. The error is placed
            // inside RetornoAuthorization with ErrorCode 400, and the outer StatusCode and
            // Mensagem stay unset, whereas the cancel methods report their rejections through
            // those outer fields.
            if (amount <= 0)
            {
                return new RetornoTEF
                {
                    RetornoAuthorization = new RetornoAuthorization
                    {
                        errors = new List<Error>
                        {
                            new Error
                            {
                                Description = "Erro: O valor da transação deve ser maior que zero.",
                                ErrorCode = 400,
                                Message = "Erro: O valor da transação deve ser maior que zero."
                            }
                        },
                        isApproved = false,
                        success = false
                    }
                };
            }

            // The amount is sent as a decimal in currency units, so 12.50 goes out as 12.50, while
            // the cancel methods send cents. Debit always sends installment number 0 and type 0.
            var data = new
            {
                amount = amount,
                hasAlcoholicDrink = hasAlcoholicDrink,
                installment = new
                {
                    number = 0,
                    type = 0
                },
                paymentMethod = "debit"
            };

            var response = await PostAsync("/api/Pay", data);
            return response;
        }

        public override async Task<RetornoTEF> PayCreditAsync(decimal amount, bool hasAlcoholicDrink, int installmentNumber, int installmentType)
        {
            if (amount <= 0)
            {
                return new RetornoTEF
                {
                    RetornoAuthorization = new RetornoAuthorization
                    {
                        errors = new List<Error>
                        {
                            new Error
                            {
                                Description = "Erro: O valor da transação deve ser maior que zero.",
                                ErrorCode = 400,
                                Message = "Erro: O valor da transação deve ser maior que zero."
                            }
                        },
                        isApproved = false,
                        success = false
                    }
                };
            }

            // Only the amount is checked; installmentNumber and installmentType are forwarded
            // exactly as received.
            var data = new
            {
                amount = amount,
                hasAlcoholicDrink = hasAlcoholicDrink,
                installment = new
                {
                    number = installmentNumber,
                    type = installmentType
                },
                paymentMethod = "credit"
            };

            var response = await PostAsync("/api/Pay", data);
            return response;
        }

        public override async Task<RetornoTEF> CancelPaymentAsync(decimal amount, string acquirerTransactionKey)
        {
            // The key is checked before the amount, so a call with an empty key and a zero amount
            // reports only the missing key.
            if (string.IsNullOrEmpty(acquirerTransactionKey))
            {
                return new RetornoTEF
                {
                    StatusCode = 400,
                    Mensagem = "Erro: 'acquirerTransactionKey' é obrigatório.",
                    Conteudo = null
                };
            }

            if (amount <= 0)
            {
                return new RetornoTEF
                {
                    StatusCode = 400,
                    Mensagem = "Erro: O valor do cancelamento deve ser maior que zero.",
                    Conteudo = null
                };
            }

            var data = new
            {
                acquirerTransactionKey,
                amount = (int)(amount * 100)
            };

            var response = await PostAsync("/api/Cancel", data);
            return response;
        }

        public override async Task<RetornoTEF> CancelPDVPaymentAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification)
        {
            if (string.IsNullOrEmpty(acquirerTransactionKey))
            {
                return new RetornoTEF
                {
                    StatusCode = 400,
                    Mensagem = "Erro: 'acquirerTransactionKey' é obrigatório.",
                    Conteudo = null
                };
            }

            if (amount <= 0)
            {
                return new RetornoTEF
                {
                    StatusCode = 400,
                    Mensagem = "Erro: O valor do cancelamento deve ser maior que zero.",
                    Conteudo = null
                };
            }

            // The comparison is exact and case-sensitive, so "Credit", "DEBIT" and null are all
            // rejected.
            if (transactionType != "credit" && transactionType != "debit")
            {
                return new RetornoTEF
                {
                    StatusCode = 400,
                    Mensagem = "Erro: 'transactionType' deve ser 'credit' ou 'debit'.",
                    Conteudo = null
                };
            }

            // Uses the same truncating conversion to cents as CancelPaymentAsync, with the same
            // OverflowException for amounts beyond the int range.
            int amountInCents = (int)(amount * 100);

            // When panMask is null, the serializer settings drop it from the body entirely.
            var data = new
            {
                acquirerTransactionKey,
                amount = amountInCents,
                transactionType, // credit ou debit
                panMask
            };

            // This sends the amount in cents, as CancelPaymentAsync does for the same endpoint.
            var response = await PostAsync("/api/Cancel", data);
            return response;
        }
            #region OPERACOES DE OUTRAS INTEGRACOES

        // Operations of the other integration: GerenciadorTef's payment and cancellation steps
        // call them only on the integration that has them; called here, they refuse.
        public override Task<RetornoAuthorization> EnviarAsync(decimal amount, bool hasAlcoholicDrink, string condicao, string schemePix) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        /// <summary>
        /// These members are not async, so the exception is thrown at the moment of the call,
        /// before any Task exists. An awaiting caller still catches it around the await, but code
        /// that stores the returned task gets the exception at the call itself.
        /// </summary>
        public override Task<RetornoCancelation> CancelAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification, bool isPDV) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> UpdateTablesAsync() => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> DeactivatePinpadAsync() => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> DisplayMessageAsync(string message) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> RemoveCardAsync() => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> WaitForEventAsync(bool key, bool magneticStripe, bool icc, bool ctls) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> GetDataPickerAsync(DataPickerRequest request) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> GetClearDataAsync(ClearDataRequest request) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> CancelChargeByIdAsync(string chargeId, bool manualEntry = false) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> GetChargeByIdAsync(string chargeId) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> CancelChargeByNsuAsync(string nsu, bool manualEntry = false) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> GetChargeByNsuAsync(string nsu) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> GetPendingChargesAsync(int currentPage = 1, int pageSize = 5) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> CaptureChargeAsync(string nsu, int amount) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoAuthorization> AuthorizeChargeAsync(ChargeAuthorizationRequest request) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> PreauthorizeChargeAsync(ChargePreauthorizationRequest request) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> AbortAuthorizationAsync() => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> GetStatusAsync() => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoMerchant> GetMerchantSettingsAsync() => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> ConfirmationAsync(string id) => throw new NotSupportedException("Operação não suportada pela integração Stone.");
        public override Task<RetornoTEF> ReversalAsync(string id) => throw new NotSupportedException("Operação não suportada pela integração Stone.");

        #endregion
    }
}
