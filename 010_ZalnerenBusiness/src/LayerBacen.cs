/*
 * Business layer for Bacen, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerBacen : LayerModel<Bacen>
  {
    public LayerBacen() : base()
    {

    }
  }
}
