/*
 * Wraps a product list with two int counters, TotalReg and TotalPag; Produtos is null until
 * assigned.
 */
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex
{
  public class ProdutoInfo
  {
    public List<Produto> Produtos { get; set; }
    public int TotalReg { get; set; }
    public int TotalPag { get; set; }
  }
}
