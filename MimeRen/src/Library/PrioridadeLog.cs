/*
 * Two log priorities, each tagged with a Description string equal to its name.
 */
using System.ComponentModel;

namespace MimeRen.Library
{
    public enum PrioridadeLog
    {
        [Description("CRITICA")]
        CRITICA,
        [Description("NORMAL")]
        NORMAL,
    }
}
