/*
 * Aggregates a list of Empresa, one ProdutoInfo and a list of RamoAtividade; only Empresas is
 * created empty, and the other two stay null until assigned.
 */
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex
{
  public class DadosRalriDex
  {
    public DadosRalriDex()
    {
      Empresas = new List<Empresa>();
    }

    public List<Empresa> Empresas { get; set; }
    public ProdutoInfo ProdutoInfo { get; set; }
    public List<RamoAtividade> RamoAtividade { get; set; }
  }
}
