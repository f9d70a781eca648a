/*
 * Business layer for Vendedores, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerVendedores : LayerModel<Vendedores>
  {
    public LayerVendedores() : base()
    {

    }
  }
}
