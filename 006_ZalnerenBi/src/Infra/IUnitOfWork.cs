using System;
using System.Data;

namespace Zalneren.Bi.Infra
{
    public interface IUnitOfWork : IDisposable
    {
        string GetConnString();
        void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted);
        void Commit();
        void Rollback();
    }
}
