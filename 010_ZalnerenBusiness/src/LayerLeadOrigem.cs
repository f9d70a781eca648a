/*
 * Business layer for LeadOrigem, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLeadOrigem : LayerModel<LeadOrigem>
  {
    public LayerLeadOrigem() : base()
    {

    }
  }
}
