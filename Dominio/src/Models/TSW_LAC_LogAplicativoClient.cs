/*
 * Entity whose only property is its key, iControleLAC.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_LAC_LogAplicativoClient
    {
        public int iControleLAC { get; set; }
    }
}
