/*
 * Generic Entity Framework 6 repository for any entity class T, working over one DbContext that is
 * passed in and disposed by Dispose. Reads go through db.Set<T>(): some return tracked entities,
 * some detach what they find, and some return queries that run only when enumerated. Each write
 * method calls SaveChanges at once, so every call is its own save. Key lookups read T's key
 * members from ObjectContext metadata and fetch their values by reflection. The lot-number and
 * iControlePRT filters are expression trees built over property names. Many methods catch errors
 * and rethrow a new Exception built from the caught message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Newtonsoft.Json;
using System.Data.Entity;
using Entity = System.Data.Entity;

namespace Dominio.Repositorio
{
    /// <summary>
    /// T must be an entity type in the context's model, or operations on db.Set&lt;T&gt;() fail.
    /// </summary>
    public class BaseRepository<T> : IDisposable, IGenericRepository<T> where T : class
    {
        /// <summary>
        /// This is the only context that every method uses. The repository does not create it, but
        /// Dispose disposes it, so a context shared by several repositories ends when the first of
        /// them is disposed.
        /// </summary>
        protected  Entity.DbContext db { get; set; }

        /// <summary>
        /// The context is stored without a null check. A null context makes every method except
        /// Dispose throw on first use.
        /// </summary>
        public BaseRepository(Entity.DbContext _dbContext)
        {
            db = _dbContext;
        }

        /// <summary>
        /// Runs the filter in the database and returns the first match, tracked by the context, or
        /// null. With several matches and no ordering, the database decides which one comes back.
        /// </summary>
        public virtual T FindBy(Expression<Func<T, bool>> expression)
        {
            try
            {
                return Queryable.FirstOrDefault(db.Set<T>().Where(expression));
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works like FindBy, but Includes each given navigation, for example x =&gt;
        /// x.TSW_PTP_PrestadoresParametros, so the navigations arrive loaded in the same query.
        /// With no include expressions it behaves exactly like FindBy.
        /// </summary>
        public virtual T FindWithRelationship(Expression<Func<T, bool>> expressaoCondicao, params Expression<Func<T, object>>[] expressoesInclude)
        {
            try
            {

                IQueryable<T> query = db.Set<T>().Where(expressaoCondicao);
                foreach (var expressao in expressoesInclude)
                {
                    query = query.Include(expressao);
                }

                return query.FirstOrDefault();
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a tracked list of all matches with the given navigations loaded, or an empty
        /// list when nothing matches. Unlike FindWithRelationship, errors pass through unwrapped.
        /// </summary>
        public virtual List<T> ListWithRelationship(Expression<Func<T, bool>> expressaoCondicao, params Expression<Func<T, object>>[] expressoesInclude)
        {
            IQueryable<T> query = db.Set<T>().Where(expressaoCondicao);
            foreach (var expressao in expressoesInclude)
            {
                query = query.Include(expressao);
            }

            return query.ToList();
        }

        /// <summary>
        /// There is no filter, so this loads every row of the table together with the given
        /// navigations.
        /// </summary>
        public virtual List<T> ListWithRelationship(params Expression<Func<T, object>>[] expressoesInclude)
        {
            IQueryable<T> query = db.Set<T>().AsQueryable();
            foreach (var expressao in expressoesInclude)
            {
                query = query.Include(expressao);
            }

            return query.ToList();
        }

        /// <summary>
        /// Only builds the query. The SQL runs when the caller enumerates it, after this try has
        /// ended, so query errors then surface unwrapped and the context must still be alive at
        /// that point.
        /// </summary>
        public virtual IQueryable<T> Find(Expression<Func<T, bool>> expression)
        {
            try
            {
                return db.Set<T>().Where(expression);
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works like FindBy, then detaches the result so later changes to it are neither tracked
        /// nor saved by this context. A null result is returned as is, skipping the detach.
        /// </summary>
        public virtual T FindWithoutSessionByExpression(Expression<Func<T, bool>> expression)
        {
            try
            {
                var entity = Queryable.FirstOrDefault(db.Set<T>().Where(expression));
                if (entity != null) db.Entry(entity).State = EntityState.Detached;
                return entity;
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The stored row with the same key as <paramref name="entity"/>; null when there is none.
        /// Other fields of the argument are ignored.
        /// </summary>
        public virtual T FindByEntity(T entity)
        {
            // Find first looks among entities the context already tracks, including unsaved ones,
            // and queries the database only when none matches. An entity already loaded and
            // changed in this context therefore comes back with its unsaved values.
            return db.Set<T>().Find(KeyValues(entity));
        }

        /// <summary>
        /// As FindByEntity, detached from the context.
        /// </summary>
        public virtual T FindWithoutSessionByEntity(T entity)
        {
            // Find can return the instance the context already tracks, so detaching it here also
            // stops tracking for any other code holding that same object from this context.
            T found = FindByEntity(entity);
            if (found != null)
                db.Entry(found).State = EntityState.Detached;
            return found;
        }

        /// <summary>
        /// Reads T's key member names from the EF metadata, then reads each value from the entity
        /// by reflection in key order, which is the order Find expects. For example, a single key
        /// iControlePTP with value 5 gives { 5 }. A key member with no matching public property
        /// makes GetProperty return null, and GetValue then throws.
        /// </summary>
        private object[] KeyValues(T entity)
        {
            var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext;
            var keyMembers = objectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers;
            return keyMembers.Select(k => typeof(T).GetProperty(k.Name).GetValue(entity, null)).ToArray();
        }

        /// <summary>
        /// Returns a tracked list of matches, or an empty list. Errors are not wrapped here.
        /// </summary>
        public List<T> List(Expression<Func<T, bool>> expression)
        {
            return db.Set<T>().Where(expression).ToList();
        }

        /// <summary>
        /// Loads the whole table. The bare catch rethrows errors other than validation errors with
        /// their original stack.
        /// </summary>
        public virtual List<T> List()
        {
            try
            {
                return db.Set<T>().ToList();
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AsEnumerable defers the query until enumeration, so this try never sees query errors.
        /// Each new enumeration queries the table again.
        /// </summary>
        public virtual IEnumerable<T> ListIEnumerable()
        {
            try
            {
                return db.Set<T>().AsEnumerable();
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Attaching first lets an entity obtained elsewhere, such as a detached lookup, be removed
        /// by its key. Attach throws if a different instance with the same key is already tracked,
        /// for example after FindBy has loaded the same row into this context.
        /// </summary>
        public virtual void Delete(T entity)
        {
            try
            {
                db.Set<T>().Attach(entity);
                db.Set<T>().Remove(entity);
                db.SaveChanges();
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Add marks the entity and every untracked object reachable from it as Added, so new
        /// children in its collections are inserted in the same SaveChanges. The rethrown message
        /// comes from the MensagemDetalhada extension, and the original exception is kept as the
        /// inner exception.
        /// </summary>
        public virtual void Insert(T entity)
        {
            try
            {
                db.Set<T>().Add(entity);
                db.SaveChanges();
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Entity.Validation.DbEntityValidationException(e.MensagemDetalhada(), e);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.MensagemDetalhada(), ex);
            }
        }

        /// <summary>
        /// Setting the state to Modified flags every scalar property of the entity, so all of its
        /// columns are written, including ones the caller left null. UpdateProperty writes only the
        /// named columns. Related objects in the graph are attached as Unchanged and are not saved.
        /// </summary>
        public virtual void Update(T entity)
        {
            try
            {
                db.Set<T>().Attach(entity);
                db.Entry(entity).State = EntityState.Modified;
                db.SaveChanges();

            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Entity.Validation.DbEntityValidationException(e.MensagemDetalhada(), e);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public virtual bool ExistEntity(T entity)
        {
            try
            {
                // Looked up by its key, not attached: attaching the graph fails when it holds two new
                // children (key 0 each), such as a new guia's procedures.
                var chave = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers;
                // Find also returns an entity tracked in the Added state, so a key that has been
                // added but not yet saved counts as existing.
                return db.Set<T>().Find(chave.Select(k => typeof(T).GetProperty(k.Name).GetValue(entity, null)).ToArray()) != null;
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Returns the DbSet itself as a query, and nothing runs here. Queries built on it run, and
        /// can fail, only when they are enumerated.
        /// </summary>
        public virtual IQueryable<T> ListIqueryable()
        {
            try
            {
                return db.Set<T>();
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Paging, filtering and ordering come from the GetServerSideItens extension on the
        /// context, driven by PagingParameters. This overload passes no extra filters.
        /// </summary>
        public virtual IEnumerable<T> GetServerSide(PagingParameters paginacao)
        {
            try
            {
                return db.GetServerSideItens<T>(paginacao, null);
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The expressions in expressionQueries go to the same extension as extra filters.
        /// </summary>
        public virtual IEnumerable<T> GetServerSide(PagingParameters paginacao, Expression<Func<T, bool>>[] expressionQueries)
        {
            try
            {
                return db.GetServerSideItens<T>(paginacao, expressionQueries);
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This repository's db is not passed to the static GetServerSideItensWindowsForms call, so
        /// the call works without it. ToList then materializes whatever that call returns.
        /// </summary>
        public virtual List<T> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            return Utils.Extensoes.Extensions.GetServerSideItensWindowsForms<T>(paginacao, null).ToList();
        }

        /// <summary>
        /// Same as the overload above, but with filters, for example the lambda that
        /// ReturnGuiasSemNumeroLote gets from GetQueryNumeroLote.
        /// </summary>
        public virtual List<T> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<T,bool>>[] expressionQueries)
        {
            return Utils.Extensoes.Extensions.GetServerSideItensWindowsForms<T>(paginacao, expressionQueries).ToList();
        }

        /// <summary>
        /// Returns the last row under the string ordering _DefaultOrderby, optionally only among
        /// rows whose iControlePRT equals iControle. It counts the rows first and returns default
        /// when there are none. With more than one row it orders them and skips all but the last:
        /// for 5 rows it does Skip(4) and returns the fifth. With exactly one row it returns that
        /// row without ordering. Passing iControle requires T to have an int iControlePRT property.
        /// </summary>
        public virtual T LastOrDefault(string _DefaultOrderby, int? iControle = null)
        {
            int icount = (iControle.HasValue?db.Set<T>().Where(this.iControlePRT<T>(iControle.Value)).Count():db.Set<T>().Count());

            if (icount == 0) return default(T);
            else
            {
                if (icount > 1)
                {
                    if (iControle.HasValue) return db.Set<T>().Where(this.iControlePRT<T>(iControle.Value)).OrderBy(_DefaultOrderby).Skip(icount - 1).FirstOrDefault();
                    else return db.Set<T>().OrderBy(_DefaultOrderby).Skip(icount - 1).FirstOrDefault();
                }
                else
                {
                    if (iControle.HasValue) return db.Set<T>().AsQueryable().Where(this.iControlePRT<T>(iControle.Value)).FirstOrDefault();
                    else return db.Set<T>().AsQueryable().FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Calls Update once per entity, and each call runs its own SaveChanges. A failure partway
        /// through leaves the earlier entities saved, and the wrapping here reduces Update's error
        /// to its message.
        /// </summary>
        public virtual void UpdateList(List<T> _lstEntity)
        {
            try
            {
                foreach (var entity in _lstEntity)
                    Update(entity);
                
            }
            catch (Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(e.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GetQueryNumeroLote&lt;T&gt;() is the only filter, so T needs an int? property named
        /// iNumeroLote or the call throws. Only rows whose iNumeroLote is null or 0 come back.
        /// </summary>
        public virtual List<T> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            return GetServerSideWindowsForms(paginacao, GetQueryNumeroLote<T>()).ToList();
        }

        /// <summary>
        /// Atualiza apenas a propriedade informada.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="property"></param>
        public virtual void UpdateProperty(T entity, string property)
        {
            // Attaching marks the entity Unchanged, and flagging one property makes SaveChanges
            // write only that column while other values on the entity are ignored. property must
            // name a scalar property of T, such as "sValorParametro", or Property throws.
            db.Set<T>().Attach(entity);
            db.Entry(entity).Property(property).IsModified = true;
            db.SaveChanges();
        }

        /// <summary>
        /// Atualiza apenas as propriedades informadas.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="properties"></param>
        public virtual void UpdateProperty(T entity, params string[] properties)
        {
            // Each pass attaches, flags one property and saves. With { "a", "b" } the first
            // SaveChanges writes a and the second writes b, so a failure on a later name leaves
            // the earlier columns saved.
            foreach (string property in properties)
            {
                db.Set<T>().Attach(entity);
                db.Entry(entity).Property(property).IsModified = true;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Disposes the injected context itself, so no other holder of that context can use it
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            if (db != null) db.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Retorna query de NumeroLote Nulo ou iNumeroLote igual a 0 caso exista informação via reflection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public Expression<Func<T, bool>> GetQueryNumeroLote<T>()
        {
            PropertyInfo _PropertyInfo = typeof(T).GetProperty("iNumeroLote");
            if (_PropertyInfo == null) throw new Exception("Não existe Nº de lote para o objeto informado");

            ParameterExpression parameter = Expression.Parameter(typeof(T), "tmp");
            Expression<Func<T, bool>> lambda = null;

            // Builds tmp => tmp.iNumeroLote == null || tmp.iNumeroLote == 0 as an expression tree
            // that EF can translate to SQL. Expression.Equal needs both sides to have the same
            // type, so the int? constants require iNumeroLote to be int?; an int property throws
            // here.
            Expression left = Expression.Property(parameter, "iNumeroLote");
            Expression right = Expression.Constant(null, typeof(int?));
            Expression zero = Expression.Constant(0, typeof(int?));

            Expression compareNull = Expression.Equal(left, right);
            Expression compareZero = Expression.Equal(left, zero);

            lambda = Expression.Lambda<Func<T, bool>>(Expression.OrElse(compareNull, compareZero), parameter);
            return lambda;
        }

        /// <summary>
        /// Retorna query informada para filtrar o grid de acordo com o PRESTADOR passado
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public Expression<Func<T, bool>> iControlePRT<T>(int Icontrole)
        {
            PropertyInfo _PropertyInfo = typeof(T).GetProperty("iControlePRT");
            if (_PropertyInfo == null) throw new Exception("Não existe Nº de lote para o objeto informado");

            ParameterExpression parameter = Expression.Parameter(typeof(T), "tmp");
            Expression<Func<T, bool>> lambda = null;

            // The constant is typed int, so Expression.Equal requires iControlePRT to be an int
            // property as well and throws for int? or any other type.
            Expression left = Expression.Property(parameter, "iControlePRT");
            Expression right = Expression.Constant(Icontrole, typeof(int));

            Expression compareNull = Expression.Equal(left, right);
            Expression compareZero = Expression.Equal(left, right);

            lambda = Expression.Lambda<Func<T, bool>>(Expression.And(compareNull, compareZero), parameter);
            return lambda;
        }

        /// <summary>
        /// Produces indented output. It also tells Json.NET to skip a reference already being
        /// serialized on the current path instead of throwing, which entities with back-references,
        /// such as TSW_PTP_PrestadoresParametros pointing to TSW_PRT_Prestadores, need.
        /// </summary>
        protected JsonSerializerSettings GetJsonSettings()
        {
            return new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
        }
    }
}
