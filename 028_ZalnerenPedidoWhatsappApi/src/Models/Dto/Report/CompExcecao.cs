/*
 * Report grouping of a quantity and description with two lists of Texto, one for exceptions and
 * one for observations, neither of them initialised.
 */
using System.Collections.Generic;
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.Report
{
  public class CompExcecao
  {
    public decimal Quantidade { get; set; }
    public string Descricao { get; set; }

    public System.Collections.Generic.List<Texto> ListaExcecao { get; set; }
    public List<Texto> ListaObservacao { get; set; }

  }

}
