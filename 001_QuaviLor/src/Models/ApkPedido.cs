using System.Collections.Generic;

namespace QuaviLor.Models
{
    /// <summary>
    /// Transfer model for one order item sent by the app; it carries table, card, waiter and item
    /// data in one object.
    /// </summary>
    public class ApkPedido
    {
        /// <summary>
        /// A mesa a qual se refere o pedido
        /// </summary>
        public string NumeroMesa { get; set; }

        /// <summary>
        /// Integer table number tied to the card, separate from the text NumeroMesa.
        /// </summary>
        public int NumeroMesaCartao { get; set; }
        public string NumeroCartao { get; set; }

        public int HandleMesa { get; set; }
        public int HandleCartao { get; set; }
        public int HandleGarcom { get; set; }
        public string NomeGarcom { get; set; }

        /// <summary>
        /// Handle do item incluído no pedido
        /// </summary>
        public int HandleItem { get; set; }

        /// <summary>
        /// Handle do combo em que o item foi selecionado
        /// </summary>
        public int HandleCombo { get; set; }

        /// <summary>
        /// Quantidade do item comprada
        /// </summary>
        public decimal Quantidade { get; set; }

        /// <summary>
        /// Quantidade de pessoas da mesa
        /// </summary>
        public int QuantidadePessoas { get; set; }

        /// <summary>
        /// Valor do item
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// Non-nullable totals default to zero when the client omits them.
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// Lista de excecões associadas ao item
        /// </summary>
        public List<ApkExcecao> ListaExcecoes { get; set; }
        /// <summary>
        /// Exceptions given only as handles, alongside the full ListaExcecoes.
        /// </summary>
        public List<int> ListaExcecoesInt { get; set; }

        /// <summary>
        /// Lista de composicao associadas ao item
        /// </summary>
        public List<ApkComposicao> ListaComposicao { get; set; }

        /// <summary>
        /// Utilizado para alimentar o iten de pedido normal
        /// quando faz uma troca de preparação
        /// </summary>
        public int? HandleOrigem { get; set; }

        //Utilizado na impressão de extrato de pagamento
        public string DescricaoItem { get; set; }
        public string DescricaoExcecoes { get; set; }
        public string DescricaoComposicao { get; set; }
        public string NomeGrupo { get; set; }
        public string NomeSabor { get; set; }
        public string ObservacaoExcecao { get; set; }
        public string ObservacaoPedido { get; set; }
        public List<object> DetalheItem { get; set; }

        /// <summary>
        /// Optional customer data; null handles mean no linked person.
        /// </summary>
        public int? HandlePessoa { get; set; }
        public int? HandlePessoaComplemento { get; set; }
        public string PessoaNome { get; set; }
        /// <summary>
        /// Adjustments default to zero when absent.
        /// </summary>
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorOutros { get; set; }
        public decimal ValorDesconto { get; set; }
    }
}
