/*
 * Business layer for ConfigLicenca whose Get returns the first record with a positive Handle, or
 * FirstOrDefault's default when there is none.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using System.Linq;

namespace Zalneren.Business
{
  public class LayerConfigLicenca : LayerModel<ConfigLicenca>
  {
    public LayerConfigLicenca() : base()
    {

    }

    /// <summary>
    /// Obtem a config do sistema
    /// </summary>
    /// <returns></returns>
    public ConfigLicenca Get()
    {
      return _repository.Consultar(c => c.Handle > 0).FirstOrDefault();
    }
  }
}
