using System.Collections.Generic;

namespace Dominio.Utils
{
    /// <summary>
    /// Search, order and page settings of one grid query, read by GetServerSideItens and
    /// GetServerSideItensWindowsForms. Page 0 is the first load; Page n (n &gt; 0) skips
    /// (n - 1) * PageSize rows. The *Default members are restored when SearchBy is empty, and each
    /// entry of lstDefaultsParameters is { value, column, expression } ANDed to every query.
    /// </summary>
    public class PagingParameters
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string SearchBy { get; set; }
        public string ColumnSearch { get; set; }
        /// <summary>
        /// Name of the string method used to compare ColumnSearch with SearchBy ("Equals", "Contains", "StartsWith" ...).
        /// </summary>
        public string Expression { get; set; }
        public string OrderBy { get; set; }
        /// <summary>
        /// "descending" sorts descending; anything else ascending.
        /// </summary>
        public string OrderBySortDirection { get; set; }
        public string DataInicial { get; set; }
        public string DataFinal { get; set; }
        public string SearchByDefault { get; set; }
        public string ColumnSearchDefault { get; set; }
        public string ExpressionDefault { get; set; }
        public string DefaultOrderBy { get; set; }
        public List<object[]> lstDefaultsParameters { get; set; }
        /// <summary>
        /// The logged provider the search was built for.
        /// </summary>
        public int iControlePRT { get; set; }
    }

    /// <summary>
    /// The kind of query GetServerSideItens builds from a PagingParameters.
    /// </summary>
    public enum TipoConsulta
    {
        Paginada,
        BuscaSimples,
        Inicial,
        Ordenada
    }
}
