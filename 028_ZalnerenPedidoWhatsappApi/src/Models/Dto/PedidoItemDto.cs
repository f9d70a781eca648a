/*
 * PedidoItemDto is recursive: each item holds Sabores, which are themselves PedidoItemDto, plus a
 * list of PeditoItemExcecaoDto. PedidoItemExcecoes is the exception type listed by PedidoItem.
 */
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class PedidoItemDto
  {
    public PedidoItemDto()
    {
      // Both lists start empty so entries can be appended at once; since every Sabores entry is a
      // PedidoItemDto, it also gets its own empty lists.
      Excecoes = new List<PeditoItemExcecaoDto>();
      Sabores = new List<PedidoItemDto>();
    }

    public long? Handle { get; set; }
    public string Produto { get; set; }
    public decimal? Quantidade { get; set; }
    public decimal? Total { get; set; }
    public string Observacao { get; set; }
    public List<PedidoItemDto> Sabores { get; set; }
    public List<PeditoItemExcecaoDto> Excecoes { get; set; }

  }

  public class PedidoItemExcecoes
  {
    public long Handle { get; set; }
    public int HandleGrupo2Excecao { get; set; }
    /// <summary>
    /// Quantidade, Valor and Total are independent nullable values; no product of quantity and
    /// value is computed here.
    /// </summary>
    public decimal? Quantidade { get; set; }
    public decimal? Valor { get; set; }
    public decimal? Total { get; set; }
    public string ExcecaoNome { get; set; }
  }
}
