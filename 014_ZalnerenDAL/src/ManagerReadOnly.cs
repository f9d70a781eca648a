/*
 * Runs read-only NHibernate LINQ queries over one session opened at construction, and logs each
 * call with the origin text the caller passes in. Consultar and Localizar share that session, so
 * their results must be used before Dispose closes it.
 */
using NHibernate;
using NHibernate.Linq;
using Zalneren.Util;
using System;
using System.Linq;
using System.Linq.Expressions;
namespace Zalneren.DAL
{
    public class ManagerReadOnly : IManagerReadOnly, IDisposable
    {
        private readonly string _origem;
        private ISession session;
        public ManagerReadOnly(string origem)
        {
            this._origem = origem;

            string _txtConsola = $@"ManagerReadOnly.Construtor // {$@"Origem {origem}: "}";

            Logger.append(_txtConsola, Logger.NH);

            session = NHibernateSessionManager.Instance.NewSession();
            // Read-only sessions load entities without change tracking, so edits to returned
            // objects are not flushed.
            session.DefaultReadOnly = true;

        }
        public IQueryable<T> Consultar<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            string _entity = typeof(T).Name;

            Logger.append($@"ManagerReadOnly.Consultar<T> // {$@"entity: {_entity} [{_origem}]"}", Logger.NH);

            var consulta = session.Query<T>().Where(where);

            // Count() runs a separate count query now; the returned IQueryable stays deferred and
            // queries again when it is enumerated.
            Logger.append($@"ManagerReadOnly.Consultar<T>.Resultado // {$@"Qtd: {consulta.Count()}"}", Logger.NH);

            return consulta;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        bool disposed = false;
        public virtual void Dispose(bool disposing)
        {
            // Guards against disposing the session twice when Dispose is called more than once.
            if (disposed)
                return;

            if (disposing)
            {
                session.Dispose();
            }

            disposed = true;
        }

        public T Localizar<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            string _entity = typeof(T).Name;

            Logger.append($@"ManagerReadOnly.Localizar<T> // {$@"entity: {_entity} [{_origem}]"}", Logger.NH);

            var consulta = session.Query<T>().Where(where);

            Logger.append($@"ManagerReadOnly.Localizar<T>.Resultado // {$@"Qtd: {consulta.Count()}"}", Logger.NH);

            // A second round trip after the logging count; it yields null when no row matches.
            return consulta.FirstOrDefault<T>();
        }
    }

}
