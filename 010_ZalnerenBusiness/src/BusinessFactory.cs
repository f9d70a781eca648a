/*
 * Builds the repository for entity type T according to a persistence kind chosen at construction,
 * defaulting to Frankwork; Open wraps the caller's unit of work, and LayerModel and LayerUsuario
 * use it this way.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Enum;

namespace Zalneren.Business
{
  public class BusinessFactory<T> where T : BaseEntity
  {
    private TipoPersistenciaEnum _tipo;

    public BusinessFactory(TipoPersistenciaEnum tipo)
    {
      _tipo = tipo;
    }

    public BusinessFactory()
    {
      _tipo = TipoPersistenciaEnum.Frankwork;
    }

    public IRepository<T> Open(IUnitOfWork unitOfWork)
    {
      IRepository<T> repository;
      // Every enum value, including the default branch, yields a RepositoryEntityFramework; the
      // as-cast hands it null when the unit of work is not an EFUnitOfWork.
      switch (_tipo)
      {
        case TipoPersistenciaEnum.Frankwork:
          repository = new RepositoryEntityFramework<T>(unitOfWork as EFUnitOfWork);
          break;
        default:
          repository = new RepositoryEntityFramework<T>(unitOfWork as EFUnitOfWork);
          break;
      }

      return repository;
    }
  }
}
