/*
 * Sorts an IQueryable by a property named at runtime, building the same expression tree that
 * Queryable.OrderBy or OrderByDescending would get from a lambda, so a LINQ provider can translate
 * it. For example, OrderBy("Nome") on IQueryable<Pessoa> acts like query.OrderBy(p => p.Nome).
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dominio.Utils
{
    public static class QueryableExtensions
    {
        public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> query, string memberName)
        {
            ParameterExpression[] typeParams = new ParameterExpression[] { Expression.Parameter(typeof(T), "") };
            // Lookup is case-sensitive over public properties; an unknown name leaves pi null, and
            // pi.PropertyType then throws NullReferenceException.
            PropertyInfo pi = typeof(T).GetProperty(memberName);
            
            return (IOrderedQueryable<T>)query.Provider.CreateQuery(Expression.Call(typeof(Queryable), "OrderBy", new Type[] {typeof(T), pi.PropertyType}, new Expression[]{query.Expression, Expression.Lambda(Expression.Property(typeParams[0], pi), typeParams)}));
        }

        public static IOrderedQueryable<T> OrderByDescending<T>(this IQueryable<T> query, string memberName)
        {
            ParameterExpression[] typeParams = new ParameterExpression[] { Expression.Parameter(typeof(T), "") };
            PropertyInfo pi = typeof(T).GetProperty(memberName);

            return (IOrderedQueryable<T>)query.Provider.CreateQuery(Expression.Call(typeof(Queryable), "OrderByDescending", new Type[] { typeof(T), pi.PropertyType }, new Expression[] { query.Expression, Expression.Lambda(Expression.Property(typeParams[0], pi), typeParams) }));
        }
        
    }
}
