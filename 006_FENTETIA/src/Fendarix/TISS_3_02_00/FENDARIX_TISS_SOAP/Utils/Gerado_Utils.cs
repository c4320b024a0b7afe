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
