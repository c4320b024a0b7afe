/*
 * Fills the consultation guide form's lookup controls and prepares a new guide record with
 * defaults from the logged-in provider and the current operator. LoadDMsAsync binds each lookup,
 * some from RI._RI domain classes and some from fixed code and description lists built inline.
 * PopularValoresNovaGuia makes sure bsGuiaConsulta has a current record, writes the provider
 * fields into it, then calls ProcedimentoDefaultGARVIMEX, which depends on that record existing
 * and applies the first entry of lstProcedimentos. Each method runs its body through
 * ExecuteWithTryCatch.
 */
using DevExpress.XtraEditors;
using System.Linq;
using Business.BusinessProcess;
using System;
using System.Collections.Generic;
using Dominio.Models;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;
using APCONTA_.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using DominioTISS = FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaConsultaForm_TISS_3_01_00 : MasterFormManterEntity
    {
        private void LoadDMsAsync()
        {
            // The bindings run in order inside one lambda, so if any call throws, the assignments
            // after it are not reached.
            ExecuteWithTryCatch(() =>
            {
                TSW_Profissionais.DataSource = RI._RI.GetListaProfissionaisConvertidosTISS();
                DM_IndicacaoAcidente.DataSource = RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.IndicadorAcidente>();
                DM_AtendimentoRN.DataSource = RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.SimNao>();
                DM_ConselhoProfissional.DataSource = RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional>();
                DM_CBOS.DataSource = RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.Cbos>();
                DM_UF.DataSource = RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF>();
                DM_TipoConsulta.DataSource = RI._RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_00.Dominios.TipoConsulta>();
                DM_Procedimentos.DataSource = RI._Globais.GetProcedimentosCompleta();

                // These codes are two-digit strings, "01" to "05", passed as a List<object> for
                // ConvertToDominioTISSClassBy to convert.
                dm_regimeAtendimento.DataSource = RI._RI.ConvertToDominioTISSClassBy(new List<object>
                {
                    new DominioTISS{Codigo = "01",Descricao = "Ambulatorial" },
                    new DominioTISS{Codigo = "02",Descricao = "Domiciliar" },
                    new DominioTISS{Codigo = "03",Descricao = "Internação" },
                    new DominioTISS{Codigo = "04",Descricao = "Pronto Socorro" },
                    new DominioTISS{Codigo = "05",Descricao = "Telessaúde" }
                });

                dm_saudeOcupacional.DataSource = RI._RI.ConvertToDominioTISSClassBy(new List<object>
                {
                    new DominioTISS{Codigo = "01",Descricao = "Admissional" },
                    new DominioTISS{Codigo = "02",Descricao = "Demissional" },
                    new DominioTISS{Codigo = "03",Descricao = "Periódico" },
                    new DominioTISS{Codigo = "04",Descricao = "Retorno ao trabalho" },
                    new DominioTISS{Codigo = "05",Descricao = "Mudança de função" },
                    new DominioTISS{Codigo = "06",Descricao = "Promoção à saúde" }
                });

                dm_cobEsp.DataSource = RI._RI.ConvertToDominioTISSClassBy(new List<object>
                {
                    new DominioTISS{Codigo = "01",Descricao = "Gestante" },
                    new DominioTISS{Codigo = "02",Descricao = "Pré - operatório" },
                    new DominioTISS{Codigo = "03",Descricao = "Pós - operatório" }
                });
            });
        }

        private void PopularValoresNovaGuia()
        {
            ExecuteWithTryCatch(() =>
            {
                // Current is null when the binding source holds no record; AddNew creates one so
                // the casts below have a target.
                if (bsGuiaConsulta.Current == null)
                {
                    bsGuiaConsulta.AddNew();
                }

                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sCodigoCNESContratadoExec = !string.IsNullOrEmpty(RI._Globais.PrestadorLogado.sCodigoCNES) ? RI._Globais.PrestadorLogado.sCodigoCNES : string.Empty;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sNomeContratadoExe = RI._Globais.PrestadorLogado.sNomeContratado;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sTipoDocumentoContratadoExec = RI._Globais.PrestadorLogado.sTipoDocumento;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sNumeroDocumentoContratadoExec = RI._Globais.PrestadorLogado.sNumeroDocumento;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sNumeroGuiaPrestador = "";
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sRegistroANS = RI._Globais.OperadoraAtual.sCodFontePagadora;
                (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).dDataAtendimento = System.DateTime.Now;

                // This must run after the record exists, since it writes into the same current
                // record and also fills the description and value text boxes.
                ProcedimentoDefaultGARVIMEX();

                // Makes the bound controls re-read the values that were written straight onto the
                // current object above.
                bsGuiaConsulta.CurrencyManager.Refresh();
            });
        }

        private void ProcedimentoDefaultGARVIMEX()
        {
            ExecuteWithTryCatch(() =>
            {
                // With an empty list nothing is changed, so the procedure fields and text boxes
                // keep whatever they held.
                if (lstProcedimentos.Count() > 0)
                {
                    (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sCodigoProcedimento = lstProcedimentos[0].Codigo;
                    (bsGuiaConsulta.Current as GUIA_GCS_GuiaConsulta_TISS_3_02_00).sCodigoTabelaProcedimento = lstProcedimentos[0].Tabela;

                    txtDescricaoProcedimento.Text = lstProcedimentos[0].Descricao;

                    // All procedures are loaded and then filtered in memory by the first entry's
                    // code and the logged-in provider's iControlePRT; only the first match is
                    // used.
                    var ProcedimentoSelecionado = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00>().List().Where(t => t.sCodigoProcedimento == lstProcedimentos[0].Codigo && t.iControlePRT == RI._Globais.PrestadorLogado.iControlePRT).FirstOrDefault();

                    if (ProcedimentoSelecionado != null)
                    {
                        // A missing record or a null value leaves txtValorProcedimento unchanged.
                        if (ProcedimentoSelecionado.nValor != null)
                        {
                            // Always shows two decimals, e.g. 150.5 becomes "150.50"; the decimal
                            // separator follows the current culture.
                            string tmpValor = string.Format("{0:0.00}", ProcedimentoSelecionado.nValor);
                            txtValorProcedimento.Text = tmpValor;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created items and is disposed only on an explicit
            // dispose, while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
