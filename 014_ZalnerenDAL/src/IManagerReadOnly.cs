/*
 * Declares a read-only contract with LINQ-expression queries that return an IQueryable or a single
 * entity, plus two Dispose overloads.
 */
using System;
using System.Linq.Expressions;

namespace Zalneren.DAL
{
    public interface IManagerReadOnly
    {
        System.Linq.IQueryable<T> Consultar<T>(Expression<Func<T, Boolean>> where) where T : class, new();
        void Dispose();
        void Dispose(bool disposing);
        T Localizar<T>(Expression<Func<T, Boolean>> where) where T : class, new();
    }
}
