/*
 * Holds one order with flat Cli customer fields, money totals, integration status and origin
 * strings, and three lists: item lines, PedidoPayment entries in TipoCondicao and discounts. No
 * total is derived here, and each list stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Entity.DTO.WhatsApp
{
    public class Pedido
    {
        public long Handle { get; set; }
        /// <summary>
        /// HandleWeb is a string while Handle is a long, so the two cannot be used in place of each
        /// other.
        /// </summary>
        public string HandleWeb { get; set; }
        public int HandleCondicao { get; set; }
        public DateTime Data { get; set; }
        public string CliFone { get; set; }
        public string CliEmail { get; set; }
        public string CliNome { get; set; }
        public string CliCnpjCpf { get; set; }
        public string CliCep { get; set; }
        public string CliEndereco { get; set; }
        public string CliComplemento { get; set; }
        public int CliNumeroEndereco { get; set; }
        public string CliBairro { get; set; }
        public string CliCidade { get; set; }
        public string CliEstado { get; set; }
        public decimal TotalItens { get; set; }
        public decimal TotalDesconto { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal Total { get; set; }
        public decimal ValorTroco { get; set; }
        public string Obs { get; set; }
        public int PrevisaoMinutos { get; set; }
        public string TipoEntrega { get; set; }
        public decimal? CliKm { get; set; }
        public string StatusIntegracao { get; set; }
        public string OrigemIntegracao { get; set; }
        /// <summary>
        /// HorarioAgendamento is kept as text, so no time parsing happens here.
        /// </summary>
        public string  HorarioAgendamento { get; set; }
        public List<PedidoItem> Itens { get; set; }
        /// <summary>
        /// Several PedidoPayment entries can be attached to one order; nothing here checks that
        /// their Value fields add up to Total.
        /// </summary>
        public List<PedidoPayment> TipoCondicao { get; set; }
        public List<PedidoDiscount> Discount { get; set; }
        public int HandleCupom { get; set; }
    }
}
