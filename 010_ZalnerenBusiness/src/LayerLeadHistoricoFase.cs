/*
 * Business layer for LeadHistoricoFase, using LayerModel's inherited repository operations
 * unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLeadHistoricoFase : LayerModel<LeadHistoricoFase>
  {
    public LayerLeadHistoricoFase() : base()
    {

    }
  }
}
