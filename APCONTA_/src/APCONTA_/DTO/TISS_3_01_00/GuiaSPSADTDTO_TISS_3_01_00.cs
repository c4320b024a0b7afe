/*
 * Carries one SP/SADT guide row, and its Entity attribute names the GUIA_GSD 3_02_00 model type.
 * Its properties hold the guide numbers, authorization, beneficiary, requesting contractor and
 * professional, executant, attendance codes, per-category totals and lote. DisplayName captions
 * with InsertGrid or IsFiltered markers sit on the properties meant for listing. Static members
 * give the title from NomeGuiaTISS.SADT, the 3.01.00 form type, and a report type chosen from the
 * global iVersaoTISS on every read.
 */
namespace APCONTA_.DTO.TISS_3_01_00 {
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GSD_GuiaSADT_TISS_3_02_00))]
    public class GuiaSPSADTDTO_TISS_3_01_00 {
        /// <summary>
        /// Key and default ordering column for this guide. As a plain int it reads 0 until a value
        /// is set.
        /// </summary>
        [Dominio.Utils.DefaultOrderByAttribute]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGSD { get; set; }

        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        /// <summary>
        /// The principal guide number is a grid column but carries no IsFiltered marker, unlike the
        /// prestador and operadora numbers around it.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Número Guia Principal")]
        public string sNumeroGuiaPrincipal { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }

        /// <summary>
        /// The authorization date, password validity and dDataSolicitacao are nullable on this
        /// guide, so each can hold null when not set instead of DateTime.MinValue.
        /// </summary>
        public System.Nullable<System.DateTime> dDataAutorizacao { get; set; }

        public string sSenhaAutorizacao { get; set; }

        public System.Nullable<System.DateTime> dDataValidadeSenha { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Carteira")]
        public string sNumeroCarteira { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Atendimento à RN")]
        public string sAtendimentoRN { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }

        public string mIdentificadorBeneficiario { get; set; }

        /// <summary>
        /// Requesting contractor (Sol) fields, followed by the requesting professional's council
        /// data. Of these, only the CBOS code carries a filter marker.
        /// </summary>
        public string sTipoDocumentoContratadoSol { get; set; }

        public string sNumeroDocumentoContratadoSol { get; set; }

        public string sNomeContratadoSol { get; set; }

        public string sNomeProfissionalSol { get; set; }

        public string sCodConselhoProfissionalSol { get; set; }

        public string sNumeroConselhoProfissionalSol { get; set; }

        public string sUFConselhoProfissionalSol { get; set; }

        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("CBOS - Prof. Solicitante")]
        public string sCodigoCBOSProfissionalSol { get; set; }

        /// <summary>
        /// Sits among the requester fields here but is the same non-nullable int as on the other
        /// guides, so it reads 0 until set.
        /// </summary>
        public int iControlePRT { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data da Solicitação")]
        public System.Nullable<System.DateTime> dDataSolicitacao { get; set; }

        public string sCodCareterAtendimento { get; set; }

        public string sIndicacaoClinica { get; set; }

        /// <summary>
        /// Executant (Exec) fields, of which only the name is a grid column. The honorário guide
        /// shows its executant's number in that column instead.
        /// </summary>
        public string sTipoDocumentoContratadoExec { get; set; }

        public string sNumeroContratadoExec { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Profissional/Prestador Executante")]
        public string sNomeContratadoExec { get; set; }

        public string sCodCNESContratadoExec { get; set; }

        public string sCodTipoAtendimento { get; set; }

        public string sCodIndicacaoAcidente { get; set; }

        public string sCodTipoConsulta { get; set; }

        public string sCodMotivoSaidaObito { get; set; }

        /// <summary>
        /// The per-category totals are all nullable, and this type does not add them into
        /// cValorTotal_Geral.
        /// </summary>
        public System.Nullable<decimal> cValorTotal_Servicos { get; set; }

        public System.Nullable<decimal> cValorTotal_Diarias { get; set; }

        public System.Nullable<decimal> cValorTotal_Taxas { get; set; }

        public System.Nullable<decimal> cValorTotal_Materiais { get; set; }

        public System.Nullable<decimal> cValorTotal_Medicamentos { get; set; }

        public System.Nullable<decimal> cValorTotal_Gases { get; set; }

        public System.Nullable<decimal> cValorTotal_OrtesesProteses { get; set; }

        /// <summary>
        /// Nullable here, unlike the other guides' general totals, so the grid can show an empty
        /// total.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [System.ComponentModel.DisplayName("Total Geral")]
        public System.Nullable<decimal> cValorTotal_Geral { get; set; }

        public string mObservacao { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("N° Lote")]
        public System.Nullable<int> iNumeroLote { get; set; }

        /// <summary>
        /// Filterable but not a grid column on this guide, although the other guides show it in the
        /// grid.
        /// </summary>
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Cadastro Guia")]
        public System.DateTime dDataCadastroGuia { get; set; }

        /// <summary>
        /// Title read each time through EnumExtensions.ToDescription applied to NomeGuiaTISS.SADT.
        /// </summary>
        public static string nomeGuia {
            get { return Dominio.Utils.Extensoes.EnumExtensions.ToDescription(Dominio.Utils.NomeGuiaTISS.SADT); }
        }


        /// <summary>
        /// Returns the form Type without checking iVersaoTISS, so the same 3.01.00 form opens for
        /// any version.
        /// </summary>
        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaSPSADTForm_TISS_3_01_00); }
        }


        /// <summary>
        /// For example, iVersaoTISS 30500 yields RGuiaSPSADT_TISS_3_01_00 and 30501 yields
        /// RGuiaSPSADT_TISS_4_00_00.
        /// </summary>
        public static System.Type BindRelatorioGuia {
            get {
                {
                    // Same inclusive cut at 30500 as the other guide reports, choosing between the
                    // 3.01.00 and 4.00.00 SP/SADT layouts.
                    if (APCONTA_.Utils.RI._Globais.iVersaoTISS <= 30500) {
                        return typeof(APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaSPSADT_TISS_3_01_00);
                    }
                    return typeof(APCONTA_.Forms.TISS_4_00_00.Relatorios.RGuiaSPSADT_TISS_4_00_00);
                }
            }
        }
    }
}
