/*
 * Extension methods that build Entity Framework queries for paged, searched and sorted grids from
 * a PagingParameters object, plus a helper that turns a dotted version string into an integer.
 * Both query methods choose a query mode from Page, SearchBy and DataInicial, then add sort,
 * search and caller-supplied filters to an IQueryable so that they run as SQL. GetLambda builds
 * the search predicate at run time: a date range for date columns, or a trimmed, lower-cased text
 * comparison for other columns, with numbers turned into text through SqlFunctions.StringConvert.
 * The Windows Forms variant rewrites fields of the PagingParameters it receives, so callers see
 * those changes after the call.
 */
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;


namespace Dominio.Utils.Extensoes
{
    public static class Extensions
    {
        /// <summary>
        /// Metodo conver a versão de aplicação pegando as informações da assembly Ex: 4.0.0.0
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static int ConvertToVersion(this String version)
        {
            return Convert.ToInt32(version.Replace(".", ""));
        }

        /// <summary>
        /// Metódo que contém a lógica de busca com base nos parâmetros is PaginParameter
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="_dbContext"></param>
        /// <param name="_parametros"></param>
        /// <param name="expressionQueries"></param>
        /// <returns></returns>
        public static IEnumerable<T> GetServerSideItens<T>(this DbContext _dbContext, PagingParameters _parametros, Expression<Func<T, bool>>[] expressionQueries = null) where T : class
        {
            // A missing parameter object is replaced by a fresh one, so the defaults below apply
            // and the method still returns a first page.
            if (_parametros == null)
            {
                _parametros = new PagingParameters();
            }

            // A PageSize of 0 means "not set" and becomes 10; the value is written back into the
            // caller's object.
            _parametros.PageSize = _parametros.PageSize == 0 ? 10 : _parametros.PageSize;

            // Page is 1-based; e.g. Page 3 with PageSize 10 gives skipCount (3 - 1) * 10 = 20, so
            // rows 21 to 30 are returned. Page 0 skips nothing, like Page 1.
            long skipCount = _parametros.Page != 0 ? ((_parametros.Page - 1) * _parametros.PageSize) : 0;

            IEnumerable<T> query = null;

            // First choice of mode: a page number together with search text gives a simple search,
            // a page number alone gives a paged listing, and Page 0 gives the initial listing.
            TipoConsulta tipoConsulta = _parametros.Page != 0 && !String.IsNullOrEmpty(_parametros.SearchBy) ? TipoConsulta.BuscaSimples :
                                        _parametros.Page != 0 ? TipoConsulta.Paginada :
                                        _parametros.Page == 0 ? TipoConsulta.Inicial :
                                        TipoConsulta.Ordenada;
            // Any search text or start date forces the search mode whatever the page number, so a
            // date-range search with Page 0 still runs GetLambda and still pages from row 1.
            tipoConsulta = (!String.IsNullOrEmpty(_parametros.SearchBy) || !String.IsNullOrEmpty(_parametros.DataInicial)) ? TipoConsulta.BuscaSimples : tipoConsulta;

            // The extra filters are applied before sorting and paging, so every page holds only
            // matching rows and the Where still becomes part of the SQL.
            IQueryable<T> source = _dbContext.Set<T>();
            if (expressionQueries != null && expressionQueries.Count() >= 0)
            {
                foreach (var item in expressionQueries)
                {
                    source = source.Where(item);
                }
            }

            // Every case sorts before Skip and Take, because LINQ to Entities needs an ordered
            // query before it can skip rows.
            switch (tipoConsulta)
            {
                case TipoConsulta.Paginada:
                    if (!String.IsNullOrEmpty(_parametros.OrderBySortDirection))
                    {
                        // The direction is compared case-insensitively with "descending"; any
                        // other non-empty text, like an empty one, sorts ascending.
                        if (_parametros.OrderBySortDirection.ToLower().Equals("descending"))
                        {
                            // The string overloads of OrderBy and OrderByDescending take the
                            // property name held in _parametros.OrderBy. Convert.ToInt32 on the
                            // long skipCount throws an OverflowException if the offset goes past
                            // the int range.
                            query = source.OrderByDescending(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                        }
                        else
                        {
                            query = source.OrderBy(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                        }
                    }
                    else
                    {
                        query = source.OrderBy(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                    }
                    break;

                // Search mode adds the predicate from GetLambda, built from ColumnSearch,
                // SearchBy, Expression or the date range, before sorting, so that Skip and Take
                // count only matching rows.
                case TipoConsulta.BuscaSimples:
                    if (!String.IsNullOrEmpty(_parametros.OrderBySortDirection))
                    {
                        if (_parametros.OrderBySortDirection.ToLower().Equals("descending"))
                        {
                            query = source.Where(GetLambda<T>(_parametros)).OrderByDescending(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                        }
                        else
                        {
                            query = source.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                        }
                    }
                    else
                    {
                        query = source.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                    }
                    break;

                // Initial mode comes with Page 0, so skipCount is 0 and the query yields the first
                // PageSize rows.
                case TipoConsulta.Inicial:
                    if (!String.IsNullOrEmpty(_parametros.OrderBySortDirection))
                    {
                        if (_parametros.OrderBySortDirection.ToLower().Equals("descending"))
                        {
                            query = source.OrderByDescending(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                        }
                        else
                        {
                            query = source.OrderBy(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                        }
                    }
                    else
                    {
                        query = source.OrderBy(_parametros.OrderBy).Skip(Convert.ToInt32(skipCount)).Take(Convert.ToInt32(_parametros.PageSize));
                    }
                    break;
                case TipoConsulta.Ordenada:
                    break;
            }

           
            
            // The query is returned unexecuted; it runs when the caller enumerates it, so the
            // _dbContext passed in must still be open at that time.
            return query;
        }

        /// <summary>
        /// Unlike GetServerSideItens, this variant opens its own context, applies no Skip or Take
        /// and loads every matching row into a list. It also overwrites OrderBy, PageSize,
        /// SearchBy, ColumnSearch and Expression on the object it receives.
        /// </summary>
        public static List<T> GetServerSideItensWindowsForms<T>(this PagingParameters _parametros, Expression<Func<T, bool>>[] expressionQueries = null) where T : class
        {
            IQueryable<T> query = null;

            // The context lives only for this block; ToList at the end runs the query inside it,
            // so the returned list is fully loaded before the context is disposed.
            using (Conexao _dbContext = new Conexao())
            {
                if (_parametros == null)
                {
                    _parametros = new PagingParameters();
                }

                _parametros.PageSize = _parametros.PageSize == 0 ? 10 : _parametros.PageSize;

                // Same mode choice as in GetServerSideItens: search text or a start date means
                // search mode, otherwise Page decides between paged and initial mode.
                TipoConsulta tipoConsulta = _parametros.Page != 0 && !String.IsNullOrEmpty(_parametros.SearchBy) ? TipoConsulta.BuscaSimples :
                                            _parametros.Page != 0 ? TipoConsulta.Paginada :
                                            _parametros.Page == 0 ? TipoConsulta.Inicial :
                                            TipoConsulta.Ordenada;
                tipoConsulta = (!String.IsNullOrEmpty(_parametros.SearchBy) || !String.IsNullOrEmpty(_parametros.DataInicial)) ? TipoConsulta.BuscaSimples : tipoConsulta;

                // With no sort column given, the property of T marked with DefaultOrderByAttribute
                // (inherited attributes included) becomes the sort column. Without such a property
                // OrderBy stays empty for the string sort calls below.
                if (String.IsNullOrEmpty(_parametros.OrderBy))
                {
                    foreach (PropertyInfo prop in typeof(T).GetProperties())
                    {
                        var attribute = (prop.GetCustomAttributes(typeof(DefaultOrderByAttribute), true)).FirstOrDefault();
                        if (attribute != null)
                        {
                            // The loop does not stop at the first match, so if several properties
                            // carry the attribute, the last one returned by GetProperties wins.
                            _parametros.OrderBy = prop.Name;
                        }
                    }
                }
                switch (tipoConsulta)
                {
                    // In paged mode here, no skip or take happens; the whole ordered set is
                    // returned.
                    case TipoConsulta.Paginada:
                        if (!String.IsNullOrEmpty(_parametros.OrderBySortDirection))
                        {
                            if (_parametros.OrderBySortDirection.ToLower().Equals("descending"))
                            {
                                query = _dbContext.Set<T>().OrderByDescending(_parametros.OrderBy);
                            }
                            else
                            {
                                query = _dbContext.Set<T>().OrderBy(_parametros.OrderBy);
                            }
                        }
                        else
                        {
                            // Unlike every other branch, an empty sort direction here sorts
                            // descending.
                            query = _dbContext.Set<T>().OrderByDescending(_parametros.OrderBy);
                        }

                        // The caller's filters are added after the sort; on an IQueryable they
                        // still join the same SQL statement.
                        if (expressionQueries != null && expressionQueries.Count() >= 0)
                        {
                            foreach (var item in expressionQueries)
                            {
                                query = query.Where(item);
                            }
                        }
                        break;

                    // Search mode filters by the caller's SearchBy and ColumnSearch first, then
                    // can add default filters on top, and every Where added is combined with AND.
                    case TipoConsulta.BuscaSimples:
                        if (!String.IsNullOrEmpty(_parametros.OrderBySortDirection))
                        {
                            if (_parametros.OrderBySortDirection.ToLower().Equals("descending"))
                            {
                                if (!String.IsNullOrEmpty(_parametros.SearchByDefault))
                                {
                                    // GetLambda runs at once and stores the current SearchBy as a
                                    // constant in the expression tree, so overwriting SearchBy and
                                    // ColumnSearch on the next lines leaves this first filter
                                    // unchanged.
                                    query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros));
                                    _parametros.SearchBy = _parametros.SearchByDefault;
                                    _parametros.ColumnSearch = _parametros.ColumnSearchDefault;
                                    // The second filter reuses the current Expression, because
                                    // ExpressionDefault is not copied in this mode, unlike in
                                    // initial mode.
                                    query = query.Where(GetLambda<T>(_parametros)).OrderByDescending(_parametros.OrderBy);
                                }
                                else
                                {
                                    // Each entry of lstDefaultsParameters is read by position: [0]
                                    // is the search text, [1] the column and [2] the method name
                                    // such as "Equals". Each entry adds one more filter to the
                                    // query.
                                    if (_parametros.lstDefaultsParameters != null && _parametros.lstDefaultsParameters.Count > 0)
                                    {
                                        query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros));
                                        foreach (var item in _parametros.lstDefaultsParameters)
                                        {
                                            _parametros.SearchBy = item[0].ToString();
                                            _parametros.ColumnSearch = item[1].ToString();
                                            _parametros.Expression = item[2].ToString();
                                            // Ordering is applied again after each added filter;
                                            // the key is always OrderBy, so the final order does
                                            // not depend on how many entries there are.
                                            query = query.Where(GetLambda<T>(_parametros)).OrderByDescending(_parametros.OrderBy);
                                        }
                                    }
                                    else
                                        query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros)).OrderByDescending(_parametros.OrderBy);
                                }
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(_parametros.SearchByDefault))
                                {
                                    query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros));
                                    _parametros.SearchBy = _parametros.SearchByDefault;
                                    _parametros.ColumnSearch = _parametros.ColumnSearchDefault;
                                    query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                                }
                                else
                                {
                                    if (_parametros.lstDefaultsParameters != null && _parametros.lstDefaultsParameters.Count > 0)
                                    {
                                        query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros));
                                        foreach (var item in _parametros.lstDefaultsParameters)
                                        {
                                            _parametros.SearchBy = item[0].ToString();
                                            _parametros.ColumnSearch = item[1].ToString();
                                            _parametros.Expression = item[2].ToString();
                                            query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                                        }
                                    }
                                    else
                                        query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                                }
                            }
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(_parametros.SearchByDefault))
                            {
                                query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros));
                                _parametros.SearchBy = _parametros.SearchByDefault;
                                _parametros.ColumnSearch = _parametros.ColumnSearchDefault;
                                query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                            }
                            else {
                                if (_parametros.lstDefaultsParameters != null && _parametros.lstDefaultsParameters.Count > 0)
                                {
                                    query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros));
                                    foreach (var item in _parametros.lstDefaultsParameters)
                                    {
                                        _parametros.SearchBy = item[0].ToString();
                                        _parametros.ColumnSearch = item[1].ToString();
                                        _parametros.Expression = item[2].ToString();
                                        query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                                    }
                                }
                                else
                                    query = _dbContext.Set<T>().Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                            }
                            
                        }

                        if (expressionQueries != null && expressionQueries.Count() >= 0)
                        {
                            foreach (var item in expressionQueries)
                            {
                                query = query.Where(item);
                            }
                        }
                        break;

                    // Initial mode has no user search, so rows are filtered only by the default
                    // search or the default list when either is set; otherwise every row is
                    // returned, sorted.
                    case TipoConsulta.Inicial:
                        if (!String.IsNullOrEmpty(_parametros.OrderBySortDirection))
                        {
                            if (_parametros.OrderBySortDirection.ToLower().Equals("descending"))
                            {
                                if (!String.IsNullOrEmpty(_parametros.SearchByDefault))
                                {
                                    query = _dbContext.Set<T>();
                                    _parametros.SearchBy = _parametros.SearchByDefault;
                                    _parametros.ColumnSearch = _parametros.ColumnSearchDefault;
                                    // Here the default comparison method is copied too, so the
                                    // filter is fully defined by the three Default fields.
                                    _parametros.Expression = _parametros.ExpressionDefault;

                                    query = query.Where(GetLambda<T>(_parametros)).OrderByDescending(_parametros.OrderBy);
                                }
                                else
                                {
                                    if (_parametros.lstDefaultsParameters != null && _parametros.lstDefaultsParameters.Count > 0)
                                    {
                                        query = _dbContext.Set<T>();
                                        foreach (var item in _parametros.lstDefaultsParameters)
                                        {
                                            _parametros.SearchBy = item[0].ToString();
                                            _parametros.ColumnSearch = item[1].ToString();
                                            _parametros.Expression = item[2].ToString();
                                            query = query.Where(GetLambda<T>(_parametros)).OrderByDescending(_parametros.OrderBy);
                                        }
                                    }
                                    else
                                        query = _dbContext.Set<T>().OrderByDescending(_parametros.OrderBy);
                                }
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(_parametros.SearchByDefault))
                                {
                                    query = _dbContext.Set<T>();
                                    _parametros.SearchBy = _parametros.SearchByDefault;
                                    _parametros.ColumnSearch = _parametros.ColumnSearchDefault;
                                    _parametros.Expression = _parametros.ExpressionDefault;

                                    query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                                }
                                else
                                {

                                    if (_parametros.lstDefaultsParameters != null && _parametros.lstDefaultsParameters.Count > 0)
                                    {
                                        query = _dbContext.Set<T>();
                                        foreach (var item in _parametros.lstDefaultsParameters)
                                        {
                                            _parametros.SearchBy = item[0].ToString();
                                            _parametros.ColumnSearch = item[1].ToString();
                                            _parametros.Expression = item[2].ToString();
                                            query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                                        }
                                    }
                                    else
                                        query = _dbContext.Set<T>().OrderBy(_parametros.OrderBy);
                                }
                            }
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(_parametros.SearchByDefault))
                            {
                                query = _dbContext.Set<T>();
                                _parametros.SearchBy = _parametros.SearchByDefault;
                                _parametros.ColumnSearch = _parametros.ColumnSearchDefault;
                                _parametros.Expression = _parametros.ExpressionDefault;

                                query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                            }
                            else
                            {
                                if (_parametros.lstDefaultsParameters != null && _parametros.lstDefaultsParameters.Count > 0)
                                {
                                    query = _dbContext.Set<T>();
                                    foreach (var item in _parametros.lstDefaultsParameters)
                                    {
                                        _parametros.SearchBy = item[0].ToString();
                                        _parametros.ColumnSearch = item[1].ToString();
                                        _parametros.Expression = item[2].ToString();
                                        query = query.Where(GetLambda<T>(_parametros)).OrderBy(_parametros.OrderBy);
                                    }
                                }
                                else
                                    query = _dbContext.Set<T>().OrderBy(_parametros.OrderBy);
                            }
                            
                        }

                        if (expressionQueries != null && expressionQueries.Count() >= 0)
                        {
                            foreach (var item in expressionQueries)
                            {
                                query = query.Where(item);
                            }
                        }
                        break;
                    case TipoConsulta.Ordenada:
                        break;
                }
                // ToList runs the SQL while the context is still open; the caller gets the fields
                // of _parametros in the state the last branch left them in.
                return query.ToList();
            }
        }

        /// <summary>
        /// Builds a predicate x =&gt; ... on the property of T named by ColumnSearch. The result
        /// holds SqlFunctions calls for non-date columns, so it can only run inside a LINQ to
        /// Entities query, not over objects in memory.
        /// </summary>
        private static Expression<Func<T, bool>> GetLambda<T>(PagingParameters _parametros) where T : class
        {
            // Type.GetProperty matches only public properties and is case-sensitive; an unknown
            // column gives null, and the PropertyType check below then throws a
            // NullReferenceException.
            PropertyInfo propertyInfo = typeof(T).GetProperty(_parametros.ColumnSearch);
            
            ParameterExpression parameterExpression = Expression.Parameter(typeof(T), "x");
            Expression<Func<T, bool>> lambda = null;
            Expression parameterToExpression = null, constantToExression = null, lowerTropertyExpression = null, lowerTropertyExpression2 = null;

            //Datetime
            if (propertyInfo.PropertyType == typeof(DateTime))
            {
                // For a DateTime column the predicate is x.Col >= DataInicial && x.Col <= the end
                // of DataFinal's day; DataInicial is used with whatever time it carries.
                parameterToExpression = Expression.Property(parameterExpression, _parametros.ColumnSearch);
                constantToExression = Expression.Constant(Convert.ToDateTime(_parametros.DataInicial), typeof(DateTime));
                lowerTropertyExpression = Expression.GreaterThanOrEqual(parameterToExpression, constantToExression);

                parameterToExpression = Expression.Property(parameterExpression, _parametros.ColumnSearch);
                // DataFinal is cut to its date and given the time 23:59:59, so rows from late on
                // the final day still match. The short date is formatted and read back with the
                // current culture.
                constantToExression = Expression.Constant(Convert.ToDateTime(Convert.ToDateTime(_parametros.DataFinal).ToShortDateString() + " 23:59:59"), typeof(DateTime));
                lowerTropertyExpression2 = Expression.LessThanOrEqual(parameterToExpression, constantToExression);

                // Expression.And on two bool operands gives a logical AND of both bounds, which
                // Entity Framework turns into an SQL AND.
                lambda = Expression.Lambda<Func<T, bool>>(Expression.And(lowerTropertyExpression, lowerTropertyExpression2), parameterExpression);
            }
            //DateTime? Nullable<DateTime>
            else if (propertyInfo.PropertyType.GetGenericArguments() != null && propertyInfo.PropertyType.GetGenericArguments().Count() > 0 && propertyInfo.PropertyType.GetGenericArguments()[0] == typeof(DateTime))
            {
                // Same range for DateTime? columns; the constants are typed DateTime? so that both
                // sides of each comparison have the same type, and rows whose date is null fail
                // the comparisons and are left out.
                parameterToExpression = Expression.Property(parameterExpression, _parametros.ColumnSearch);
                constantToExression = Expression.Constant(Convert.ToDateTime(_parametros.DataInicial), typeof(DateTime?));
                lowerTropertyExpression = Expression.GreaterThanOrEqual(parameterToExpression, constantToExression);

                parameterToExpression = Expression.Property(parameterExpression, _parametros.ColumnSearch);
                // As for non-nullable dates, the upper bound is pushed to 23:59:59 of DataFinal's
                // day, so the whole final day is included.
                constantToExression = Expression.Constant(Convert.ToDateTime(Convert.ToDateTime(_parametros.DataFinal).ToShortDateString() + " 23:59:59"), typeof(DateTime?));
                lowerTropertyExpression2 = Expression.LessThanOrEqual(parameterToExpression, constantToExression);

                lambda = Expression.Lambda<Func<T, bool>>(Expression.And(lowerTropertyExpression, lowerTropertyExpression2), parameterExpression);
            }
            else
            {
                //string
                //Other types

                MethodCallExpression setTrim = null;

                parameterToExpression = Expression.Property(parameterExpression, _parametros.ColumnSearch);

                // Numeric columns are turned into text so that text methods such as Contains can
                // be called on them; && binds tighter than ||, so the null check guards only the
                // int test.
                if (propertyInfo != null && propertyInfo.PropertyType == typeof(int) || propertyInfo.PropertyType == typeof(decimal) || propertyInfo.PropertyType == typeof(int?) || propertyInfo.PropertyType == typeof(double))
                {
                    parameterToExpression = ConvertToStringExpression(parameterToExpression);
                }

                // Trimming matters for numbers, because SqlFunctions.StringConvert maps to SQL
                // STR, which pads its result with leading spaces.
                setTrim = SetTrim(parameterToExpression);
                setTrim = SetToLower(setTrim);

                // Both sides are lower-cased, so the match ignores case; e.g. SearchBy "ABC" with
                // Expression "Contains" on a text column gives x =>
                // x.Col.Trim().ToLower().Contains("abc"). A null SearchBy throws here.
                ConstantExpression constant = Expression.Constant(_parametros.SearchBy.ToLower());
                MethodCallExpression methodExpression = null;

                if (setTrim != null)
                {
                    // string has more than one Equals that accepts a string argument, so the
                    // Equals(string) overload is picked by hand. Any other name is looked up by
                    // Expression.Call as a string instance method taking one string, which throws
                    // InvalidOperationException if none exists.
                    if (_parametros.Expression.Equals("Equals"))
                    {
                        MethodInfo ContainsMethod = typeof(string).GetMethod("Equals", new[] { typeof(string) });
                        methodExpression = Expression.Call(setTrim, ContainsMethod, constant);
                    }
                    else
                        methodExpression = Expression.Call(setTrim, _parametros.Expression, null, constant);
                }

                // The parameter "x" is the same ParameterExpression used in the body; a new
                // parameter with the same name would not bind.
                lambda = Expression.Lambda<Func<T, bool>>(methodExpression, parameterExpression);
            }

            return lambda;
        }

        /// <summary>
        /// Both StringConvert overloads are looked up once, when the class is first used, and
        /// shared by every call of ConvertToStringExpression.
        /// </summary>
        private static readonly MethodInfo StringConvertMethodDouble = typeof(SqlFunctions).GetMethod("StringConvert", new[] { typeof(double?) });
        private static readonly MethodInfo StringConvertMethodDecimal = typeof(SqlFunctions).GetMethod("StringConvert", new[] { typeof(decimal?) });
        /// <summary>
        /// Returns a text expression for a property: strings come back unchanged, numbers are
        /// wrapped in SqlFunctions.StringConvert, and any other type gives null.
        /// </summary>
        private static Expression ConvertToStringExpression(Expression property)
        {
            Expression convert = null;

            if (property.Type == typeof(string))
            {
                convert = property;
            }

            // Double
            Type propertyType = Nullable.GetUnderlyingType(property.Type) ?? property.Type;

            // Nullable types are unwrapped first, so int? and int follow the same path; int, long,
            // short, byte and double all go through the double? overload.
            if (propertyType == typeof(int) || propertyType == typeof(long) || propertyType == typeof(double) || propertyType == typeof(short) || propertyType == typeof(byte))
            {
                // The cast to double? matches the parameter type of that StringConvert overload;
                // Expression.Call would reject an int argument.
                var castExpression = Expression.Convert(property, typeof(double?));
                convert = Expression.Call(StringConvertMethodDouble, castExpression);
            }

            //Decimal
            if (propertyType == typeof(decimal))
            {
                var castExpression = Expression.Convert(property, typeof(decimal?));
                convert = Expression.Call(StringConvertMethodDecimal, castExpression);
            }
            // A null result, e.g. for bool, Guid or DateTime, makes SetTrim and SetToLower throw
            // "Tipo de propriedade não suportada".
            return convert;
        }

        /// <summary>
        /// Turns the expression into text through ConvertToStringExpression if needed, then calls
        /// string.Trim() on it; LINQ to Entities turns that Trim into SQL.
        /// </summary>
        private static MethodCallExpression SetTrim(Expression propertyAccess)
        {
            Expression expressionPlusToString = ConvertToStringExpression(propertyAccess);

            if (expressionPlusToString == null)
                throw new Exception(string.Format("Tipo de propriedade não suportada {0}", propertyAccess.Type));

            // Type.EmptyTypes selects the Trim overload with no parameters, since string has more
            // than one Trim.
            return Expression.Call(expressionPlusToString, typeof(string).GetMethod("Trim", Type.EmptyTypes));
        }
        /// <summary>
        /// Called with the result of SetTrim, which is already a string, so the conversion step
        /// returns it as is and only ToLower() is added.
        /// </summary>
        private static MethodCallExpression SetToLower(Expression property)
        {
            Expression expressionPlusToString = ConvertToStringExpression(property);

            if (expressionPlusToString == null)
                throw new Exception(string.Format("Tipo de propriedade não suportada {0}", property.Type));

            return Expression.Call(expressionPlusToString, typeof(string).GetMethod("ToLower", Type.EmptyTypes));
        }

    }
}
