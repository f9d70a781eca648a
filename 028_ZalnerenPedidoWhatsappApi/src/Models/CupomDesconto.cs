/*
 * Maps the CupomDesconto table as a BaseEntity-derived record holding a code, description, kind,
 * classification, value, minimum value, limit, optional validity window and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
  [Table("CupomDesconto")]
  public class CupomDesconto : BaseEntity
  {
    public CupomDesconto()
    {
    }

    [StringLength(100)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string Descricao { get; set; }

    /// <summary>
    /// TipoCupom and Classificacao are free text capped at 20 characters; no fixed set of values is
    /// declared here.
    /// </summary>
    [StringLength(20)]
    public string TipoCupom { get; set; }

    [StringLength(20)]
    public string Classificacao { get; set; }

    public decimal Valor { get; set; }
    public decimal ValorMinimo { get; set; }
    public int Limite { get; set; }
    /// <summary>
    /// Both validity bounds are nullable, so either end of the window may be left open; this class
    /// does not check their order.
    /// </summary>
    public DateTime? ValidadeInicial { get; set; }
    public DateTime? ValidadeFinal { get; set; }
    /// <summary>
    /// Ativo is a byte rather than a bool, so any value from 0 to 255 is representable.
    /// </summary>
    public byte Ativo { get; set; }
  }
}
