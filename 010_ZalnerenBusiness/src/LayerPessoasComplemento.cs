/*
 * Business layer for PessoasComplemento, using LayerModel's inherited repository operations
 * unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerPessoasComplemento : LayerModel<PessoasComplemento>
  {
    public LayerPessoasComplemento() : base()
    {

    }
  }
}
