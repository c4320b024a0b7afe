/*
 * Holds only an iControleDPG number and no other data.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMPAGMEDICO_DPG_Pagamento
    {
        public int iControleDPG { get; set; }
    }
}
