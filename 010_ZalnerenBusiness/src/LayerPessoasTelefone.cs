/*
 * Business layer for PessoasTelefone, using LayerModel's inherited repository operations
 * unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerPessoasTelefone : LayerModel<PessoasTelefone>
  {
    public LayerPessoasTelefone() : base()
    {

    }
  }
}
