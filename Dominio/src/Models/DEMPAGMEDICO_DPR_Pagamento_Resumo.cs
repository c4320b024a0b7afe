/*
 * Holds only an iControleDPR number and no other data.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMPAGMEDICO_DPR_Pagamento_Resumo
    {
        public int iControleDPR { get; set; }
    }
}
