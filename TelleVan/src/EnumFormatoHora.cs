/*
 * Lists three time-format options, each with an explicit integer value.
 */
namespace TelleVan
{
    public enum EnumFormatoHora
    {
        UTC_OFFSET = 0,
        LOCAL = 1,
        UTC = 3
    }
}
