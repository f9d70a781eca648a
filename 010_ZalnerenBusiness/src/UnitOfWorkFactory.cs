/*
 * Creates the unit of work for a persistence kind given at construction, defaulting to Frankwork;
 * every kind, the default branch included, yields a new EFUnitOfWork. LayerModel opens one for
 * each layer instance.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas.Enum;

namespace Zalneren.Business
{
  public class UnitOfWorkFactory
  {
    TipoPersistenciaEnum _tipo;

    public UnitOfWorkFactory(TipoPersistenciaEnum tipo)
    {
      _tipo = tipo;
    }

    public UnitOfWorkFactory()
    {
      _tipo = TipoPersistenciaEnum.Frankwork;
    }

    public IUnitOfWork Open()
    {
      IUnitOfWork unitOfWork;
      switch (_tipo)
      {
        case TipoPersistenciaEnum.Frankwork:
          unitOfWork = new EFUnitOfWork();
          break;
        default:
          unitOfWork = new EFUnitOfWork();
          break;
      }

      return unitOfWork;
    }
  }
}
