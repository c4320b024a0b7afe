/*
 * Declares two empty classes, Enuns and internal MyEnuns, in separate namespaces.
 */
namespace Dominio.Utils
{
    public class Enuns
    {
    }
}

namespace Dominio.Enuns
{
    class MyEnuns
    {
    }
}
