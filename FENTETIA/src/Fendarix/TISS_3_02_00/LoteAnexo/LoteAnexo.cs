/*
 * Holds one attachment batch as settable properties with no behavior: a batch number, an
 * attachment type, a list of initial-situation attachments, and single Radio, Quimio and OPME
 * request objects.
 */
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.LoteAnexo
{
    public class LoteAnexo
    {
        public string NumeroLote { get; set; }
        public TipoAnexoSolicitacao TipoAnexo { get; set; }
        /// <summary>
        /// The list is not initialized here, so it is null until a caller assigns one.
        /// </summary>
        public List<AnexoSituacaoInicial> AnexoSituacaoInicial { get; set; }
        public AnexoSolicitacaoRadio AnexoSolicitacaoRadio { get; set; }
        public AnexoSolicitacaoQuimio AnexoSolicitacaoQuimio { get; set; }
        public AnexoSolicitacaoOPME AnexoSolicitacaoOPME { get; set; }
    }
}
