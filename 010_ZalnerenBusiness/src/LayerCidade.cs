/*
 * Business layer for Cidades, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerCidade : LayerModel<Cidades>
  {
    public LayerCidade() : base()
    {

    }
  }
}
