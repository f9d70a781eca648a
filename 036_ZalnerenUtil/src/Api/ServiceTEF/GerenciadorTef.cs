/*
 * Routes TEF (card payment terminal) operations to one of two backends, chosen once when the
 * object is built, and adds work around a few of them. InitPinPad starts the backend's local
 * service executable if no matching process is running, then initializes the pinpad. EnviarAsync
 * turns a payment condition into a backend-specific call and maps the answer to a
 * RetornoAuthorization. CancelAsync does the same for cancellations. Most other members forward
 * their arguments unchanged to the chosen backend. The two fields are set once in the constructor
 * and read by every call after that.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zalneren.Util.Api;
using Zalneren.Util.Api.Dto;
using Zalneren.Util.Api.ServiceTEF.AutoTefAditum;
using Zalneren.Util.Api.ServiceTEF.AutoTefStone;
using Zalneren.Util.Api.ServiceTEF.Dto;
using Zalneren.Util.Api.ServiceTEF.Dto.Aditum;
using Zalneren.Util.Api.ServiceTEF.Enum;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Zalneren.Util.Api.ServiceTEF
{
    /// <summary>
    /// Extends the same abstract base it wraps, so callers can use it in place of a concrete
    /// backend; each override either forwards to _tefImplementation or branches on _type before
    /// forwarding.
    /// </summary>
    public class GerenciadorTef : ManagerTefAbstract
    {
        /// <summary>
        /// The backend every call goes to. It is assigned only in Init; if Init throws, the
        /// constructor throws too, so a built instance always has a backend.
        /// </summary>
        private ManagerTefAbstract _tefImplementation;
        /// <summary>
        /// Holds the requested type, not the backend's type. A value other than Aditum or Stone
        /// gets an Aditum backend, but keeps its own value here. With such a value, EnviarAsync
        /// returns its "no component" result, CancelAsync throws, and InitPinPad takes the
        /// non-Aditum folder path.
        /// </summary>
        private TypeIntegracaoTefEnum _type;
        /// <summary>
        /// The token and url are passed only to the Aditum backend; the Stone backend receives only
        /// config.
        /// </summary>
        public GerenciadorTef(TypeIntegracaoTefEnum type, PinpadInitRequest config, string url, string token = null)
        {
            Init(type, config, url, token);
        }

        /// <summary>
        /// _type is set only after a backend was created, so both fields are assigned together or
        /// neither is.
        /// </summary>
        private void Init(TypeIntegracaoTefEnum type, PinpadInitRequest config, string url, string token = null)
        {
            try
            {
                switch (type)
                {

                    case TypeIntegracaoTefEnum.Aditum:
                        _tefImplementation = new AutoTefAditumManager(config, token, url);
                        break;
                    case TypeIntegracaoTefEnum.Stone:
                        _tefImplementation = new AutoTefStoneManager(config);
                        break;
                    // Any unlisted enum value falls back to the Aditum backend, built with the
                    // same arguments as the Aditum case.
                    default:
                        _tefImplementation = new AutoTefAditumManager(config, token, url);
                        break;
                       
                }
                _type = type;
            }
            catch (Exception ex)
            {
                // Errors from a backend constructor are wrapped in a generic Exception, with the
                // original kept as InnerException for diagnosis.
                throw new Exception("Erro ao inicializar o TEF.", ex);
            }
        }
        /// <summary>
        /// Returns a result instead of throwing: the catch below turns any exception into a 400
        /// result. paramPastaPadrao is the base folder under which each backend's service folder is
        /// looked up.
        /// </summary>
        public override async Task<RetornoTEF> InitPinPad(PinpadInitRequest request, string paramPastaPadrao)
        {
            try
            {
                if (_type == TypeIntegracaoTefEnum.Aditum)
                {

                    string pastaSistema = paramPastaPadrao;
                    string pastaTEF = Path.Combine(pastaSistema, "AditumTEF");
                    string nomeExe = "AditumServiceLoader.exe";
                    string caminhoExe = Path.Combine(pastaTEF, "AditumServiceLoader.exe");

                    // The name check is a substring match, so any running process whose name
                    // contains "Aditum" counts as the service and stops a new launch.
                    var processos = Process.GetProcesses();
                    bool algumProcessoAditumRodando = processos.Any(p => p.ProcessName.Contains("Aditum"));
                    // The launch happens only when no such process runs and the executable exists;
                    // a missing file skips the launch without an error.
                    if (!algumProcessoAditumRodando && File.Exists(caminhoExe))
                    {
                        // UseShellExecute with the "runas" verb asks Windows to run the executable
                        // elevated. Process.Start does not wait here, so the status query that
                        // follows may reach a service that is still starting.
                        var psi = new ProcessStartInfo
                        {
                            FileName = caminhoExe,
                            WorkingDirectory = pastaTEF,
                            UseShellExecute = true,
                            Verb = "runas"
                        };
                        Process.Start(psi);
                    }

                    // The Aditum reply's Mensagem string decides the next step, matched exactly
                    // against "NotInitialized" and "Initialized".
                    var respostaPagamento = await _tefImplementation.GetStatusAsync();
                    if (respostaPagamento != null && respostaPagamento.Mensagem == "NotInitialized")
                    {
                        // Only a "NotInitialized" status makes the backend initialize the pinpad;
                        // its result is returned as is.
                        return await _tefImplementation.InitPinPad(request, paramPastaPadrao);
                    }
                    else if (respostaPagamento == null)
                    {
                        // A null status reply gets the same 400 result as an unrecognized status.
                        return new RetornoTEF()
                        {
                            IsValid = false,
                            Mensagem = "Aditum não iniciado!",
                            StatusCode = 400
                        };
                    }
                    else if (respostaPagamento.Mensagem == "Initialized")
                    {
                        // An already initialized pinpad is reported as success without calling the
                        // backend's InitPinPad again.
                        return new RetornoTEF()
                        {
                            IsValid = true,
                            Mensagem = "Pinpad já inicializado.",
                            StatusCode = 200
                        };
                    }
                    else
                    {
                        return new RetornoTEF()
                        {
                            IsValid = false,
                            Mensagem = "Aditum não iniciado!",
                            StatusCode = 400
                        };
                    }
                }
                else
                {
                    // Used for every type except Aditum. Unlike the Aditum path, it checks no
                    // status and always delegates initialization.
                    string pastaSistema = paramPastaPadrao;
                    string pastaTEF = Path.Combine(pastaSistema, "AutoTEFStone");
                    string nomeExe = "AutoTEF.Service";
                    string caminhoExe = Path.Combine(pastaTEF, "AutoTEF.Service.exe");

                    var processos = Process.GetProcesses();
                    // Same substring rule as the Aditum check, here for "AutoTEF.Service".
                    bool algumProcessRodando = processos.Any(p => p.ProcessName.Contains("AutoTEF.Service"));


                    if (!algumProcessRodando && File.Exists(caminhoExe))
                    {
                        var psi = new ProcessStartInfo
                        {
                            FileName = caminhoExe,
                            WorkingDirectory = pastaTEF,
                            UseShellExecute = true,
                            Verb = "runas"
                        };
                        Process.Start(psi);
                    }
                return await _tefImplementation.InitPinPad(request, paramPastaPadrao);
                }
            }

          catch (Exception ex)
            {
                // Any exception from either branch, including a failed process start, ends up
                // here. The message text is the same for both backends.
                return new RetornoTEF()
                {
                    IsValid = false,
                    Mensagem = "Aditum não iniciado! " + ex.Message,
                    StatusCode = 400
                };
            }
        }
        /// <summary>
        /// Never throws for a payment failure: every exception becomes a RetornoAuthorization with
        /// status "400" and an "Erro: " message. Amounts arrive in reais and leave in centavos.
        /// </summary>
        public override async Task<RetornoAuthorization> EnviarAsync(decimal amount, bool hasAlcoholicDrink, string condicao, string schemePix)
        {
            // Multiplier from reais to centavos for the Stone answer: a receipt amount of 25.90
            // becomes (int)2590.00 = 2590.
            int vr = 100;
            RetornoAuthorization retornoTratado = new RetornoAuthorization();
            try
            {
                if (_type == TypeIntegracaoTefEnum.Stone)
                {
                    RetornoTEF respostaPagamento;
                    // The comparison ignores case. A null condicao throws on ToUpper, and any
                    // condition other than debit or credit throws NotSupportedException; the catch
                    // below turns both into error results. Credit is always sent with installment
                    // values 1 and 1.
                    if (condicao.ToUpper() == "DEBIT")
                        respostaPagamento = await PayDebitAsync(amount, hasAlcoholicDrink);
                    else if (condicao.ToUpper() == "CREDIT")
                        respostaPagamento = await PayCreditAsync(amount, false, 1, 1);
                    else
                        throw new NotSupportedException("Condição de pagamento não suportada.");

                    // The content is parsed before IsValid is checked; the failure branch reads
                    // the same content again through TratarResposta.
                    ParcelaDto retornoAut = JsonConvert.DeserializeObject<ParcelaDto>(respostaPagamento.Conteudo);

                    if (respostaPagamento.IsValid == true)
                    {
                        // Both receipt copies get the transaction key in place of [[NSUPARCEIRO]]
                        // and a fixed terminal text in place of [[PDVPARCEIRO]] before they are
                        // copied into the charge.
                        retornoAut.receipt.clientVia = FormatarViasImpressao(retornoAut.receipt.clientVia, retornoAut.receipt.acquirerTransactionKey);
                        retornoAut.receipt.merchantVia = FormatarViasImpressao(retornoAut.receipt.merchantVia, retornoAut.receipt.acquirerTransactionKey);
                        // Maps Stone receipt fields onto the shared Charge shape. Fields the
                        // receipt does not provide (dates, approval flags, origin) are set to
                        // empty strings or null. The amount is truncated by the int cast.
                        RetornoAuthorization retorno = new RetornoAuthorization()
                        {
                            charge = new Charge()
                            {
                                acquirerName = retornoAut.receipt == null ? "" : retornoAut.receipt.initiatorTransactionKey,
                                aid = retornoAut.receipt == null ? "" : retornoAut.receipt.aid,
                                amount = (int)((retornoAut.receipt != null ? retornoAut.receipt.amount : (decimal?)0m) * vr).Value,
                                authorizationCode = retornoAut.receipt == null ? "" : retornoAut.receipt.authorisationCode,
                                authorizationResponseCode = retornoAut.receipt == null ? "" : retornoAut.receipt.authorisationCode,
                                balance = retornoAut.receipt == null ? 0 : retornoAut.receipt.availableBalance,
                                brand = retornoAut.receipt == null ? "" : retornoAut.receipt.brandName,
                                cancelationDateTime = "",
                                captureDateTime = "",
                                cardHolderName = retornoAut.receipt == null ? "" : retornoAut.receipt.cardholderName,
                                cardNumber = retornoAut.receipt == null ? "" : retornoAut.receipt.maskedPrimaryAccountNumber,
                                cardholderReceipt = new List<string> { retornoAut.receipt == null ? "" : retornoAut.receipt.clientVia },
                                creationDateTime = "",
                                installmentNumber = retornoAut.receipt == null ? 0 : retornoAut.receipt.totalNumberOfPayments,
                                installmentType = retornoAut.receipt == null ? "" : retornoAut.receipt.installmentType.ToString(),
                                isApproved = null,
                                isCanceled = null,
                                isCaptured = null,
                                merchantChargeId = null,
                                merchantReceipt = new List<string> { retornoAut.receipt == null ? "" : retornoAut.receipt.merchantVia },
                                nsu = retornoAut.receipt == null ? "" : retornoAut.receipt.acquirerTransactionKey,
                                origin = null,
                                paymentType = retornoAut.receipt == null ? "" : retornoAut.receipt.cardReadingType,
                                transactionId = retornoAut.receipt == null ? "" : retornoAut.receipt.acquirerTransactionKey
                            },
                            isApproved = respostaPagamento.IsValid,
                            operatorMessage = respostaPagamento.Mensagem,
                            success = respostaPagamento.IsValid,
                            status = respostaPagamento.StatusCode.ToString()
                        };

                        return retorno;
                    }
                    else
                    {
                        // On failure, no charge is built; the operator message comes from the
                        // response-code table in TratarResposta.
                        string mensagem = TratarResposta(respostaPagamento.Conteudo);
                        RetornoAuthorization retorno = new RetornoAuthorization()
                        {
                            isApproved = respostaPagamento.IsValid,
                            operatorMessage = mensagem,
                            success = respostaPagamento.IsValid,
                            status = respostaPagamento.StatusCode.ToString()
                        };

                        return retorno;
                    }
                }
                else if(_type == TypeIntegracaoTefEnum.Aditum)
                {

                    // The condition is matched after ToLower, so "PIX" and "pix" both map to
                    // "Pix"; unknown or empty conditions become "Outros". A null condicao throws
                    // and is caught below.
                    string paymentType;
                    switch (condicao.ToLower())
                    {
                        case "credit":
                            paymentType = "Credit";
                            break;

                        case "debit":
                            paymentType = "Debit";
                            break;

                        case "pix":
                            paymentType = "Pix";
                            break;
                        case "voucher":
                            paymentType = "Voucher";
                            break;
                        case "wallet":
                            paymentType = "Wallet";
                            break;
                        default:
                            paymentType = "Outros";
                            break;
                    }
                    // The cast truncates instead of rounding: 10.999 reais becomes 1099 centavos.
                    int valorEmCentavos = (int)(amount * 100);
                    // Pix, Voucher and Wallet requests carry schemePix and no installment type;
                    // Credit, Debit and Outros carry installment type "None" and no scheme.
                    bool enviaScheme = paymentType == "Pix" || paymentType == "Voucher" || paymentType == "Wallet";
                    var chargeAuthorizationRequest = new ChargeAuthorizationRequest
                    {
                        amount = valorEmCentavos,
                        paymentType = paymentType,
                        installmentType = enviaScheme ? null : "None",
                        scheme = enviaScheme ? schemePix : null
                    };

                    // Asks for authorization once. An answer with no charge and a null or empty
                    // error list is returned as it is, without sending a new authorization.
                    retornoTratado = await AuthorizeChargeAsync(chargeAuthorizationRequest);

                    // A confirmation by NSU is sent only when a charge came back. Its result is
                    // not inspected, and the authorization answer is returned unchanged.
                    if (retornoTratado.charge != null)
                    {
                        var confirm = await _tefImplementation.ConfirmationAsync(retornoTratado.charge.nsu);
                    }
                    return retornoTratado;
                }
                else
                {
                    // Reached when _type is neither Stone nor Aditum; the message names the type
                    // value.
                    RetornoAuthorization retornoAut = new RetornoAuthorization()
                    {
                        charge = null,
                        isApproved = false,
                        operatorMessage = $"Nenhum componente encontrado com o tipo: {_type}",
                        success = false,
                        status = "400"
                    };
                    return retornoAut;
                }


            }
            catch (Exception ex)
            {
                // The exception message is passed through, prefixed with "Erro: ".
                RetornoAuthorization retornoAut = new RetornoAuthorization()
                {
                    charge = null,
                    isApproved = false,
                    operatorMessage = "Erro: " + ex.Message,
                    success = false,
                    status = "400"
                };

                return retornoAut;
            }
        }
        public override Task<RetornoTEF> PayDebitAsync(decimal amount, bool hasAlcoholicDrink) => _tefImplementation.PayDebitAsync(amount, false);
        /// <summary>
        /// Called by EnviarAsync for Stone credit payments; forwards all arguments unchanged.
        /// </summary>
        public override Task<RetornoTEF> PayCreditAsync(decimal amount, bool hasAlcoholicDrink, int installmentNumber, int installmentType) => _tefImplementation.PayCreditAsync(amount, hasAlcoholicDrink, installmentNumber, installmentType);
        /// <summary>
        /// The backend is disposed only on an explicit Dispose, not from a finalizer pass; base
        /// cleanup runs last in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _tefImplementation?.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Unlike EnviarAsync, this method has no catch: backend exceptions, parse errors and an
        /// unsupported type all reach the caller as exceptions.
        /// </summary>
        public override async Task<RetornoCancelation> CancelAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification, bool isPDV)
        {
            if(_type == TypeIntegracaoTefEnum.Stone)
            {
                // PDV cancellations pass the card mask, transaction type and recipient to the
                // backend and may produce a customer receipt; the plain path sends only amount and
                // key.
                if (isPDV)
                {
                    RetornoCancelation retornoCancelation = new RetornoCancelation();
                    RetornoTEF cancelamento = await _tefImplementation.CancelPDVPaymentAsync(amount, acquirerTransactionKey, transactionType, panMask, recipientIdentification);
                    // Status and success copy the backend result; for a PDV cancellation a charge
                    // is attached only in the success case.
                    retornoCancelation.status = cancelamento.StatusCode.ToString();
                    retornoCancelation.success = cancelamento.IsValid;

                    // The PDV customer receipt is built locally with today's date. It is built
                    // only when the cancel succeeded.
                    if (cancelamento.IsValid == true)
                    {
                    // The receipt shows the local current date, not the date of the cancelled
                    // sale.
                    var impressaoCanc = FormatarViasImpressaoCanc(panMask, DateTime.Now.ToString("dd/MM/yyyy"), acquirerTransactionKey, amount);
                    retornoCancelation.charge = new Charge()
                    {
                        cardholderReceipt = new List<string>
                {
                    impressaoCanc
                }
                    };
                    }
                    return retornoCancelation;
                }
                else
                {
                    // A non-PDV Stone cancellation returns no charge and no receipt.
                    RetornoCancelation retornoCancelation = new RetornoCancelation();
                    RetornoTEF cancelamento = await _tefImplementation.CancelPaymentAsync(amount, acquirerTransactionKey);
                    retornoCancelation.status = cancelamento.StatusCode.ToString();
                    retornoCancelation.success = cancelamento.IsValid;
                    return retornoCancelation;
                }
            }
            else if (_type == TypeIntegracaoTefEnum.Aditum)
            {

                  // The Aditum answer is parsed straight into RetornoCancelation, so its fields
                  // come from the backend's JSON names.
                  RetornoCancelation retornoCancelation;
                  // Same rule as authorization: cancels by NSU once, and an answer with no charge
                  // and no error is returned as it is.
                  var respostaCanc = await _tefImplementation.CancelChargeByNsuAsync(acquirerTransactionKey, false);
                  // Content that does not parse throws out of this method, because no catch
                  // surrounds this branch.
                  retornoCancelation = JsonConvert.DeserializeObject<RetornoCancelation>(respostaCanc.Conteudo);
                  return retornoCancelation;
                }
            else
            {
                // An unsupported type throws here, while EnviarAsync returns an error result for
                // the same case.
                throw new NotSupportedException("Tipo de integração TEF não suportado.");
            }
        }
        /// <summary>
        /// From here to GetMerchantSettingsAsync each member forwards its arguments and default
        /// values to the backend with no extra handling.
        /// </summary>
        public override Task<RetornoTEF> CancelPaymentAsync(decimal amount, string acquirerTransactionKey) => _tefImplementation.CancelPaymentAsync(amount, acquirerTransactionKey);
        public override Task<RetornoTEF> CancelPDVPaymentAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification) => _tefImplementation.CancelPDVPaymentAsync(amount, acquirerTransactionKey, transactionType, panMask, recipientIdentification);
        public override Task<RetornoTEF> UpdateTablesAsync() => _tefImplementation.UpdateTablesAsync();
        public override Task<RetornoTEF> DeactivatePinpadAsync() => _tefImplementation.DeactivatePinpadAsync();
        public override Task<RetornoTEF> DisplayMessageAsync(string message) => _tefImplementation.DisplayMessageAsync(message);
        public override Task<RetornoTEF> RemoveCardAsync() => _tefImplementation.RemoveCardAsync();
        public override Task<RetornoTEF> WaitForEventAsync(bool key, bool magneticStripe, bool icc, bool ctls) => _tefImplementation.WaitForEventAsync(key, magneticStripe, icc, ctls);
        public override Task<RetornoTEF> GetDataPickerAsync(DataPickerRequest request) => _tefImplementation.GetDataPickerAsync(request);
        public override Task<RetornoTEF> GetClearDataAsync(ClearDataRequest request) => _tefImplementation.GetClearDataAsync(request);
        public override Task<RetornoTEF> CancelChargeByIdAsync(string chargeId, bool manualEntry = false) => _tefImplementation.CancelChargeByIdAsync(chargeId, manualEntry);
        public override Task<RetornoTEF> GetChargeByIdAsync(string chargeId) => _tefImplementation.GetChargeByIdAsync(chargeId);
        public override Task<RetornoTEF> CancelChargeByNsuAsync(string nsu, bool manualEntry = false) => _tefImplementation.CancelChargeByNsuAsync(nsu, manualEntry);
        public override Task<RetornoTEF> GetChargeByNsuAsync(string nsu) => _tefImplementation.GetChargeByNsuAsync(nsu);
        public override Task<RetornoTEF> GetPendingChargesAsync(int currentPage = 1, int pageSize = 5) => _tefImplementation.GetPendingChargesAsync(currentPage, pageSize);
        public override Task<RetornoTEF> CaptureChargeAsync(string nsu, int amount) => _tefImplementation.CaptureChargeAsync(nsu, amount);
        /// <summary>
        /// EnviarAsync calls this override for Aditum, so the request reaches the backend by this
        /// route.
        /// </summary>
        public override Task<RetornoAuthorization> AuthorizeChargeAsync(ChargeAuthorizationRequest request) => _tefImplementation.AuthorizeChargeAsync(request);
        public override Task<RetornoTEF> PreauthorizeChargeAsync(ChargePreauthorizationRequest request) => _tefImplementation.PreauthorizeChargeAsync(request);
        public override Task<RetornoTEF> AbortAuthorizationAsync() => _tefImplementation.AbortAuthorizationAsync();
        /// <summary>
        /// InitPinPad calls the backend's GetStatusAsync directly, not through this override.
        /// </summary>
        public override Task<RetornoTEF> GetStatusAsync() => _tefImplementation.GetStatusAsync();
        public override Task<RetornoMerchant> GetMerchantSettingsAsync() => _tefImplementation.GetMerchantSettingsAsync();
        /// <summary>
        /// Builds the operator message for a failed Stone payment. A null argument makes
        /// DeserializeObject throw; EnviarAsync's catch turns that into an error result. Missing
        /// JSON fields read as null.
        /// </summary>
        private string TratarResposta(string jsonResponse)
        {
            dynamic json = JsonConvert.DeserializeObject<dynamic>(jsonResponse);
            string responseCode = json.responseCode;
            string status = json.status;

            string responseStatus = string.Empty;

            // Known codes map to fixed Portuguese messages; a code matches only if it is exactly
            // equal, case included.
            if (responseCode == "N013")
            {
                responseStatus = "Operação cancelada pelo portador do cartão.";
            }
            else if (responseCode == "G999")
            {
                responseStatus = "Erro indefinido. Tente novamente mais tarde.";
            }
            else if (responseCode == "N012")
            {
                responseStatus = "Tempo máximo estipulado para a operação expirou.";
            }
            else if (responseCode == "N001")
            {
                responseStatus = "Transação negada pelo emissor.";
            }
            else if (responseCode == "N002")
            {
                responseStatus = "Cartão inválido. Verifique os dados e tente novamente.";
            }
            else if (responseCode == "N003")
            {
                responseStatus = "Saldo insuficiente.";
            }
            else if (responseCode == "N004")
            {
                responseStatus = "Cartão expirado.";
            }
            else if (responseCode == "N005")
            {
                responseStatus = "Transação não permitida para este tipo de cartão.";
            }
            else if (responseCode == "N006")
            {
                responseStatus = "Falha na comunicação com a adquirente.";
            }
            else if (responseCode == "N007")
            {
                responseStatus = "Problema na criptografia dos dados.";
            }
            else if (responseCode == "N008")
            {
                responseStatus = "PIN incorreto. Tente novamente.";
            }
            else if (responseCode == "N009")
            {
                responseStatus = "Limite diário excedido.";
            }
            else if (responseCode == "N010")
            {
                responseStatus = "Tempo limite excedido para inserir o PIN.";
            }
            else if (responseCode == "DECL")
            {
                responseStatus = "Senha Inválida, Verifique!";
            }
            else if (responseCode != null && responseCode != "")
            {
                responseStatus = "Código de resposta desconhecido.";
            }

            // The status field is checked after the code, so a non-empty status replaces the code
            // text. For example, responseCode "N003" with status "Initialized" returns
            // "Initialized", not the insufficient-balance text.
            if (status == "Initialized")
            {
                responseStatus = "Initialized";
            }
            else if (status == "NotInitialized")
            {
                responseStatus = "NotInitialized";
            }
            else if (status != null && status != "")
            {
                // Any other non-empty status clears the message, even when a known code had set
                // one.
                responseStatus = "";
            }

            // Returns an empty string when neither field is present.
            return responseStatus;
        }

        public override async Task<RetornoTEF> ConfirmationAsync(string id)
        {
            return await _tefImplementation.ConfirmationAsync(id);
        }

        public override async Task<RetornoTEF> ReversalAsync(string id)
        {
            return await _tefImplementation.ReversalAsync(id);
        }

        /// <summary>
        /// A null impressao or nsu throws; inside EnviarAsync that becomes an error result.
        /// Example: "DOC [[NSUPARCEIRO]]" with nsu "123" becomes "DOC 123".
        /// </summary>
        private string FormatarViasImpressao(string impressao, string nsu)
        {
            string impressaoFormatada = impressao;
            impressaoFormatada = impressaoFormatada.Replace("[[NSUPARCEIRO]]", nsu.ToString());
            impressaoFormatada = impressaoFormatada.Replace("[[PDVPARCEIRO]]", "PblTeF*1.0.0.0");

            return impressaoFormatada;
        }

        /// <summary>
        /// {0} is the card mask, {1} the date, {2} the transaction key and {3} the amount with two
        /// decimals. For example, 12.5 is printed as "12.50", with the decimal separator of the
        /// current culture, since no format provider is given.
        /// </summary>
        private string FormatarViasImpressaoCanc(string mask, string data, string nsu, decimal valor)
        {
            string impressaoFormatada = "";
            impressaoFormatada = string.Format(
        @"
=============== CANCELAMENTO ===============
                PDV - Via CLIENTE
                {0}  {1}
                DOC: {2}  
        TERMINAL PDV: [[PDVPARCEIRO]]

-----------------------------------------------
        TOTAL CANCELADO: R$ {3:F2}
-----------------------------------------------
        TRANSAÇÃO CANCELADA COM SUCESSO
==============================================", mask, data, nsu, valor);

            // [[PDVPARCEIRO]] has no braces, so string.Format leaves it untouched; it is replaced
            // only afterwards.
            impressaoFormatada = impressaoFormatada.Replace("[[PDVPARCEIRO]]", "PblTeF*1.0.2.0");
            return impressaoFormatada;
        }
    }
}
