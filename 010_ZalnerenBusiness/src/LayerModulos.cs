/*
 * Business layer for Modulos whose GetLista returns every module with a positive Handle ordered by
 * Nome, and null rather than an empty list when there are none.
 */
using System.Collections.Generic;
using System.Linq;
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Enum;

namespace Zalneren.Business
{
  public class LayerModulos : LayerModel<Modulos>
  {
    public LayerModulos() : base()
    {
    }

    public IList<Modulos> GetLista()
    {
      IList<Modulos> lista = _repository.Consultar(c => c.Handle > 0).OrderBy(o => o.Nome).ToList();
      if (lista.Any())
      {
        return lista;
      }
      return null;
    }
  }
}
