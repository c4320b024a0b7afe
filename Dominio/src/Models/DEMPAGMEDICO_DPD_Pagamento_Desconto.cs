/*
 * Holds only an iControleDPD number and no other data.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMPAGMEDICO_DPD_Pagamento_Desconto
    {
        public int iControleDPD { get; set; }
    }
}
