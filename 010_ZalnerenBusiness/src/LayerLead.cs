/*
 * Business layer for Lead, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLead : LayerModel<Lead>
  {
    public LayerLead() : base()
    {

    }
  }
}
