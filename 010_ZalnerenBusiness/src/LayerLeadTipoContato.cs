/*
 * Business layer for LeadTipoContato, using LayerModel's inherited repository operations
 * unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLeadTipoContato : LayerModel<LeadTipoContato>
  {
    public LayerLeadTipoContato() : base()
    {

    }
  }
}
