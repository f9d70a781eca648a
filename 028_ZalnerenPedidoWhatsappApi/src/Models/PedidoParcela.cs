/*
 * Maps the PedidoParcela table. Each row ties an entry to a Pedido and a Condicao through nullable
 * keys and records transaction fields such as Code, Type, Brand, EntryMode, Pan and the
 * authorization code and time, together with its own Data and Valor. Every Column attribute
 * repeats its property's name, so the column names match the properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("PedidoParcela")]
  public class PedidoParcela : BaseEntity
  {
    public PedidoParcela()
    {
    }

    [Column("Code")]
    public string Code { get; set; }
    /// <summary>
    /// Amount and Valor are separate columns, and nothing here keeps them equal.
    /// </summary>
    [Column("Amount")]
    public decimal Amount { get; set; }
    /// <summary>
    /// Sucesso defaults to false, so a row that never sets it reads as unsuccessful.
    /// </summary>
    [Column("Sucesso")]
    public bool Sucesso { get; set; }
    [Column("Itk")]
    public string Itk { get; set; }
    [Column("Type")]
    public string Type { get; set; }
    /// <summary>
    /// InstallmentCount is a string, so this type does not check that it is numeric.
    /// </summary>
    [Column("InstallmentCount")]
    public string InstallmentCount { get; set; }
    [Column("Brand")]
    public string Brand { get; set; }
    [Column("EntryMode")]
    public string EntryMode { get; set; }
    [Column("Atk")]
    public string Atk { get; set; }
    [Column("Pan")]
    public string Pan { get; set; }
    [Column("AuthorizationCode")]
    public string AuthorizationCode { get; set; }
    /// <summary>
    /// AuthorizationDateTime and Data are non-nullable and hold DateTime.MinValue when unset.
    /// </summary>
    [Column("AuthorizationDateTime")]
    public DateTime AuthorizationDateTime { get; set; }

    [Column("HandleCondicao")]
    public long? HandleCondicao { get; set; }
    [ForeignKey("HandleCondicao")]
    public virtual Condicao Condicao { get; set; }

    [Column("HandlePedido")]
    public long? HandlePedido { get; set; }

    [ForeignKey("HandlePedido")]
    public virtual Pedido Pedido { get; set; }

    [Column("Data")]
    public DateTime Data { get; set; }

    [Column("Valor")]
    public decimal Valor { get; set; }

  }
}
