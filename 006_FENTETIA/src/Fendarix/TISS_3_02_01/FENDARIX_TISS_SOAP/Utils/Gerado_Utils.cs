using System;
using System.Collections.Generic;

namespace FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils
{
    public enum TissWebService
    {
        StarTiss,
        GARVIMEX,
    }

}
