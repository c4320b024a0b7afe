/*
 * A lote de recurso de glosa whose TipoLoteRecurso names its kind, matching the type of one of the
 * two guia properties.
 */
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa
{
    public class LoteRecursoGlosa
    {
        #region SCHEMA

        public TipoLoteRecurso TipoLoteRecurso { get; set; }

        public GuiaRecursoGlosaOdonto GuiaRecursoGlosaOdonto { get; set; }

        public GuiaRecursoGlosa GuiaRecursoGlosa { get; set; }

        #endregion SCHEMA
    }
}
