// Stand-in for LINQ to SharePoint's EntityList (Microsoft.SharePoint.Linq), not SharePoint
// itself: a query runs in memory over the list's entities, where an empty lookup gives a
// condition false, or drops the row from a join, instead of throwing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Microsoft.SharePoint.Linq
{
    /// <summary>
    /// Only InsertOnSubmit and DeleteOnSubmit are offered; the library's EntityList also has
    /// RecycleOnSubmit, Attach and the All forms of insert and delete.
    /// </summary>
    public sealed class EntityList<TEntity> : IOrderedQueryable<TEntity>, IEntitySource
    {
        private readonly DataContext context;

        private readonly string listName;

        internal EntityList(DataContext context, string listName)
        {
            this.context = context;
            this.listName = listName;
        }

        public Type ElementType
        {
            get { return typeof(TEntity); }
        }

        public Expression Expression
        {
            get { return Expression.Constant(this); }
        }

        public IQueryProvider Provider
        {
            get { return new QueryProvider(this.context); }
        }

        public void InsertOnSubmit(TEntity entity)
        {
            this.context.InsertOnSubmit(this.listName, entity);
        }

        public void DeleteOnSubmit(TEntity entity)
        {
            this.context.DeleteOnSubmit(this.listName, entity);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.Provider.Execute<IEnumerable<TEntity>>(this.Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        IQueryable IEntitySource.Entities()
        {
            return this.context.Entities<TEntity>(this.listName).AsQueryable();
        }
    }

    internal interface IEntitySource
    {
        IQueryable Entities();
    }

    internal sealed class Query<T> : IOrderedQueryable<T>
    {
        private readonly QueryProvider provider;

        private readonly Expression expression;

        public Query(QueryProvider provider, Expression expression)
        {
            this.provider = provider;
            this.expression = expression;
        }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression
        {
            get { return this.expression; }
        }

        public IQueryProvider Provider
        {
            get { return this.provider; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.provider.Execute<IEnumerable<T>>(this.expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    internal sealed class QueryProvider : IQueryProvider
    {
        private readonly DataContext context;

        public QueryProvider(DataContext context)
        {
            this.context = context;
        }

        public IQueryable<T> CreateQuery<T>(Expression expression)
        {
            return new Query<T>(this, expression);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            throw new NotSupportedException();
        }

        public T Execute<T>(Expression expression)
        {
            return (T)this.Execute(expression);
        }

        /// <summary>
        /// Writes the query's text to the context's Log, then runs it over the lists' entities.
        /// </summary>
        public object Execute(Expression expression)
        {
            // Log gets the text of the expression tree here, where LINQ to SharePoint writes the
            // CAML query it builds.
            if (this.context.Log != null)
            {
                this.context.Log.WriteLine(expression);
            }
            // Any LINQ operator compiles and runs here in memory, whereas LINQ to SharePoint
            // translates the query to CAML and throws on operators it cannot translate.
            return Expression.Lambda(new InMemory().Visit(expression)).Compile().DynamicInvoke();
        }

        private sealed class InMemory : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node)
            {
                IEntitySource source = node.Value as IEntitySource;
                return source == null ? node : Expression.Constant(source.Entities());
            }

            /// <summary>
            /// A member of an empty lookup reads as its default, and an empty choice's Value as
            /// its type's default, so the comparison is false.
            /// </summary>
            protected override Expression VisitMember(MemberExpression node)
            {
                Expression inner = this.Visit(node.Expression);
                if (inner == null)
                {
                    return node;
                }
                if (Nullable.GetUnderlyingType(inner.Type) != null && node.Member.Name == "Value")
                {
                    return Expression.Call(inner, inner.Type.GetMethod("GetValueOrDefault", Type.EmptyTypes));
                }
                Expression member = node.Update(inner);
                if (inner.Type.IsValueType || inner is ParameterExpression || inner is ConstantExpression)
                {
                    return member;
                }
                return Expression.Condition(Expression.Equal(inner, Expression.Constant(null, inner.Type)), Expression.Default(node.Type), member);
            }
        }
    }
}
