/*
 * Data-transfer shapes, bound by Newtonsoft.Json, for order items and the envelopes they arrive
 * in. A payload is read through RootItemPedido, whose "wspdv-response" holds ResponseItemPedido,
 * whose "response-body" holds ListaItens, whose "item" array yields the ItemDto entries. Each
 * ItemDto carries raw quantity and unit price, and derives its rounded subtotal and total from
 * them plus VlrAcrescimo. PedidosAceitosDto carries a list of integer order codes under
 * "codPedido".
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto
{
    /// <summary>
    /// An order line whose JSON names come from the JsonProperty attributes; VlrAcrescimo and
    /// Excecoes have none, so they bind by their C# property names.
    /// </summary>
    public class ItemDto
    {

        public ItemDto()
        {
            // Starting with an empty list lets callers add to or iterate Excecoes without a null
            // check, unless a payload replaces it.
            Excecoes = new List<ItemDto>();
            // Keeps VlrTotal equal to VlrSubTotal until a surcharge is set.
            VlrAcrescimo = 0;
        }

        // << ATRIBUTOS >> //

        /// <summary>
        /// Código do pedido
        /// </summary>        
        [JsonProperty("codPedido")]
        public string CodPedido { get; set; }

        /// <summary>
        /// Número sequencial
        /// </summary>
        [JsonProperty("sequencia")]
        public int Sequencia { get; set; }

        /// <summary>
        /// Quantidade
        /// </summary>
        [JsonProperty("quantidade")]
        public double Quantidade { get; set; }

        /// <summary>
        /// Valor unitario liquido
        /// </summary>
        [JsonProperty("vlrUnitLiq")]
        public double VlrUnitLiq { get; set; }

        /// <summary>
        /// Descrição código item
        /// </summary>
        [JsonProperty("codProdutoPdv")]
        public string CodProdutoPdv { get; set; }

        /// <summary>
        /// Código tipo do produto no PDV
        /// </summary>
        [JsonProperty("codTipoProdutoPdv")]
        public string CodTipoProdutoPdv { get; set; }

        /// <summary>
        /// Código unidade
        /// </summary>
        [JsonProperty("codUnidade")]
        public string CodUnidade { get; set; }

        /// <summary>
        /// Observação
        /// </summary>
        [JsonProperty("obsItem")]
        public string ObsItem { get; set; }

        /// <summary>
        /// Descrição do produto
        /// </summary>
        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// Grupo do produto
        /// </summary>
        [JsonProperty("grupoExtra")]
        public string GrupoExtra { get; set; }

        /// <summary>
        /// Tipo do cálculo
        /// </summary>
        [JsonProperty("tipoCalculo")]
        public string TipoCalculo { get; set; }

        /// <summary>
        /// Valor com acrescimo informado
        /// </summary>           
        public double VlrAcrescimo { get; set; }

        /// <summary>
        /// Valor subtotal
        /// </summary>           
        public double VlrSubTotal
        {
            // Get-only, so Newtonsoft writes it when serializing but never reads it back; it is
            // always recomputed from Quantidade and VlrUnitLiq.
            get
            {
                // Rounds to two decimals, e.g. Quantidade 3 and VlrUnitLiq 1.333 give 3.999,
                // returned as 4.
                return Math.Round(this.Quantidade * this.VlrUnitLiq, 2);
            }
        }

        /// <summary>
        /// Valor total
        /// </summary> 
        public double VlrTotal
        {
            get
            {
                // Rounds the already rounded subtotal plus the surcharge, e.g. subtotal 4 and
                // VlrAcrescimo 1.5 give 5.5.
                return Math.Round(this.VlrSubTotal + this.VlrAcrescimo, 2);
            }
        }

        /// <summary>
        /// Nested ItemDto entries of the same shape, so each one has its own subtotal and total.
        /// </summary>
        public List<ItemDto> Excecoes { get; set; }
    }


    public class ListaItens
    {

        public ListaItens()
        {
            // Empty by default so that a body with no "item" array still gives an empty list.
            this.Itens = new List<ItemDto>();
        }


        [JsonProperty("@class")]
        public string Class { get; set; }

        [JsonProperty("item")]
        public List<ItemDto> Itens { get; set; }
    }

    public class ResponseItemPedido
    {
        [JsonProperty("response-status")]
        public string ResponseStatus { get; set; }

        [JsonProperty("response-message")]
        public string ResponseMessage { get; set; }

        [JsonProperty("response-date")]
        public string ResponseDate { get; set; }

        [JsonProperty("response-body")]
        public ListaItens ListaItens { get; set; }

        [JsonProperty("response-numFound")]
        public string ResponseNumFound { get; set; }
    }

    public class RootItemPedido
    {
        /// <summary>
        /// Top-level key under which the whole response is nested.
        /// </summary>
        [JsonProperty("wspdv-response")]
        public ResponseItemPedido ResponseItemPedido { get; set; }
    }

    public class PedidosAceitosDto
    {
        [JsonProperty(PropertyName = "@class")]
        public string Class { get; set; }

        /// <summary>
        /// The JSON key "codPedido" maps to a list of integers here, while ItemDto reads the same
        /// key as a single string.
        /// </summary>
        [JsonProperty(PropertyName = "codPedido")]
        public List<int> ListaCodigoDosPedidos { get; set; }
    }
}
