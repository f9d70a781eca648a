/*
 * Pairs an order handle with a list of payments. Each PagamentoDto carries the payment form and
 * condition by handle and description, the amount paid and its nullable date, and the totals
 * around it: products to pay, discount, surcharge, other values, change, total received and
 * amounts still owed. InformacoesPagamento nests further payment details in another type.
 */
using System;
using System.Collections.Generic;

namespace QuaviLor.Models.Dto
{
    public class PedidoParcDto
    {     
        
        public int HandlePedido { get; set; }

        /// <summary>
        /// Not initialised, so it is null until a caller assigns it.
        /// </summary>
        public List<PagamentoDto> ListaPagamento { get; set; }
    }

    public class PagamentoDto
    {
        public int Handle { get; set; }

        public int HandleFormaPagamento { get; set; }

        public string DescricaoFormaPagamento { get; set; }

        public int HandleCondicaoPagamento { get; set; }

        public string DescricaoCondicaoPagamento { get; set; }

        public decimal ValorPagamento { get; set; }

        public string TipoPagamento { get; set; }

        public int QuantidadePessoas { get; set; }

        public DateTime? Data { get; set; }

        public decimal TotalProdutosPagar { get; set; }

        public decimal ValorDesconto { get; set; }

        public decimal ValorAcrescimo { get; set; }

        public decimal ValorOutros { get; set; }

        public string Usuario { get; set; }

        public decimal ValorTroco { get; set; }

        public decimal TotalRecebido { get; set; }

        public decimal TotalProdutos { get; set; }

        public short Sequencia { get; set; }

        public decimal TotalItensFaltaPagar { get; set; }

        public decimal _FoodsItemTotalFaltaPagar { get; set; }

        public decimal _FoodsItemQuantFaltaPagar { get; set; }
        public decimal _totalItensFaltaPagar { get; set; }
        public PedidoPagtoInfo InformacoesPagamento { get; set; }
    }
}
