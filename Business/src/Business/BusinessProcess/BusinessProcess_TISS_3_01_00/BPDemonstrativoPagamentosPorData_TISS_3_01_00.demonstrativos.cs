using System;
using System.Collections.Generic;
using Dominio.Models;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    public partial class BPDemonstrativoPagamentosPorData_TISS_3_01_00
    {
        /// <summary>
        /// The payments of the period (and protocol, when given) of one TISS version, with their demonstrativo,
        /// convênio, debits/credits and protocols: the BM's GetListPagamentos, for the Demonstrativo de Pagamento screen.
        /// </summary>
        public List<DEMP_PagamentosPorData> GetListPagamentos(DateTime dataInicial, DateTime dataFinal, string sNumeroPotocolo, string versaoTISS)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.GetListPagamentos(dataInicial, dataFinal, sNumeroPotocolo, versaoTISS);
            }
        }
    }
}
