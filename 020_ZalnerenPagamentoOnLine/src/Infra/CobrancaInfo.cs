using System.Collections.Generic;

namespace Zalneren.Pagamento.OnLine.Infra
{
    /// <summary>
    /// Gateway-neutral description of one charge; every list and the customer start as null until a
    /// caller assigns them.
    /// </summary>
    public class CobrancaInfo
    {
        private List<CobrancaInfoItem> itens;
        public List<CobrancaInfoItem> Itens
        {
            get => itens;
            set => itens = value;
        }

        private CobrancaInfoCliente cliente;
        public CobrancaInfoCliente Cliente
        {
            get => cliente;
            set => cliente = value;
        }

        /// <summary>
        /// A charge may carry more than one payment entry, each with its own type and options.
        /// </summary>
        private List<CobrancaInfoPagamento> pagamentos;
        public List<CobrancaInfoPagamento> Pagamentos
        {
            get => pagamentos;
            set => pagamentos = value;
        }
    }

    public class CobrancaInfoPagamento
    {
        private string tipoPagamento;
        /// <summary>
        /// Informe o tipo de pagamento que será realizado na API.
        /// </summary>
        public string TipoPagamento
        {
            get => tipoPagamento;
            set => tipoPagamento = value;
        }

        /// <summary>
        /// Kept as text rather than DateTime, so its format is whatever the gateway integration
        /// expects to send.
        /// </summary>
        private string expiraEm;
        /// <summary>
        /// (DateTime, opcional):Caso o tipo de pagamento seja pix, utilizar esta propriedade.
        /// </summary>
        public string ExpiraEm
        {
            get => expiraEm;
            set => expiraEm = value;
        }

        /// <summary>
        /// Null by default; callers must create the dictionary before adding keys.
        /// </summary>
        private Dictionary<string, string> infoAdicionais;
        /// <summary>
        /// (Hash, opcional): Propriedade opcional para serem acrescentados informações na requisição da cobrança.
        /// </summary>
        public Dictionary<string, string> InfoAdicionais
        {
            get => infoAdicionais;
            set => infoAdicionais = value;
        }
    }
}
