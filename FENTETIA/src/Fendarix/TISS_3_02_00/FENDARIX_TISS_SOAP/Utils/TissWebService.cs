// Written from this program's own use of these types (006's converters and SOAP client, and the
// callers in 004/005/009): each type carries the members those callers read and write.
using System;
using System.Collections.Generic;

namespace FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils
{
    public enum TissWebService
    {
        StarTiss,
        GARVIMEX,
    }

}
