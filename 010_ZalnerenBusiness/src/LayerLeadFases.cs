/*
 * Business layer for LeadFases, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLeadFases : LayerModel<LeadFases>
  {
    public LayerLeadFases() : base()
    {

    }
  }
}
