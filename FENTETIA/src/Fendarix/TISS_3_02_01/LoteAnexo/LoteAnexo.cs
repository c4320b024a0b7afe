/*
 * Holds one attachment batch as settable properties with no logic: a batch number and type, a list
 * of initial-situation attachments, and single Radio, Quimio and OPME request objects.
 */
using System.Collections.Generic;

using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.LoteAnexo
{
    public class LoteAnexo
    {
        #region propriedades

        public string NumeroLote { get; set; }
        public TipoAnexoSolicitacao TipoAnexo { get; set; }

        /// <summary>
        /// Nothing initializes this list, so it stays null until a caller assigns one.
        /// </summary>
        public List<AnexoSituacaoInicial> AnexoSituacaoInicial { get; set; }

        public AnexoSolicitacaoRadio AnexoSolicitacaoRadio { get; set; }

        public AnexoSolicitacaoQuimio AnexoSolicitacaoQuimio { get; set; }

        public AnexoSolicitacaoOPME AnexoSolicitacaoOPME { get; set; }

        #endregion propriedades
    }

}
