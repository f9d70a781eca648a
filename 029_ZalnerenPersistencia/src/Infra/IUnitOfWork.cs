using System.Data;

namespace Zalneren.Infra
{
    /// <summary>
    /// Transaction of one unit of work; UnitOfWorkFactory opens an EFUnitOfWork.
    /// </summary>
    public interface IUnitOfWork
    {
        void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted);
        void Commit();
        void Rollback();
    }
}
