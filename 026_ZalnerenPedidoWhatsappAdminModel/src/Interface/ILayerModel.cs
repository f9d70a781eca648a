/*
 * Declares the generic contract a model layer offers for an entity type derived from BaseEntity.
 * It redeclares the transaction methods of IUnitOfWork and the data methods of IRepository rather
 * than inheriting them. It adds validation, MVC select-list lookups, JSON lookups and a
 * maximum-value query, and its insert, update and delete calls return a RetornoApi.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Interface
{
    public interface ILayerModel<T> where T : BaseEntity
    {
        /// <summary>
        /// The isolation level defaults to ReadCommitted when no argument is given.
        /// </summary>
        void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted);
        void Commit();
        void Rollback();
        IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null);
        T Find(Expression<Func<T, bool>> filter = null);
        RetornoApi IsValid(T entity);
        RetornoApi Insert(T entity);
        RetornoApi Update(T entity);
        RetornoApi Delete(T entity);
        int BuscaFormatadaHandle(T entity);
        int BuscaHandle(T entity);
        DateTime GetDataHora();
        IList<TS> ConsultarSql<TS>(string sql) where TS : class;
        void ExecuteSqlCommand(string connectionString, string sql, object[] parameters);
        bool IsInteger(object data);
        IList<SelectListItem> Lookup(Expression<Func<T, bool>> filter = null, string optionTodosRegistros = "");
        IList<SelectListItem> LookupLista(Expression<Func<T, bool>> filter);
        string JsonLookup(Expression<Func<T, bool>> filter = null, int selecionado = 0, string optionTodosRegistros = "");
        string JsonLookupSql<TS>(string sql, string optionTodosRegistros = "") where TS : BaseEntity;
        /// <summary>
        /// The field selector yields a nullable int, yet the result is a plain int.
        /// </summary>
        int MaiorValor(Expression<Func<T, int?>> campo, Expression<Func<T, bool>> filter = null);
    }
}
