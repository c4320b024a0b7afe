/*
 * Declares an empty class named Enuns that has no members.
 */
namespace FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils {
    public class Enuns {
    }
}
