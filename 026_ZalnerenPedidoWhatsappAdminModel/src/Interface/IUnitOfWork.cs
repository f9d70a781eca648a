/*
 * Transaction contract that is also IDisposable; BeginTransation uses ReadCommitted isolation when
 * called without an argument.
 */
using System;
using System.Data;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Interface
{
    public interface IUnitOfWork : IDisposable
    {
        void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted);
        void Commit();
        void Rollback();
    }
}
