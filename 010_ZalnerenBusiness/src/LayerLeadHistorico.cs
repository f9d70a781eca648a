/*
 * Business layer for LeadHistorico, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLeadHistorico : LayerModel<LeadHistorico>
  {
    public LayerLeadHistorico() : base()
    {

    }
  }
}
