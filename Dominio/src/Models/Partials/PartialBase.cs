/*
 * Internal abstract base that gives each subclass a settable SelecionadoLote flag.
 */
namespace Dominio.Models.Partials
{
    abstract class PartialBase
    {
        public bool SelecionadoLote { get; set; }
    }
}
