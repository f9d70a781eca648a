/*
 * Business layer for PessoasObs, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerPessoasObs : LayerModel<PessoasObs>
  {
    public LayerPessoasObs() : base()
    {

    }
  }
}
