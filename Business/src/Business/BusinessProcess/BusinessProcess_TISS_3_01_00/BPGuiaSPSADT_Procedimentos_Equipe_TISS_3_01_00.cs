/*
 * Gives filtered read access to the team members of SADT guide procedures. List forwards the
 * expression to a manager that is opened for that call and disposed before the result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dominio.Models;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;
using Dominio.Utils;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00 {
    public partial class BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 : IBusinessProcess<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> {

        internal BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00() {
        }
        
        #region IBusinessProcess<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> Members

        /// <summary>
        /// The expression is passed through unchanged, so all filtering rules live in the manager.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> List(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00, bool>> expression) {
            using (BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00 _bmGuiaSPSADT = new BMGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00()) {
                return _bmGuiaSPSADT.List(expression);
            }

        }

        #endregion
    }
}
