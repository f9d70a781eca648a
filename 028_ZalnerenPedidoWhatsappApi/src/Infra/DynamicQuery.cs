using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;

namespace Zalneren.PedidoWhatsapp.Api.Infra
{
    /// <summary>
    /// Filters, projections and orderings written as text (the screens' where, columns and order),
    /// parsed by System.Linq.Dynamic.Core.
    /// </summary>
    public static class DynamicExpression
    {
        public static Expression<Func<T, TResult>> ParseLambda<T, TResult>(string expression, params object[] values)
        {
            return DynamicExpressionParser.ParseLambda<T, TResult>(ParsingConfig.Default, false, expression, values);
        }
    }

    public static class DynamicQueryable
    {
        public static IQueryable Select(IQueryable source, string selector, params object[] values) => DynamicQueryableExtensions.Select(source, selector, values);

        public static IQueryable OrderBy(IQueryable source, string ordering, params object[] values) => DynamicQueryableExtensions.OrderBy(source, ordering, values);

        public static IQueryable Take(IQueryable source, int count) => DynamicQueryableExtensions.Take(source, count);

        public static int Count(IQueryable source) => DynamicQueryableExtensions.Count(source);
    }
}
