using System;
using System.Threading.Tasks;
using System.ServiceModel;
using Zalneren.Util.Api.ServiceTEF.Dto;
using Zalneren.Util.Api.ServiceTEF.Dto.Aditum;

namespace Zalneren.Util.Api.ServiceTEF
{
    /// <summary>
    /// Every operation is abstract, so each concrete integration must supply all of them; only
    /// disposal is shared here. Amounts are documented in cents and passed as decimal, except
    /// CaptureChargeAsync, which takes an int.
    /// </summary>
    public abstract class ManagerTefAbstract : IDisposable
    {
        #region METODOS EzeTef

        public abstract Task<RetornoTEF> InitPinPad(PinpadInitRequest request, string paramPastaPadrao);

        #endregion

        #region METODOS GerenciadorTefAditum

        /// <param name="amount">Valor em Centavos</param>
        /// <param name="hasAlcoholicDrink">Possui item alcolico?</param>
        /// <param name="schemePix">Se Pagamento for PIX indicar o Tipo de Interface</param>
        public abstract Task<RetornoAuthorization> EnviarAsync(decimal amount, bool hasAlcoholicDrink, string condicao, string schemePix);

        /// <summary>
        /// Pagamento Débito
        /// </summary>
        /// <param name="amount">Valor em Centavos</param>
        /// <param name="hasAlcoholicDrink">Possui item alcolico?</param>
        public abstract Task<RetornoTEF> PayDebitAsync(decimal amount, bool hasAlcoholicDrink);
        
        /// <summary>
        /// Cance uma transação de Pagamento realizando no gerenciador versão ('NUGET' GerenciadorTefAditum)
        /// </summary>
        /// <param name="amount">Valor em Centavos</param>
        /// <param name="acquirerTransactionKey">acquirerTransactionKey</param>
        public abstract Task<RetornoCancelation> CancelAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification, bool isPDV);

        /// <summary>
        /// Atualizar do Pick up e TAC 
        /// </summary>
        public abstract Task<RetornoTEF> UpdateTablesAsync();

        /// <summary>
        /// Deativacao Pinpad
        /// </summary>
        public abstract Task<RetornoTEF> DeactivatePinpadAsync();

        /// <summary>
        /// Mostrar Mensagem no Pinpad
        /// </summary>
        /// <param name="message">Mensagem</param>
        public abstract Task<RetornoTEF> DisplayMessageAsync(string message);

        /// <summary>
        /// Retirar Cartão
        /// </summary>
        public abstract Task<RetornoTEF> RemoveCardAsync();

        /// <summary>
        /// Aguardar evento
        /// Chave do Pinpad
        /// Leitor Magnético
        /// Leitor ICC (Circuito Integrado)
        /// Leitor CTLS (Aproximação)
        /// </summary>
        public abstract Task<RetornoTEF> WaitForEventAsync(bool key, bool magneticStripe, bool icc, bool ctls);

        /// <summary>
        /// Solicitar um valor Numérico ao usuário
        /// </summary>
        /// <param name="request">
        /// Mens1 (TAMANHO MÁXIMO: 16 CARACTERES) - Mensagem a ser exibida na primeira linha do display.
        /// Mens2 (TAMANHO MÁXIMO: 16 CARACTERES) - Mensagem a ser exibida na segunda linha do display quando o campo máximo é 16.
        /// Mens3 (TAMANHO MÁXIMO: 8 CARACTERES) - Mensagem a ser exibida na segunda linha do display quando o campo máximo é menor de igual 8.
        /// Tamanho Min (NÚMERICO): Tamanho mínimo que o usuário poderá digitar
        /// Tamanho Max (NÚMERICO): Tamanho máximo que o usuário poderá digitar
        /// </param>
        public abstract Task<RetornoTEF> GetDataPickerAsync(DataPickerRequest request);

        /// <summary>
        /// Solicitar linhas de CPF
        /// </summary>
        /// <param name="request">
        /// Mens1 (TAMANHO MÁXIMO: 16 CARACTERES) - Mensagem a ser exibida na terceira linha do display.
        /// Mens2 (TAMANHO MÁXIMO: 16 CARACTERES) - Mensagem a ser exibida na segunda linha do display quando o campo máximo é 16.
        /// Mens3 (TAMANHO MÁXIMO: 8 CARACTERES) - Mensagem a ser exibida na segunda linha do display quando o campo máximo é menor de igual 8.
        /// Tamanho Min (NÚMERICO): Tamanho mínimo que o usuário poderá digitar
        /// Tamanho Max (NÚMERICO): Tamanho máximo que o usuário poderá digitar
        /// </param>
        public abstract Task<RetornoTEF> GetClearDataAsync(ClearDataRequest request);

        /// <summary>
        /// Cobrança de pagamento a crédito com transmissão financeira off-line
        /// </summary>
        /// <param name="installmentNumber">Número de Parcelas ('0' para Venda Avista no 'Credito' senão maior que 0)</param>
        /// <param name="installmentType">Tipo de Parcela? ('0' senão maior que 0 caso contratio para Venda Avista credito)</param>
        public abstract Task<RetornoTEF> PayCreditAsync(decimal amount, bool hasAlcoholicDrink, int installmentNumber, int installmentType);

        /// <summary>
        /// Solicitada pelo operador para realização do estorno de uma venda off-line
        /// </summary>
        /// <param name="acquirerTransactionKey">Número da solicitação gerada a partir de uma transação anterior (Caso Necessario passar acquirerTransactionKey caso contrario passar em Branco)</param>
        public abstract Task<RetornoTEF> CancelPaymentAsync(decimal amount, string acquirerTransactionKey);

        /// <summary>
        /// Cance uma transação de Pagamento realizando no gerenciador versão ('PDV' GerenciadorTefAditum)
        /// </summary>
        public abstract Task<RetornoTEF> CancelPDVPaymentAsync(decimal amount, string acquirerTransactionKey, string transactionType, string panMask, string recipientIdentification);

        /// <summary>
        /// Callers that omit manualEntry through this type always pass false, whatever default an
        /// override declares.
        /// </summary>
        public abstract Task<RetornoTEF> CancelChargeByIdAsync(string chargeId, bool manualEntry = false);
        
        public abstract Task<RetornoTEF> GetChargeByIdAsync(string chargeId);

        /// <summary>
        /// Same rule as CancelChargeByIdAsync: an omitted manualEntry is false when called through
        /// this type.
        /// </summary>
        public abstract Task<RetornoTEF> CancelChargeByNsuAsync(string nsu, bool manualEntry = false);

        public abstract Task<RetornoTEF> GetChargeByNsuAsync(string nsu);

        /// <summary>
        /// Optional values are fixed at the call site from the declared type. A call through
        /// ManagerTefAbstract gets page 1 with 5 entries even if an override declares other
        /// defaults.
        /// </summary>
        public abstract Task<RetornoTEF> GetPendingChargesAsync(int currentPage = 1, int pageSize = 5);

        /// <summary>
        /// Capture uma transação na aplicação versão ('NUGET' GerenciadorTefAditum)
        /// </summary>
        public abstract Task<RetornoTEF> CaptureChargeAsync(string nsu, int amount);

        /// <summary>
        /// Autorize uma transação de Pagamento na aplicação versão ('PDV')
        /// </summary>
        public abstract Task<RetornoAuthorization> AuthorizeChargeAsync(ChargeAuthorizationRequest request);

        /// <summary>
        /// Pre Autorize uma transação de Pagamento na aplicação versão ('PDV')
        /// </summary>
        public abstract Task<RetornoTEF> PreauthorizeChargeAsync(ChargePreauthorizationRequest request);

        /// <summary>
        /// Método para aborta a transação de pagamento no gerenciador na aplicação modo ('PDV' GTA) (SE FOR AUTORIZAR O PAGAMENTO DIRETAMENTE NO GERENCIADOR A FORMA DE PAGAMENTO, ETC.)
        /// </summary>
        public abstract Task<RetornoTEF> AbortAuthorizationAsync();

        /// <summary>
        /// Verificar Status de pagamento na aplicação modo ('PDV' GTA) (SE FOR AUTORIZAR O PAGAMENTO DIRETAMENTE NO GERENCIADOR A FORMA DE PAGAMENTO, ETC.)
        /// </summary>
        public abstract Task<RetornoTEF> GetStatusAsync();

        /// <summary>
        /// Obter dados da empresa
        /// </summary>
        public abstract Task<RetornoMerchant> GetMerchantSettingsAsync();

        /// <summary>
        /// Confirmação de Pagamento
        /// </summary>
        public abstract Task<RetornoTEF> ConfirmationAsync(string id);

        /// <summary>
        /// Desfaz uma Confirmação caso o Pagamento Tenha Sido Feito na maquina errada
        /// </summary>
        public abstract Task<RetornoTEF> ReversalAsync(string id);

        #endregion

        #region DISPOSE

        // Para detectar chamadas redundantes
        private bool disposedValue = false;

        /// <summary>
        /// Overrides that hold resources release them and then call base.Dispose(disposing) so the
        /// flag here is set. The flag is private, so an override that needs its own once-only guard
        /// must keep one itself.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Makes a second Dispose call a no-op, so cleanup never runs twice on the same
            // instance.
            if (!disposedValue)
            {
                // True only when reached from the public Dispose(). A false value means the call
                // did not come from user code, and managed objects must not be touched then.
                if (disposing)
                {
                    
                }

                // Set whether or not disposing is true, so any later call skips cleanup in both
                // paths.
                disposedValue = true;
            }
        }

        /// <summary>
        /// This code added to correctly implement the disposable pattern.
        /// </summary>
        public void Dispose()
        {
            // Chamo os codigo de limpeza acima
            Dispose(true);


            // Isso causa o destrutor a ser rodado, como fizemos a limpeza acima nao precisa, desta forma mando o dotnet nao rodar o destructor
            GC.SuppressFinalize(this);
        } 
        #endregion
    }
}
