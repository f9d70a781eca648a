/*
 * Carries one web order row for display. It is filled either by the ORM mapping in
 * ManagerControl.AtualizarListaWebPedido or by the column aliases of its accepted-orders SQL, so
 * which fields stay at their defaults depends on the source.
 */
using System;

namespace Zalneren.Forms.WhatsApp
{
    public class WebPedidoDto
    {
        public int Handle { get; set; }
        public int HandleWeb { get; set; }
        public int HandleFilial { get; set; }
        public int HandleWebPessoa { get; set; }
        public int HandleGPedidos { get; set; }
        /// <summary>
        /// Holds "NÃO" when loaded; the grid selection reader treats only "SIM" as selected.
        /// </summary>
        public string Selecionado { get; set; }
        public string NomePessoa { get; set; }
        /// <summary>
        /// Formatted text for display, while DataHoraPedido is set only by the accepted-orders SQL.
        /// </summary>
        public string DataHora { get; set; }
        public DateTime DataHoraPedido { get; set; }
        public decimal Total { get; set; }
        public decimal Troco { get; set; }
        public string EnderecoCompleto { get; set; }
        public string ProblemaPedido { get; set; }
        public string Status { get; set; }
        public int HandleStatusEntrega { get; set; }
        public string StatusEntrega { get; set; }
        public string FormaPagto { get; set; }
        public string FormaPagtoMapeada { get; set; }
        /// <summary>
        /// True when the payment is mapped to a condition.
        /// </summary>
        public bool FormaPagtoNaoMapeada { get; set; }
        public string OrigemPedido { get; set; }
        public string SituacaoPedido { get; set; }
        public int TempoMin { get; set; }
        public string EmitirNfce { get; set; }
        public string ClienteNovo { get; set; }
        public string IdentificadorPedidoWeb { get; set; }
        public DateTime? DataFaturamento { get; set; }
        public int Sincronizado { get; set; }
        public int HandleTransportadora { get; set; }
        public string Telefone { get; set; }
        public int HandleIntegracao { get; set; }
        public string StatusIntegracao { get; set; }
    }
}
