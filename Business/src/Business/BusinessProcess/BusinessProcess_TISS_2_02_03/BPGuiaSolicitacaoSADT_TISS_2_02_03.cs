/*
 * Serves SADT request guides to callers by handing lookups, listing, paging and saves to
 * BMGuiaSolicitacaoSADT_TISS_2_02_03. Each call opens its own manager and disposes it before
 * returning, so no state is kept between calls. ExportarFaturamento turns a request into a new
 * SADT billing guide, inserts that guide through the billing guide's business process, and then
 * marks and saves the request. ClonarGuiaSolicitacaoProcedimentos loads a guide with its
 * procedures, deep-copies it and resets the answer fields, returning an unsaved copy.
 * MigraDadosAntigos rewrites legacy flag text in a list of guides and saves each one. Export reads
 * the procedures collection carried by the passed request, so that collection must be filled
 * before the call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dominio.Models;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;
using Newtonsoft.Json;
using Dominio.Utils;
using Business.Objetos;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03 {
    public partial class BPGuiaSolicitacaoSADT_TISS_2_02_03 : IBusinessProcess<GUIA_GSS_GuiaSolicitacaoSADT> {
        internal BPGuiaSolicitacaoSADT_TISS_2_02_03() {
        }
        /// <summary>
        /// Each method from here to UpdateProperty opens a new manager for the single call and
        /// disposes it before returning, even when the call throws.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT FindBy(Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT, bool>> expression) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                return _manager.FindBy(expression);
            }
        }
        public List<GUIA_GSS_GuiaSolicitacaoSADT> List() {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                return _manager.List();
            }
        }
        public List<GUIA_GSS_GuiaSolicitacaoSADT> List(Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT, bool>> expression) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                return _manager.List(expression);
            }
        }
        public void Delete(GUIA_GSS_GuiaSolicitacaoSADT entity) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                _manager.Delete(entity);
            }
        }
        public void Insert(GUIA_GSS_GuiaSolicitacaoSADT entity) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                _manager.Insert(entity);
            }
        }
        public void Update(GUIA_GSS_GuiaSolicitacaoSADT entity) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                _manager.Update(entity);
            }
        }
        /// <summary>
        /// The property names are forwarded unchanged, so the manager decides which columns the
        /// update is limited to.
        /// </summary>
        public void UpdateProperty(GUIA_GSS_GuiaSolicitacaoSADT guia, params string[] properties) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                _manager.UpdateProperty(guia, properties);
            }
        }
        public List<GUIA_GSS_GuiaSolicitacaoSADT> GetServerSideWindowsForms(PagingParameters paginacao) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                return _manager.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The include expressions travel with the condition, so the related collections they name
        /// come back with the guide. The clone below relies on this to get the procedures it
        /// copies.
        /// </summary>
        public virtual GUIA_GSS_GuiaSolicitacaoSADT FindWithRelationship(Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT, bool>> expressaoCondicao, params Expression<Func<GUIA_GSS_GuiaSolicitacaoSADT, object>>[] expressaoInclude) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                return _manager.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Builds a new billing guide from this request, copying its header fields and its authorized
        /// procedures and totalling them. The request is then marked "SIM" for export and saved.
        /// The new guide is inserted before the request is updated, so if the update fails the
        /// billing guide already exists. The provider guide number is returned, and a null number
        /// there throws.
        /// </summary>
        public string ExportarFaturamento(GUIA_GSS_GuiaSolicitacaoSADT _guia, string tipoDocumentoContratadoExec) {
            // The billing guide is built in memory only; its number, plan, beneficiary and
            // requester fields are copied straight from the request.
            GUIA_GSD_GuiaSADT _guiaSADT = new GUIA_GSD_GuiaSADT();
            _guiaSADT.iControlePRT = _guia.iControlePRT;
            _guiaSADT.sRegistroANS = _guia.sCodFontePagadora;
            // The emission date is the moment of export, not the request date.
            _guiaSADT.dDataEmissaoGuia = DateTime.Now;
            _guiaSADT.sNumeroGuiaPrestador = _guia.sNumeroGuiaPrestador;
            _guiaSADT.sNumeroGuiaPrincipal = _guia.sNumeroGuiaPrincipal;
            _guiaSADT.sSenhaAutorizacao = _guia.sSenhaAutorizacao;

            //Se preenchido Senha Autorizacao a Data Autorizacao recebe a Data Hora Solicitação
            if (!String.IsNullOrEmpty(_guiaSADT.sSenhaAutorizacao)) {
                _guiaSADT.dDataAutorizacao = _guia.dDataHoraSolicitacao;
            }

            _guiaSADT.dDataValidadeSenha = _guia.dValidadeSenha;
            _guiaSADT.sNumeroGuiaOperadora = _guia.sNumeroGuiaOperadora;
            _guiaSADT.sNumeroCarteira = _guia.sNumeroCarteira;
            _guiaSADT.sNomePlano = _guia.sNomePlano;
            _guiaSADT.dValidadeCarteira = _guia.dValidadeCarteira;
            _guiaSADT.sNomeBeneficiario = _guia.sNomeBeneficiario;
            _guiaSADT.sNumeroCNS = _guia.sNumeroCNS;
            _guiaSADT.sTipoDocumentoSol = _guia.sTipoDocumentoSol;
            _guiaSADT.sNumeroDocumentoSol = _guia.sNumeroDocumentoSol;
            _guiaSADT.sNomeContratadoSol = _guia.sNomeContratadoSol;
            _guiaSADT.sCodigoCNESSol = _guia.sCodigoCNESSol;
            _guiaSADT.sNomeProfissionalSol = _guia.sNomeProfissionalSol;
            _guiaSADT.sNomeProfissionalSol = _guia.sNomeProfissionalSol;
            _guiaSADT.sSiglaConselhoSol = _guia.sSiglaConselhoProfSol;
            _guiaSADT.sNumeroConselhoSol = _guia.sNumeroConselhoProfSol;
            _guiaSADT.sUFConselhoSiglaSol = _guia.sUFConselhoSiglaProfSol;
            _guiaSADT.sCodigoCBOSSol = _guia.sCodigoCBOSProfSol;
            _guiaSADT.sCodigoTipoLogradouroSol = _guia.sCodigoTipoLogradouroSol;
            _guiaSADT.sLogradouroSol = _guia.sLogradouroSol;
            _guiaSADT.sComplementoSol = _guia.sComplementoSol;
            _guiaSADT.sNumeroSol = _guia.sNumeroSol;
            _guiaSADT.sMunicipioSol = _guia.sMunicipioSol;
            _guiaSADT.sUFSol = _guia.sUFSol;
            _guiaSADT.sCEPSol = _guia.sCEPSol;
            _guiaSADT.sCodigoIBGESol = _guia.sCodigoIBGESol;
            // Attendance type and exit type come from the request's com_ fields.
            // ClonarGuiaSolicitacaoProcedimentos clears these, so a clone exported before they are
            // refilled carries null for both.
            _guiaSADT.sCodigoTipoAtendimento = _guia.com_sCodigoTipoAtendimento;
            _guiaSADT.sCodigoTipoSaida = _guia.com_sCodigoTipoSaida;
            _guiaSADT.sCodigoDiagnostico = _guia.sCodigoDiagnostico;
            _guiaSADT.sCodigoTabelasDiagnostico = _guia.sNomeTabelaDiagnostico;
            _guiaSADT.sDescricaoDiagnostico = _guia.sDescricaoDiagnostico;

            //Caráter Exportar para Faturamento Indica o caráter do atendimento da guia.
            _guiaSADT.sCodigoCaraterAtendimento = _guia.sCodigoCaraterSolicitacao;

            // Buscar os procedimentos para vincular a guia de faturamento
            decimal _cvalortotalservico = 0;

            //Exportar para o Faturamento a matriz de resolução
            foreach (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos proc in _guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos) {
                if (Convert.ToInt32(proc.iQtdAutorizada) <= 0)
                    continue;

                GUIA_GSPC_GuiaSADT_Procedimentos _procedimento = new GUIA_GSPC_GuiaSADT_Procedimentos();
                // A missing percentage, unit value or total becomes 0 rather than null on the
                // billing line.
                _procedimento.cPercentualRedAcresc = Convert.ToDecimal((proc.com_cPercentualRedAcresc == null ? 0 : proc.com_cPercentualRedAcresc));
                // The authorized quantity is billed, not the requested one; a procedure without an
                // authorized quantity is not exported.
                _procedimento.cQuantidade = Convert.ToInt32((proc.iQtdAutorizada == null ? 0 : proc.iQtdAutorizada));
                _procedimento.cValorTotal = Convert.ToDecimal((proc.com_cValorTotal == null ? 0 : proc.com_cValorTotal));
                _procedimento.cValorUnitario = Convert.ToDecimal((proc.com_cValorUnitario == null ? 0 : proc.com_cValorUnitario));
                // A procedure without a date is stamped with the export time.
                _procedimento.dDataProcedimento = Convert.ToDateTime((proc.com_dDataProcedimento == null ? DateTime.Now : proc.com_dDataProcedimento));
                _procedimento.sCodigoProcedimento = proc.sCodigoProcedimento;
                _procedimento.sCodigoTabela = proc.sCodigoTabela;
                _procedimento.sCodigoTecnicaUtilizada = proc.com_sCodigoTecnicaUtilizada;
                _procedimento.sCodigoViaAcesso = proc.com_sCodigoViaAcesso;
                _procedimento.sDescricaoProcedimento = proc.sDescricaoProcedimento;
                _procedimento.dHoraFinalProcedimento = proc.com_dHoraFinalProcedimento;
                _procedimento.dHoraInicioProcedimento = proc.com_dHoraInicioProcedimento;

                // The service total adds up each line's copied total, not unit value times
                // quantity. For example, lines with totals 50.00 and 30.00 give 80.00, and a null
                // total adds 0.
                _cvalortotalservico = _cvalortotalservico + _procedimento.cValorTotal.GetValueOrDefault();
                 _guiaSADT.GUIA_GSPC_GuiaSADT_Procedimentos.Add(_procedimento);
            }
            // If every procedure is skipped, the guide has no procedures and both totals stay 0.
            // The general total is always set equal to the service total, and no other charges are
            // added.
            _guiaSADT.cValorTotal_Servicos = _cvalortotalservico;
            _guiaSADT.cValorTotal_Geral = _cvalortotalservico;
            BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Insert(_guiaSADT);
            _guia.sExportarFat = "SIM";

            BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().Update(_guia);
            return _guiaSADT.sNumeroGuiaPrestador.ToString();
        }

        public List<GUIA_GSS_GuiaSolicitacaoSADT> List(DateTime dataInicial, DateTime dataFinal, string situacao, string complemento, string faturado, int iControlePRT) {
            using (var _manager = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                return _manager.List(dataInicial, dataFinal, situacao, complemento, faturado, iControlePRT);
            }
        }

        /// <summary>
        /// Método para dupliar a guia e seus procedimentos. 
        /// O método irá clonar a guia e zerar todas as informações de resposta por processo solicitado.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT ClonarGuiaSolicitacaoProcedimentos(int idGuia) {
            // The JSON round trip yields an object graph detached from the loaded one, so the
            // changes below don't touch the stored guide. ReferenceLoopHandling.Ignore drops
            // references back into an object already being written, which would otherwise make
            // serialization fail. Indented formatting has no effect on the result.
            JsonSerializerSettings serializerSettings = new JsonSerializerSettings { Formatting = Formatting.Indented, ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
            GUIA_GSS_GuiaSolicitacaoSADT entity = JsonConvert.DeserializeObject<GUIA_GSS_GuiaSolicitacaoSADT>(JsonConvert.SerializeObject(FindWithRelationship(t => t.iControleGSS == idGuia, t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos), serializerSettings), serializerSettings);
            // ToList copies the list but not its items, so these edits reach the procedures held
            // by entity.
            entity.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList().ForEach(proc => {
                // Keys and authorized quantities are cleared, and each requested quantity becomes
                // 1 whatever it was before. The copy therefore asks again for one of each
                // procedure, as pending.
                proc.iControleGSSPC = 0;
                proc.iQtdAutorizada = null;
                proc.iQuantidadeSolicitada = 1;
                proc.iStatusSolicitacaoProc = (int)StatusSolicitacaoProcedimento.Pendente;
                proc.com_sCodigoTecnicaUtilizada = null;
                proc.com_sCodigoViaAcesso = null;
                proc.com_dHoraFinalProcedimento = null;
                proc.com_dHoraInicioProcedimento = null;
                proc.com_cValorTotal = null;
                proc.com_cPercentualRedAcresc = null;
                proc.com_cValorUnitario = null;
                // Denial reasons are replaced with new empty lists rather than cleared in place,
                // both on each procedure and on the guide below.
                proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa = new List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa>();

            });
            entity.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa = new List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa>();
            // The guide key goes to 0, and the authorization, export, complement and
            // billing-number state is reset. Nothing is saved here, so the caller must insert the
            // returned copy.
            entity.iControleGSS = 0;
            entity.dValidadeSenha = null;
            entity.dDataHoraSolicitacao = DateTime.Now;
            entity.sStatusSolicitacao = StatusSolicitacaoProcedimento.Pendente.ToString();
            entity.sSenhaAutorizacao = null;
            entity.sNumeroGuiaPrestador = "";
            entity.sExportarFat = "NÃO";
            entity.sComplementado = "NÃO";
            entity.sNumeroGuiaFaturamento = null;
            entity.com_sCodigoTipoAtendimento = null;
            entity.com_sCodigoTipoSaida = null;

            return entity;
        }

        /// <summary>
        /// Rewrites flags stored as the text "true" to "SIM" and any other value to "NÃO", saving
        /// each guide through one manager shared by the whole loop. The match is exact and
        /// case-sensitive, so "True" becomes "NÃO", a null flag throws, and a second run turns
        /// "SIM" into "NÃO". Guides updated before a failure stay updated. The ref list itself is
        /// never reassigned; only its elements change.
        /// </summary>
        public void MigraDadosAntigos(ref List<GUIA_GSS_GuiaSolicitacaoSADT> lstguias) {
            using (BMGuiaSolicitacaoSADT_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                foreach (GUIA_GSS_GuiaSolicitacaoSADT guiaAux in lstguias) {

                    guiaAux.sExportarFat = guiaAux.sExportarFat.Equals("true") ? "SIM" : "NÃO";
                    guiaAux.sComplementado = guiaAux.sComplementado.Equals("true") ? "SIM" : "NÃO";

                    bm.Update(guiaAux);
                }


            }
        }

        /// <summary>
        /// The card-number lookup and the shape of the BeneficiarioBind result both come from the
        /// manager.
        /// </summary>
        public BeneficiarioBind BuscarBeneficiario(String _sNumCarteira) {
            using (BMGuiaSolicitacaoSADT_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_TISS_2_02_03()) {
                return bm.BuscarBeneficiario(_sNumCarteira);
            }
        }
    }
}
