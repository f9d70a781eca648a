/*
 * Business layer for PessoasSuporte, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerPessoasSuporte : LayerModel<PessoasSuporte>
  {
    public LayerPessoasSuporte() : base()
    {

    }
  }
}
