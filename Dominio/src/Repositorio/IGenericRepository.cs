namespace Dominio.Repositorio
{
    /// <summary>
    /// Marks a repository of one entity type; BaseRepository&lt;T&gt; is its implementation.
    /// </summary>
    public interface IGenericRepository<T> where T : class
    {
    }
}
