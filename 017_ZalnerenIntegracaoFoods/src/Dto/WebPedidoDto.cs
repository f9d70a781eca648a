/*
 * Data shapes for a web order, its items and the add-on exceptions on an item; these classes hold
 * no references to one another. Problem flags are strings, and WebPedidoDto reads three of them,
 * ProblemaParcela, ProblemaItens and ProblemaExcecoes, to derive PodeAceitarTrade and to build the
 * ObsPedidoIntegracao note anew on each read.
 */
using System;
using System.Text;

namespace Zalneren.Integracao.Foods.Dto
{
    public class WebPedidoItemExcecaoDto
    {
        public int Handle { get; set; }
        public int HandleWeb { get; set; }
        public string CodAdicional { get; set; }
        public string NomeAdicional { get; set; }
        public decimal Valor { get; set; }
        public string Excecao { get; set; }
        public string ProblemaPedidoItemExcecao { get; set; }
    }

    public class WebPedidoItemDto
    {
        public int Handle { get; set; }
        public int HandleGrupo2 { get; set; }
        public int HandleWeb { get; set; }
        public string Item { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public string ProblemaPedidoItem { get; set; }
        public string ItemNaoMapeado { get; set; }
    }

    public class WebPedidoDto
    {
        public int Handle { get; set; }
        public int HandleWeb { get; set; }
        public int HandleFilial { get; set; }
        public int HandleWebPessoa { get; set; }
        public int HandleGPedidos { get; set; }
        public string Selecionado { get; set; }
        public string NomePessoa { get; set; }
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

        // FORMA DE PAGAMENTO
        public string ProblemaParcela { get; set; }

        // ITEM DO PEDIDO
        public string ProblemaItens { get; set; }
        // EXCEÇÃO DO ITEM
        public string ProblemaExcecoes { get; set; }

        /// <summary>
        /// True when at least one of the three problem flags is exactly "Sim"; the match is
        /// case-sensitive, so "sim", null or an empty flag counts as no problem.
        /// </summary>
        public bool PodeAceitarTrade => ProblemaParcela == "Sim" || ProblemaItens == "Sim" || ProblemaExcecoes == "Sim";
        public string StatusIntegracao { get; set; }
        public string OrderId { get; set; }
        
        /// <summary>
        /// Builds one line per flagged problem in fixed order (parcel, items, exceptions), then the
        /// ID line; for example ProblemaItens "Sim" with OrderId "123" gives "** Problema nos Itens
        /// " and "ID: 123", each ending in a newline.
        /// </summary>
        public string ObsPedidoIntegracao
        {
            get
            {
                var retorno = new StringBuilder();
                if (this.ProblemaParcela == "Sim")
                    retorno.AppendLine("** Problema na Parcela ");
                if (this.ProblemaItens == "Sim")
                    retorno.AppendLine("** Problema nos Itens ");
                if (this.ProblemaExcecoes == "Sim")
                    retorno.AppendLine("** Problema nas Exceções ");
                // The released banner appears only when no problem line was added, so it never
                // sits beside a problem line.
                if (retorno.Length == 0)
                    retorno.AppendLine("** Pedido Liberado **");

                // The ID line is always added; a null OrderId yields just "ID: ".
                retorno.AppendLine("ID: " + OrderId);

                return retorno.ToString();
            }
        }
    }
}
