using System.Collections.Generic;
using System.Windows.Forms;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The fields its code uses besides the controls, the constructor and the procedures' and outras despesas' line totals, of the Guia de
    /// Resumo de Internação 3.01.00 (they existed nowhere); the constructor follows the Guia de Consulta 3.01.00.
    /// </summary>
    public partial class GuiaResumoInternacaoForm_TISS_3_01_00 : MasterFormManterEntity
    {
        bool IsNewGuia { get; set; }
        bool passou;
        /// <summary>The codes of the four diagnosis slots (1 principal, 2-4 the others), in slot order.</summary>
        Dictionary<int, string> lstCIDS = new Dictionary<int, string> { { 1, "" }, { 2, "" }, { 3, "" }, { 4, "" } };

        /// <summary>
        /// The slots take the codes of the guia shown (a new guia's none) whenever another guia is shown, so that a code is
        /// refused only when another field of that guia holds it, not one of the guia shown before.
        /// </summary>
        void LerCIDsDaGuia()
        {
            var guia = bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00;
            lstCIDS[1] = guia?.sCodigoDiagnostico ?? "";
            lstCIDS[2] = guia?.sCodigoDiagnostico_OP1 ?? "";
            lstCIDS[3] = guia?.sCodigoDiagnostico_OP2 ?? "";
            lstCIDS[4] = guia?.sCodigoDiagnostico_OP3 ?? "";
        }
        int IdentityProcedimento_Equipe { get; set; }
        int GetNextIDProcedimento_Equipe { get { IdentityProcedimento_Equipe--; return IdentityProcedimento_Equipe; } }

        /// <summary>The one-argument form the screens that open guias by reflection use (Activator fills no defaults).</summary>
        public GuiaResumoInternacaoForm_TISS_3_01_00(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _GuiaRI) : this(_GuiaRI, false)
        {
        }

        /// <summary>
        /// Passing a guia opens it for viewing; passing none starts a new one. IsAlterar enters edit mode at once.
        /// </summary>
        public GuiaResumoInternacaoForm_TISS_3_01_00(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _GuiaRI = null, bool IsAlterar = false)
            : base(typeof(DTO.TISS_3_01_00.GuiaResumoInternacaoDTO_TISS_3_01_00), typeof(GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00))
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent();
                Form form = this;

                DM_MotivoSaida.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.MotivoSaida>();
                // the lists of the fields the lote's converter parses, as the Guia de SP/SADT 3.01.00 loads its own
                DM_AtendimentoRN.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao>();
                DM_CaraterAtendimento.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.CaraterAtendimento>();
                DM_TipoFaturamento.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoFaturamento>();
                DM_TipoInternacao.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoInternacao>();
                DM_RegimeInternacao.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.RegimeInternacao>();
                DM_IndicacaoAcidente.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.IndicadorAcidente>();
                // the procedures' code list (gluCodProcedimento), as the Honorário Individual 3.01.00 loads its own
                DM_Procedimentos.DataSource = Utils.RI._Globais.GetProcedimentosCompleta();
                // the team's, outras despesas' and óbitos' look-ups, loaded as the Honorário and SP/SADT 3.01.00 load their own
                DM_Profissionais.DataSource = Utils.RI._RI.GetListaProfissionaisConvertidosTISS();
                DM_GrauPart.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.GrauPart>();
                DM_ConselhoProfissional.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional>();
                DM_UF.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF>();
                DM_CBOS.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Cbos>();
                DM_Despesas.DataSource = Utils.RI._Globais.GetDespesasQuaseCompleta();
                DM_TipoDespesa.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.OutrasDespesas>();
                DM_UnidadeMedida.DataSource = Utils.RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UnidadeMedida>();
                DM_Diagnostico.DataSource = Business.BusinessProcess.BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPDiagnostico>().List();

                if (_GuiaRI != null)
                {
                    CarregaGuia(_GuiaRI);
                    Text = Utils.RI._RI.Mensagem("MSG06", Text, _GuiaRI.sNumeroGuiaPrestador, _GuiaRI.sNomeBeneficiario);
                }

                Start(ref form, ref bsGuiaResumoInternacao, ref vpGuiaResumoInternacao, true, lcPrincipal);

                if (_GuiaRI == null)
                {
                    Text = Utils.RI._RI.Mensagem("MSG07", Text);
                    bsGuiaResumoInternacao.AddNew();
                    IsNewGuia = true;
                }

                if (IsAlterar)
                    btnAlterarMaster_ItemClick(null, null);
            });
        }

        /// <summary>
        /// A procedure's Valor Total from its quantity, unit value and reduction/increase factor, as the other guias'
        /// procedure grids compute it (the code of this guia had no such handler); the guia's totals follow on RowUpdated.
        /// </summary>
        private void gridViewProcedimentos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "cQuantidade" && e.Column.FieldName != "cValorUnitario" && e.Column.FieldName != "cPercentualRedAcresc") return;
            var procedimento = gridViewProcedimentos.GetRow(e.RowHandle) as GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00;
            if (procedimento != null)
                gridViewProcedimentos.SetRowCellValue(e.RowHandle, "cValorTotal", System.Math.Round(procedimento.cQuantidade * procedimento.cValorUnitario * procedimento.cPercentualRedAcresc, 2));
        }

        /// <summary>
        /// An outra despesa's Valor Total, computed as a procedure's is (the guia's code had no handler for this grid
        /// either, so 2 x 12,50 was stored and sent as 0,00); the guia's totals follow on RowUpdated.
        /// </summary>
        private void gridViewOutrasDespesas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "cQuantidade" && e.Column.FieldName != "cValorUnitario" && e.Column.FieldName != "cPercentualRedAcresc") return;
            var despesa = gridViewOutrasDespesas.GetRow(e.RowHandle) as GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00;
            if (despesa != null)
                gridViewOutrasDespesas.SetRowCellValue(e.RowHandle, "cValorTotal", System.Math.Round(despesa.cQuantidade * despesa.cValorUnitario * (despesa.cPercentualRedAcresc ?? 1), 2));
        }
    }
}
