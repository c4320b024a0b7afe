/*
 * Two-member enum. Within APCONTA_.Forms its name takes precedence over
 * Microsoft.Win32.RegistryHive.
 */
using Microsoft.Win32;

namespace APCONTA_.Forms
{
    public enum RegistryHive
    {
        Wow64,
        Wow6432
    }
}
