/*
 * Business layer for LeadEtiqueta, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerLeadEtiqueta : LayerModel<LeadEtiqueta>
  {
    public LayerLeadEtiqueta() : base()
    {

    }
  }
}
