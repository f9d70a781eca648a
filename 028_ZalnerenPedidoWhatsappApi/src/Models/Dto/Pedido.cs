/*
 * Defines two plain data shapes with no logic. Pedido is the full order: customer contact and
 * address fields, totals, scheduling data and a list of PedidoItem lines. PedidoConsulta is a flat
 * row whose fields share names with PedidoDto, PedidoItemDto and PeditoItemExcecaoDto, so a single
 * row holds order, item and exception values side by side.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  /// <summary>
  /// Handle, HandlePessoaWeb and HandleCupom are long, while the other handles are int and cannot
  /// hold values above int.MaxValue.
  /// </summary>
  public class Pedido
  {
    //Dados Gerais.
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
    /// CliNumeroEndereco is an int, so a number containing letters cannot be stored, and a missing
    /// one reads as 0.
    /// </summary>
    public int CliNumeroEndereco { get; set; }
    public string CliBairro { get; set; }
    public string CliCidade { get; set; }
    public string CliEstado { get; set; }
    public decimal TotalItens { get; set; }
    public decimal TotalDesconto { get; set; }
    public decimal ValorFrete { get; set; }
    /// <summary>
    /// TotalItens, TotalDesconto, ValorFrete and Total are independent properties; this class
    /// computes none of them from the others.
    /// </summary>
    public decimal Total { get; set; }
    public decimal ValorTroco { get; set; }
    public string Obs { get; set; }
    public int PrevisaoMinutos { get; set; }
    public string TipoEntrega { get; set; }
    /// <summary>
    /// CliKm is the only nullable number on Pedido, so for it an absent value is distinct from 0.
    /// </summary>
    public decimal? CliKm { get; set; }
    public int HandlePessoa { get; set; }
    public int HandleTipoPedido { get; set; }
    public int HandleUsuario { get; set; }
    public int HandleTabelaPreco { get; set; }
    public long HandlePessoaWeb { get; set; }
    /// <summary>
    /// HorarioAgendamento is a string, so its format is not checked by this type.
    /// </summary>
    public string HorarioAgendamento { get; set; }
    /// <summary>
    /// Itens has no initializer and is null until assigned, so check it before iterating.
    /// </summary>
    public List<PedidoItem> Itens { get; set; }
    public int HandlePessoaCondicao { get; set; }
    /// <summary>
    /// Data and DataEntrega are non-nullable and hold DateTime.MinValue when never set.
    /// </summary>
    public DateTime DataEntrega { get; set; }
    /// <summary>
    /// HandleCupom is non-nullable, so an order that never sets it carries 0.
    /// </summary>
    public long HandleCupom { get; set; }

  }

  /// <summary>
  /// Every property except DataPedido is nullable, so a row can hold an order with no item, or an
  /// item with no exception.
  /// </summary>
  public class PedidoConsulta
  {
    public long? NumeroPedido { get; set; }
    public DateTime DataPedido { get; set; }
    public decimal? TotalPedido { get; set; }
    public long? HandlePedidoItem { get; set; }
    public string Produto { get; set; }
    public decimal? Quantidade { get; set; }
    public decimal? Total { get; set; }
    public string Observacao { get; set; }
    public long? HandlePeditoItemExcecao { get; set; }
    public string Excecao { get; set; }
    public decimal? QuantidadeExcecao { get; set; }
    public decimal? TotalExcecao { get; set; }
    public bool? PossuiComposicao { get; set; }
    public string Composicao { get; set; }
    public long? Sequencia { get; set; }
  }
}
