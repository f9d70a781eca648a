/*
 * Business layer for LeadStatus, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLeadStatus : LayerModel<LeadStatus>
  {
    public LayerLeadStatus() : base()
    {

    }
  }
}
