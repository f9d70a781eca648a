/*
 * Holds one order: customer data as flat Cli fields, money totals, delivery fields, several
 * handles and a list of PedidoItem lines. The totals are stored as set, so Total is not derived
 * here from TotalItens, TotalDesconto and ValorFrete.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Entity.DTO.SowZalneren
{
    public class Pedido
    {
        /// <summary>
        /// Handle and HandlePessoaWeb are long, while every other handle here is int.
        /// </summary>
        public long Handle { get; set; }
        public int HandleCondicao { get; set; }
        public int Numero { get; set; }
        public DateTime Data { get; set; }
        public string CliFone { get; set; }
        public string CliEmail { get; set; }
        public string CliNome { get; set; }
        public string CliCnpjCpf { get; set; }
        public string CliInsc { get; set; }
        public string CliCep { get; set; }
        public string CliEndereco { get; set; }
        public string CliComplemento { get; set; }
        /// <summary>
        /// CliNumeroEndereco is an int, so an address number with letters cannot be stored, and an
        /// unset one reads as 0.
        /// </summary>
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
        /// <summary>
        /// Nullable, so an unknown distance is null rather than 0.
        /// </summary>
        public decimal? CliKm { get; set; }
        public int HandlePessoa { get; set; }
        public int HandleTipoPedido { get; set; }
        public int HandleUsuario { get; set; }
        public int HandleTabelaPreco { get; set; }
        public long HandlePessoaWeb { get; set; }
        public int HandlePessoaCondicao { get; set; }
        public DateTime DataEntrega { get; set; }
        /// <summary>
        /// Null until assigned, since nothing here creates the list.
        /// </summary>
        public List<PedidoItem> Itens { get; set; }
        public string CliObs { get; set; }
        public string CliSimplesNacional { get; set; }
    }
}
