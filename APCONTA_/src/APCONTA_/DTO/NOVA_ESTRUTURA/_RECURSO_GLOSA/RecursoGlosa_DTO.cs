/*
 * Models an appeal as a three-level tree. RecursoGlosa_DTO holds the header and its guides, each
 * RecursoGlosa_Guia_DTO holds two child lists, and RecursoGlosa_Guia_Procedimento_DTO is one
 * procedure line. Each level keeps a back-reference to its parent. The header's second constructor
 * wires grid actions from a grid row: edit, visualize, print and exclude each reload the record by
 * iControleRecursoGlosa when invoked and hand it to a form. The ...Aux and ...Null properties
 * convert between a stored zero or default value and null, so zero and empty are one state.
 */
using APCONTA_.DTO.NOVA_ESTRUTURA._BASE;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models.Partials;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA
{
    [NomeGuiaTISS(NomeGuiaTISS.Recurso_de_Glosa)]
    [VersoesTISSCompativeis("3_02_00", "3_02_01", "3_02_02", "3_03_00", "3_03_01")]
    [Entity(typeof(RGS_RecursoGlosa_TISS_3_02_00))]
    [FormBind(typeof(Forms.TISS_3_01_00.RecursoGlosaFormV2), FormConstrutor.Instance)]
    [GetAllAnnotations]
    public class RecursoGlosa_DTO : DTO<RecursoGlosa_DTO>
    {

        /// <summary>
        /// This form of the constructor leaves all five actions null and only creates the child
        /// list.
        /// </summary>
        public RecursoGlosa_DTO() : base()
        {
            INIT();
        }

        /// <summary>
        /// The argument must be an RGS_RecursoGlosa_TISS_3_02_00. The 'as' cast runs only inside
        /// each lambda, so a wrong type is not caught here; it yields null when an action fires.
        /// The slots in order are: include null, edit opens RecursoGlosaFormV2, print, visualize
        /// opens the same form type, and exclude. Each lambda fetches the record by ID at call
        /// time, so the form sees stored data rather than the grid row's values.
        /// </summary>
        public RecursoGlosa_DTO(object GridRecursoGlosa_DTO) : base(null, new Func<Form>(() => new Forms.TISS_3_01_00.RecursoGlosaFormV2(APCONTA_.Utils.RI._RI.Clonar<RecursoGlosa_DTO>(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID((GridRecursoGlosa_DTO as RGS_RecursoGlosa_TISS_3_02_00).iControleRecursoGlosa)))), new Action(() => {
            // Print builds the older RecursoGlosaForm without showing it. It calls the form's
            // print handler directly with null sender and args, then disposes the form.
            var form = new APCONTA_.Forms.TISS_3_01_00.RecursoGlosaForm(APCONTA_.Utils.RI._RI.Clonar<RecursoGlosa_DTO>(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID((GridRecursoGlosa_DTO as RGS_RecursoGlosa_TISS_3_02_00).iControleRecursoGlosa)));
            form.btnImprimir_Click(null, null);
            form.Dispose();
            }),
            new Func<Form>(() => new Forms.TISS_3_01_00.RecursoGlosaFormV2(APCONTA_.Utils.RI._RI.Clonar<RecursoGlosa_DTO>(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID((GridRecursoGlosa_DTO as RGS_RecursoGlosa_TISS_3_02_00).iControleRecursoGlosa)))),
            new Action(() => {
            var form = new APCONTA_.Forms.TISS_3_01_00.RecursoGlosaForm(APCONTA_.Utils.RI._RI.Clonar<RecursoGlosa_DTO>(Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID((GridRecursoGlosa_DTO as RGS_RecursoGlosa_TISS_3_02_00).iControleRecursoGlosa)));
            // Exclude reuses the same hidden-form pattern: it calls btnExcluir_Click and disposes
            // the form afterwards.
            form.btnExcluir_Click(null, null);
            form.Dispose();
            })){ INIT(); }

        /// <summary>
        /// Both constructors call this, so every instance starts with an empty, non-null guide
        /// list.
        /// </summary>
        void INIT()
        {
            RGS_RecursoGlosa_Guia_TISS_3_02_00 = new List<RecursoGlosa_Guia_DTO>();
        }

        [APCONTA_.Utils.PrimaryKey]
        [DefaultOrderBy]
        public int iControleRecursoGlosa { get; set; }

        [InsertGrid]
        [IsFiltered]
        [DisplayName("Número Guia Prestador")]
        public string sNumeroRecursoPrestador { get; set; }

        [InsertGrid]
        [IsFiltered]
        [DisplayName("Número Lote")]
        public string sNumeroLote { get; set; }

        public int iControleConvenio { get; set; }

        [InsertGrid]
        [IsFiltered]
        [DisplayName("Protocolo do Recurso")]
        public string sProtocoloRecursado { get; set; }

        public string sObjetivoRecurso { get; set; }

        public string sNumeroRecursoOperadora { get; set; }

        [InsertGrid]
        [IsFiltered]
        [DisplayName("Protocolo do Lote")]
        public string sNumeroProtocolo { get; set; }

        [InsertGrid]
        [IsFiltered]
        [DisplayName("Data do Recurso")]
        public DateTime dDataRecurso { get; set; }

        public decimal cValorTotalRecursado { get; set; }

        /// <summary>
        /// Maps a stored 0 to null so an editor shows a blank. For example, 0 reads as null and
        /// 150.75 reads as 150.75. The setter ignores null, so clearing the field keeps the
        /// previous amount rather than resetting it to 0.
        /// </summary>
        public decimal? cValorTotalRecursadoAux
        {
            get
            {
                if (cValorTotalRecursado == 0M)
                {
                    return null;
                }
                else
                {
                    return cValorTotalRecursado;
                }
            }
            set
            {
                if (value != null)
                    cValorTotalRecursado = Convert.ToDecimal(value);
            }
        }

        public string sCodigoGlosaProtocolo { get; set; }

        public string sJustificativaProtocolo { get; set; }

        public string sRecursoAcatado { get; set; }

        [InsertGrid]
        [IsFiltered]
        [DisplayName("Situação do Recurso")]
        public string sSituacaoRecurso { get; set; }

        public decimal? cValorTotalAcatado { get; set; }

        public string sImportado { get; set; }

        [InsertGrid]
        [IsFiltered]
        [DisplayName("Status do Recurso")]
        public string sStatusRecurso { get; set; }

        public int? iNumeroDemostrativo { get; set; }

        public string sVersaoTISS { get; set; }

        public string sHash { get; set; }


        /// <summary>
        /// Both contractor properties return an empty string when no convenio is attached, so a
        /// missing parent shows as blank.
        /// </summary>
        public string nomeContratado
        {
            get
            {
                if (DEM_Convenios == null)
                    return string.Empty;
                return DEM_Convenios.sNomeContratado;
            }
        }

        public string dadoContratado
        {
            get
            {
                if (DEM_Convenios == null)
                    return string.Empty;
                return DEM_Convenios.sNumeroDocumento;
            }
        }


        public virtual APCONTA_.DTO.NOVA_ESTRUTURA._CONVENIO.Convenio_DTO DEM_Convenios { get; set; }

        public virtual List<RecursoGlosa_Guia_DTO> RGS_RecursoGlosa_Guia_TISS_3_02_00 { get; set; }

        /// <summary>
        /// The property is static, so the report type can be read without an instance.
        /// </summary>
        public static Type BindRelatorioGuia
        {
            get { return typeof(Demonstrativo.Report.RRecursoGlosa); }
        }

        public string sJustificativaOPSnaoAcatadoProt { get; set; }
    }


    [VersoesTISSCompativeis("3_02_00", "3_02_01", "3_02_02", "3_03_00")]
    public class RecursoGlosa_Guia_DTO : GridEditable<RecursoGlosa_Guia_DTO>
    {
        public int iControleGuia { get; set; }
        public int iControleRecursoGlosa { get; set; }

        public string sObjetivoRecurso { get; set; }

        public string sNumeroGuiaPrestador { get; set; }

        public string sNumeroGuiaOperadora { get; set; }

        public string sSenha { get; set; }

        public string sComplementar { get; set; }

        public string sStatusGlosas { get; set; }

        public string sVersaoTISS { get; set; }


        public virtual List<RecursoGlosa_Guia_Completa_DTO> RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 { get; set; }
        
        public virtual List<RecursoGlosa_Guia_Procedimento_DTO> RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 { get; set; }

        public virtual RecursoGlosa_DTO RGS_RecursoGlosa_TISS_3_02_00 { get; set; }


        /// <summary>
        /// Only one list is checked, chosen by sObjetivoRecurso. Exactly "GUIA" (case-sensitive)
        /// checks the first list's sJustificativaGuia, and any other non-null value checks the
        /// procedure list's sJustificativaPrestador. The result is true once any entry has
        /// non-empty text. An empty list gives false, and a null objective gives false without
        /// reading either list.
        /// </summary>
        public bool Justificado
        {
            get
            {
                if (sObjetivoRecurso == null)
                    return false;
                if(sObjetivoRecurso.Equals("GUIA"))
                {
                    var val = RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Any(t => !string.IsNullOrEmpty(t.sJustificativaGuia));
                    return val;
                }

                var val2 = RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Any(t => !string.IsNullOrEmpty(t.sJustificativaPrestador));

                return val2;
            }
        }

        /// <summary>
        /// Justificado calls Any on both of these lists, so they must stay non-null.
        /// </summary>
        public RecursoGlosa_Guia_DTO() : base()
        {
            RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 = new List<RecursoGlosa_Guia_Completa_DTO>();
            RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 = new List<RecursoGlosa_Guia_Procedimento_DTO>();
        }
    }

    [VersoesTISSCompativeis("3_02_00", "3_02_01", "3_02_02", "3_03_00")]
    public class RecursoGlosa_Guia_Procedimento_DTO : GridEditable<RecursoGlosa_Guia_Procedimento_DTO>
    {
        public int iControleProcedimento { get; set; }

        public int iControleGuia { get; set; }

        public DateTime dDataInicio { get; set; }

        /// <summary>
        /// Maps default(DateTime), which is DateTime.MinValue, to null and back. Setting null
        /// stores the default, and any other value passes through Convert.ToDateTime. A start date
        /// equal to that default cannot be told apart from no date.
        /// </summary>
        public DateTime? dDataInicioNull
        {
            get
            {
                if (dDataInicio == default(DateTime)) return null;
                else return dDataInicio;
            }
            set
            {
                dDataInicio = value == null ? default(DateTime) : Convert.ToDateTime(value);
            }
        }

        /// <summary>
        /// Unlike the start date, the end date is nullable directly and has no default-to-null
        /// mapping.
        /// </summary>
        public DateTime? dDataFim { get; set; }

        public string sCodigoTabela { get; set; }

        public string sCodigoProcedimento { get; set; }

        public string sDescricaoProcedimento { get; set; }

        public string sGrauParticipacao { get; set; }

        public string sCodigoGlosaItem { get; set; }

        public decimal cValorRecursado { get; set; }

        /// <summary>
        /// Uses the same zero-as-null convention as the header total. Reading 0 gives null, and
        /// assigning null leaves cValorRecursado unchanged.
        /// </summary>
        public decimal? cValorRecursadoAux
        {
            get
            {
                if (cValorRecursado == 0M)
                {
                    return null;
                }
                else
                {
                    return cValorRecursado;
                }
            }
            set
            {
                if (value != null)
                    cValorRecursado = Convert.ToDecimal(value);
            }
        }

        public string sJustificativaPrestador { get; set; }

        public decimal? cValorAcatadoOperadora { get; set; }

        public string sJustificativaOperadora { get; set; }

        public string sVersaoTISS { get; set; }

        public virtual RecursoGlosa_Guia_DTO RGS_RecursoGlosa_Guia_TISS_3_02_00 { get; set; }
    }
}
