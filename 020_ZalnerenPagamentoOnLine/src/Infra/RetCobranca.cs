using System;

namespace Zalneren.Pagamento.OnLine.Infra
{
    /// <summary>
    /// Gateway reply to a created charge, with the charge's own identifiers and status plus its
    /// most recent transaction.
    /// </summary>
    public class RetCobranca
    {
        public RetCobranca()
        {
        }

        private string id;
        public string Id
        {
            get => id;
            set => id = value;
        }

        private string codigo;
        public string Codigo
        {
            get => codigo;
            set => codigo = value;
        }

        /// <summary>
        /// GatewayId is the identifier at the underlying gateway, distinct from Id, which is the
        /// Pagar.me charge identifier.
        /// </summary>
        private string gateway_id;
        public string GatewayId
        {
            get => gateway_id;
            set => gateway_id = value;
        }

        private string situacao;
        public string Situacao
        {
            get => situacao;
            set => situacao = value;
        }

        private string tipoPagamento;
        public string TipoPagamento
        {
            get => tipoPagamento;
            set => tipoPagamento = value;
        }

        /// <summary>
        /// Null unless the reply included a transaction, so check before reading the QR code
        /// fields.
        /// </summary>
        private RetUltimaTransacao ultimaTransacao;
        public RetUltimaTransacao UltimaTransacao
        {
            get => ultimaTransacao;
            set => ultimaTransacao = value;
        }
    }

    /// <summary>
    /// Most recent transaction of a charge; for PIX it carries both the QR code image and its
    /// copy-and-paste text.
    /// </summary>
    public class RetUltimaTransacao
    {
        private string id;
        /// <summary>
        /// Código da transação de criação no Pagar.me.
        /// </summary>
        public string Id
        {
            get => id;
            set => id = value;
        }

        private string tipoTransacao;
        /// <summary>
        /// Tipo da transação.
        /// </summary>
        public string TipoTransacao
        {
            get => tipoTransacao;
            set => tipoTransacao = value;
        }

        private string gateway_id;
        /// <summary>
        /// Código da transação de criação na Api do Gateway.
        /// </summary>
        public string GatewayId
        {
            get => gateway_id;
            set => gateway_id = value;
        }

        /// <summary>
        /// Kept as raw text, so a new status value from the API passes through without any mapping
        /// here.
        /// </summary>
        private string situacao;
        /// <summary>
        /// Situação atual da última transação, opções: success, waiting_payment, pending_review, refused, processing, expired, failed
        /// </summary>
        public string Situacao
        {
            get => situacao;
            set => situacao = value;
        }

        private string qrCode;
        /// <summary>
        /// Base64 da imagem do qrCode.
        /// </summary>
        public string QrCode
        {
            get => qrCode;
            set => qrCode = value;
        }

        private string qrCodeCopiaCola;
        /// <summary>
        /// O copia cola do qrCode.
        /// </summary>
        public string QrCodeCopiaCola
        {
            get => qrCodeCopiaCola;
            set => qrCodeCopiaCola = value;
        }

        /// <summary>
        /// Being a non-nullable DateTime, an absent expiry reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime expiraEm;
        /// <summary>
        /// Data de quando essa transação expira.
        /// </summary>
        public DateTime ExpiraEm
        {
            get => expiraEm;
            set => expiraEm = value;
        }
    }
}
