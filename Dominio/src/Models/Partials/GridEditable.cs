namespace Dominio.Models.Partials
{
    /// <summary>
    /// Base of the rows edited in place in a grid (the DTOs of the recurso de glosa screens and
    /// DTO&lt;T&gt;).
    /// </summary>
    public abstract class GridEditable<T>
    {
    }
}
