/*
 * Saves the hospitalization summary guide being edited in the form, but only after a chain of
 * checks, each of which can stop the save with a warning. The checks run in this order: the
 * provider guide number must not be used by another guide, the principal diagnosis must be present
 * when secondary ones are, the form and grid validations must pass, a death exit reason needs
 * death rows, and all declarations must be complete. Before saving, the guide is filled from the
 * editors, the logged provider and the current payer, and its child lists are normalized. Birth
 * and death declarations are merged into one list on the guide.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.Entity;
using System.Collections;
using Dominio.Models;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Business;
using APCONTA_.Utils;
using Dominio.Utils;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Linq.Expressions;
using Business.BusinessProcess;
using DevExpress.XtraGrid;
using FENTETIA;
using APCONTA_.Utils.RI;
using APCONTA_.Utils.Enuns;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaResumoInternacaoForm_TISS_3_01_00 : MasterFormManterEntity
    {
        private void GravarGuia(object sender, ItemClickEventArgs e)
        {
            GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 _guia = this.bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00;

            //Consulta número guia prestador
            if (_guia.sNumeroGuiaPrestador.IsValid())
            {
                // Looks for another guide with the same provider guide number, ANS registry and
                // logged provider; excluding the guide's own iControleGRI lets an existing guide
                // be saved again without matching itself.
                var result = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().FindBy(s => s.sNumeroGuiaPrestador == _guia.sNumeroGuiaPrestador
                    && s.sRegistroANS == _guia.sRegistroANS && s.iControlePRT == _Globais.PrestadorLogado.iControlePRT && s.iControleGRI != _guia.iControleGRI);
                // Any match stops the save, and nothing below runs.
                if (result != null)
                {
                    XtraMessageBox.Show("Número Guia Prestador já utilizado em outra guia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }            

            #region RemoveFocusedRows
            _RI.RemoveFocused(grvProcedimentoEquipe, gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl, gUIA_GRIOB_GuiaResumoInternacao_ObitoGridControl,
                gUIA_GRIN_GuiaResumoInternacao_NascimentoGridControl, gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl);
            #endregion RemoveFocusedRows

            #region Regras de validações do Diagnóstico Principal

            // The three secondary diagnosis texts are joined, so if any one of them is filled
            // while the principal is empty, a critical not-blank rule is put on the principal and
            // Validate below fails.
            if (!string.IsNullOrEmpty(gluCID02.Text + gluCID03.Text + gluCID4.Text) && string.IsNullOrEmpty(gluCIDPrin.Text))
            {
                vpGuiaResumoInternacao.SetValidationRule(gluCIDPrin, new ConditionValidationRule()
                {
                    ErrorType = ErrorType.Critical,
                    ErrorText = "Campo obrigatório",
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank
                });
            }
            else
            {
                // Clearing both the shown error and the rule matters because a rule set on an
                // earlier save attempt would otherwise still block this one.
                vpGuiaResumoInternacao.RemoveControlError(gluCIDPrin);
                vpGuiaResumoInternacao.SetValidationRule(gluCIDPrin, null);
            }
            #endregion Regras de validações do Diagnóstico Principal
            if (vpGuiaResumoInternacao.Validate())
            {
                // When this returns false, the handler ends without a message and without saving.
                if (ValidateAllGrids())
                {
                    EndEdit();

                    var guiaResumoInternacao = this.bsGuiaResumoInternacao.Current as GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00;

                    // These values overwrite what the guide held: the billing dates come from the
                    // date editors, and the provider and ANS registry come from the logged
                    // provider and the current payer.
                    guiaResumoInternacao.dDataInicioFaturamento = dDataInicioFaturamento.DateTime;
                    guiaResumoInternacao.dDataFinalFaturamento = dDataFimFaturamento.DateTime;
                    guiaResumoInternacao.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                    guiaResumoInternacao.sRegistroANS = _Globais.OperadoraAtual.sCodFontePagadora;
                    // The lists are taken through "as", so a binding source list of any other type
                    // leaves the property null and the loop over it below is skipped.
                    guiaResumoInternacao.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 = this.bsGuiaResumoInternacao_OutrasDespesas.List as IList<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00>;
                    guiaResumoInternacao.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 = this.bsGuiaResumoInternacao_Procedimentos.List as IList<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00>;


                    if (guiaResumoInternacao.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 != null)
                    {
                        foreach (var guiaResumoInternacaoProcedimento in guiaResumoInternacao.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)
                        {
                            // Empty hour strings are stored as null rather than as "".
                            if (guiaResumoInternacaoProcedimento.sHoraInicioProcedimento == "")
                            {
                                guiaResumoInternacaoProcedimento.sHoraInicioProcedimento = null;
                            }

                            if (guiaResumoInternacaoProcedimento.sHoraFinalProcedimento == "")
                            {
                                guiaResumoInternacaoProcedimento.sHoraFinalProcedimento = null;
                            }                            

                            if (guiaResumoInternacaoProcedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 != null)
                            {
                                foreach(var guiaResumoInternacaoProcedimentoEquipe in guiaResumoInternacaoProcedimento.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00)
                                {
                                    // A negative team row key is reset to 0 before saving; keys of
                                    // 0 or more are kept as they are.
                                    if (guiaResumoInternacaoProcedimentoEquipe.iControleGRIPE < 0)
                                    {
                                        guiaResumoInternacaoProcedimentoEquipe.iControleGRIPE = 0;
                                    }
                                }
                            }

                        }
                    }


                    if (guiaResumoInternacao.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 != null)
                    {
                        foreach (var guiaResumoInternacaoOutrasDespesas in guiaResumoInternacao.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00)
                        {
                            // Numbers each expense by its position in the list, starting at 1; for
                            // example, three expenses get 1, 2 and 3 in grid order.
                            guiaResumoInternacaoOutrasDespesas.iSequencialItem = guiaResumoInternacao.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.ToList().IndexOf(guiaResumoInternacaoOutrasDespesas) + 1;

                            if (guiaResumoInternacaoOutrasDespesas.sHoraInicio == "")
                            {
                                guiaResumoInternacaoOutrasDespesas.sHoraInicio = null;
                            }

                            if (guiaResumoInternacaoOutrasDespesas.sHoraFinal == "")
                            {
                                guiaResumoInternacaoOutrasDespesas.sHoraFinal = null;
                            }
                        }
                    }

                    #region Montagem da Lista de Declarações(Nascidos vivos e Óbitos)

                    // Births and deaths use the same declaration type; each list is copied with
                    // ToList, or is null when its binding source list has another type.
                    var listaDeclaracoes = this.bsGuiaResumoInternacao_Nascimento.List is IList<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> ? (this.bsGuiaResumoInternacao_Nascimento.List as IList<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00>).ToList() : null;
                    var listaObitos = this.bsGuiaResumoInternacao_Obitos.List is IList<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> ? (this.bsGuiaResumoInternacao_Obitos.List as IList<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00>).ToList() : null;

                    // Deaths are appended after births; if there were no births list but there are
                    // deaths, a new list holds only the deaths.
                    if (listaObitos != null && listaObitos.Count > 0)
                    {
                        if (listaDeclaracoes == null)
                        {
                            listaDeclaracoes = new List<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00>();
                        }

                        listaDeclaracoes.AddRange(listaObitos);
                    }
                    // Starts as true so that a guide with no declarations passes straight to the
                    // save; the string is filled by ValidaListaDeclaracoes through ref and later
                    // picks the tab to show.
                    var retorno = true;
                    var isExisteCampoObrigatorioVazioLayoutDeclaracaoAba = string.Empty;

                    //Motivo de saída óbito, mas não possui itens no grid de óbito
                    if (_Globais.ListaCodigosObito.Contains(guiaResumoInternacao.sCodigoMotivoSaida) && gridViewDeclaracaoObito.DataRowCount == 0)
                    {
                        // The check counts rows in the death grid view, not in the merged list,
                        // and blocks the save when the exit reason is one of the global death
                        // codes.
                        XtraMessageBox.Show("Para motivos de saída do tipo \"Óbito\" é necessário que informe o número da declaração de óbito", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if(listaDeclaracoes != null && listaDeclaracoes.Count > 0)
                    {
                        // Validates births and deaths together, in the merged order.
                        retorno = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaResumoInternacao_TISS_3_01_00>().ValidaListaDeclaracoes(listaDeclaracoes, ref isExisteCampoObrigatorioVazioLayoutDeclaracaoAba);
                    }

                    #endregion Montagem da Lista de Declarações(Nascidos vivos e Óbitos)

                    if (retorno)
                    {
                        // When both lists were absent this assigns null.
                        guiaResumoInternacao.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 = listaDeclaracoes;

                        // Set just before the inherited save handler runs.
                        bindingSourceMestre = guiaResumoInternacao;

                        base.btnGravar_ItemClick(sender, e);
                        // After the save call, the tab pages are reset and the form switches to
                        // its search state.
                        SetDefaultsTabPages();
                        DefinirItensVisualizacao(APCONTA_.Utils.Enuns.DefineItensHabilitados.PESQUISAR);
                    }
                    else
                    {
                        // The value "OBITO" from validation opens tab 1, and any other value opens
                        // tab 0.
                        if (isExisteCampoObrigatorioVazioLayoutDeclaracaoAba.Equals("OBITO"))
                        {
                            tabbedControlGroup_Abas.SelectedTabPageIndex = 1;
                        }
                        else
                        {
                            tabbedControlGroup_Abas.SelectedTabPageIndex = 0;
                        }                        

                        XtraMessageBox.Show("Existe(m) declaração(ões) com valores incompletos, verifique nas abas de declarações se todos os campos foram preenchidos.", 
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
            else
            {
                // The form's rules failed; the general warning is shown first.
                XtraMessageBox.Show(_RI.Mensagem("MSG02"), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                foreach (Control item in vpGuiaResumoInternacao.GetInvalidControls())
                {
                    // If the exit reason editor is among the invalid controls, tab 2 is opened;
                    // the loop stops at the first match.
                    if (item.Name.Equals("lueCodMotivoSaida"))
                    {
                        tabbedControlGroup_Abas.SelectedTabPageIndex = 2;
                        break;
                    }
                }
            }
        }
    }
}
