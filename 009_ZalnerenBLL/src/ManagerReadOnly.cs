using System;
using System.Linq;
using System.Linq.Expressions;

namespace Zalneren.BLL
{
    /// <summary>
    /// Classe que efetua a comunicação com o contexto e retorna objetos com apenas para leitura.
    /// </summary>
    public class ManagerReadOnly : DAL.IManagerReadOnly
    {
        private DAL.IManagerReadOnly managerReadOnly;

        public ManagerReadOnly()
        {
             managerReadOnly = new DAL.ManagerReadOnly("");
        }

        public ManagerReadOnly(string origem)
        {
            managerReadOnly = new DAL.ManagerReadOnly(origem);
        }


        /// <summary>
        /// Retorna uma lista de objetos apenas para leitura de acordo com o criterio informado 
        /// </summary>
        /// <param name="where">Criterio da busca em formata lambda expression</param>
        /// <returns>IQueryable contendo as entidades que atenderem o criterio</returns>
        public IQueryable<T> Consultar<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            // Runs against the session opened in the constructor, so query before Dispose.
            return this.managerReadOnly.Consultar<T>(where);
        }

        private bool disposed = false;

        /// <summary>
        /// Fecha a sessão atual.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

      
        /// <summary>
        /// Fecha a sessão atual.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            // A second call returns here, so the inner session is closed at most once.
            if (disposed)
                return;

            // The inner session is closed only on the Dispose() path; a call with false closes
            // nothing.
            if (disposing)
                this.managerReadOnly.Dispose();

            // Set even when disposing is false, so a later Dispose() returns early and leaves the
            // inner session open.
            disposed = true;
        }

        /// <summary>
        /// Retorna a entidade que atende o critério passado como parâmetro.
        /// </summary>
        /// <param name="where">Criterio da busca em formata lambda expression</param>
        /// <returns>Object contendo a entidade que atenderam o critério</returns>
        public T Localizar<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            return this.managerReadOnly.Localizar<T>(where);
        }
    }
}
