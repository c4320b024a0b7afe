/*
 * Turns guide procedure records into the TISS 2.02.03 web-service types.
 * CT_procedimentoRealizadoEquipeProcedimentos_lista walks a dynamic list and builds one
 * ct_procedimentoRealizadoEquipeProcedimentos per entry. It reads each source field by property
 * name through reflection, so the entries need not share a compile-time type. For the code,
 * description and table part it calls CT_tabela, and it delegates the team list to
 * CT_identificacaoEquipeMembroEquipe_lista. Each optional value is copied together with its
 * matching *Specified flag, so only fields that actually hold a value are marked for output.
 */
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Dominio;
using Dominio.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WS_TISSV2_02_03;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// _Procedimentos is dynamic and must expose Count and an integer indexer. Each entry must
        /// carry the property names read below, or GetProperty returns null and the call throws
        /// NullReferenceException.
        /// </summary>
        ct_procedimentoRealizadoEquipeProcedimentos[] CT_procedimentoRealizadoEquipeProcedimentos_lista(object _Guia, dynamic _Procedimentos)
        {
            object procedimento;

            ct_procedimentoRealizadoEquipeProcedimentos[] CT_procedimentoRealizadoEquipeProcedimentos = null;

            try
            {
                // For an empty list the array is never allocated and the loop does not run, so the
                // method returns null rather than an empty array.
                if (_Procedimentos.Count > 0)
                {
                    CT_procedimentoRealizadoEquipeProcedimentos = new ct_procedimentoRealizadoEquipeProcedimentos[_Procedimentos.Count];
                }

                for (int i = 0; i < _Procedimentos.Count; i++)
                {
                    procedimento = _Procedimentos[i];

                    CT_procedimentoRealizadoEquipeProcedimentos[i] = new ct_procedimentoRealizadoEquipeProcedimentos();
                    // The procedure date is mandatory here: its value is turned into text and
                    // parsed with Convert.ToDateTime under the current culture. A null value
                    // throws, and so does text that does not parse.
                    CT_procedimentoRealizadoEquipeProcedimentos[i].data = Convert.ToDateTime(procedimento.GetType().GetProperty("dDataProcedimento").GetValue(procedimento, null).ToString());

                    // The start time is copied only when the property is neither null nor empty
                    // text. Setting horaInicioSpecified is what marks the field as present;
                    // otherwise the flag is left untouched.
                    if (procedimento.GetType().GetProperty("dHoraInicioProcedimento").GetValue(procedimento, null) != null && !string.IsNullOrEmpty(procedimento.GetType().GetProperty("dHoraInicioProcedimento").GetValue(procedimento, null).ToString()))
                    {
                        CT_procedimentoRealizadoEquipeProcedimentos[i].horaInicio = Convert.ToDateTime(procedimento.GetType().GetProperty("dHoraInicioProcedimento").GetValue(procedimento, null));
                        CT_procedimentoRealizadoEquipeProcedimentos[i].horaInicioSpecified = true;
                    }

                    // The end time follows the same rule as the start time and sets
                    // horaFimSpecified in the same way.
                    if (procedimento.GetType().GetProperty("dHoraFinalProcedimento").GetValue(procedimento, null) != null && !string.IsNullOrEmpty(procedimento.GetType().GetProperty("dHoraFinalProcedimento").GetValue(procedimento, null).ToString()))
                    {
                        CT_procedimentoRealizadoEquipeProcedimentos[i].horaFim = Convert.ToDateTime(procedimento.GetType().GetProperty("dHoraFinalProcedimento").GetValue(procedimento, null));
                        CT_procedimentoRealizadoEquipeProcedimentos[i].horaFimSpecified = true;
                    }

                    // CT_tabela fills in the code, a description cut to 60 characters, and the
                    // table type for this same entry.
                    CT_procedimentoRealizadoEquipeProcedimentos[i].procedimento = CT_tabela(procedimento);

                    // The quantity is required and parsed with decimal.Parse under the current
                    // culture. For example, a value of 2 becomes 2m, while a null value or
                    // non-numeric text throws.
                    CT_procedimentoRealizadoEquipeProcedimentos[i].quantidadeRealizada = decimal.Parse(procedimento.GetType().GetProperty("cQuantidade").GetValue(procedimento, null).ToString());

                    // The access route is parsed into st_viaDeAcesso by Enum.Parse, which accepts
                    // either a member name or a numeric string. Empty text clears
                    // viaAcessoSpecified, and a null value leaves the field and its flag
                    // untouched.
                    if (procedimento.GetType().GetProperty("sCodigoViaAcesso").GetValue(procedimento, null) != null)
                    {
                        if (!string.IsNullOrEmpty(procedimento.GetType().GetProperty("sCodigoViaAcesso").GetValue(procedimento, null).ToString()))
                        {
                            object viaAcesso = Enum.Parse(typeof(st_viaDeAcesso), procedimento.GetType().GetProperty("sCodigoViaAcesso").GetValue(procedimento, null).ToString());
                            CT_procedimentoRealizadoEquipeProcedimentos[i].viaAcesso = (st_viaDeAcesso)viaAcesso;
                            CT_procedimentoRealizadoEquipeProcedimentos[i].viaAcessoSpecified = true;
                        }
                        else
                        {
                            CT_procedimentoRealizadoEquipeProcedimentos[i].viaAcessoSpecified = false;
                        }
                    }

                    // The technique uses the same three cases as the access route, mapped to
                    // st_tecnicaUtilizada and tecnicaUtilizadaSpecified.
                    if (procedimento.GetType().GetProperty("sCodigoTecnicaUtilizada").GetValue(procedimento, null) != null)
                    {
                        if (!string.IsNullOrEmpty(procedimento.GetType().GetProperty("sCodigoTecnicaUtilizada").GetValue(procedimento, null).ToString()))
                        {
                            object tecnicaUtilizada = Enum.Parse(typeof(st_tecnicaUtilizada), procedimento.GetType().GetProperty("sCodigoTecnicaUtilizada").GetValue(procedimento, null).ToString());
                            CT_procedimentoRealizadoEquipeProcedimentos[i].tecnicaUtilizada = (st_tecnicaUtilizada)tecnicaUtilizada;
                            CT_procedimentoRealizadoEquipeProcedimentos[i].tecnicaUtilizadaSpecified = true;
                        }
                        else
                        {
                            CT_procedimentoRealizadoEquipeProcedimentos[i].tecnicaUtilizadaSpecified = false;
                        }
                    }

                    // The reduction or increase percentage is copied only when its text passes
                    // Validar.NumeroEstaValido. Convert.ToDecimal then parses it under the current
                    // culture.
                    if (procedimento.GetType().GetProperty("cPercentualRedAcresc").GetValue(procedimento, null) != null && Validar.NumeroEstaValido(procedimento.GetType().GetProperty("cPercentualRedAcresc").GetValue(procedimento, null).ToString()))
                    {
                        CT_procedimentoRealizadoEquipeProcedimentos[i].reducaoAcrescimo = Convert.ToDecimal(procedimento.GetType().GetProperty("cPercentualRedAcresc").GetValue(procedimento, null).ToString());
                        CT_procedimentoRealizadoEquipeProcedimentos[i].reducaoAcrescimoSpecified = true;
                    }

                    // The unit value is filtered by Validar.NumeroEstaValido in the same way as
                    // the percentage.
                    if (procedimento.GetType().GetProperty("cValorUnitario").GetValue(procedimento, null) != null && Validar.NumeroEstaValido(procedimento.GetType().GetProperty("cValorUnitario").GetValue(procedimento, null).ToString()))
                    {
                        CT_procedimentoRealizadoEquipeProcedimentos[i].valor = Convert.ToDecimal(procedimento.GetType().GetProperty("cValorUnitario").GetValue(procedimento, null).ToString());
                        CT_procedimentoRealizadoEquipeProcedimentos[i].valorSpecified = true;
                    }

                    // The total value is filtered by Validar.NumeroEstaValido in the same way as
                    // the percentage.
                    if (procedimento.GetType().GetProperty("cValorTotal").GetValue(procedimento, null) != null && Validar.NumeroEstaValido(procedimento.GetType().GetProperty("cValorTotal").GetValue(procedimento, null).ToString()))
                    {
                        CT_procedimentoRealizadoEquipeProcedimentos[i].valorTotal = Convert.ToDecimal(procedimento.GetType().GetProperty("cValorTotal").GetValue(procedimento, null).ToString());
                        CT_procedimentoRealizadoEquipeProcedimentos[i].valorTotalSpecified = true;
                    }

                    // The guide kind is chosen by whether the runtime type has a property named
                    // GUIA_GSPE_GuiaSADT_ProcedimentosEquipe. If it does, the entry is treated as
                    // a SADT procedure; otherwise it is cast to a hospitalisation summary
                    // procedure.
                    if (procedimento.GetType().GetProperties().Where(t => t.Name.Equals("GUIA_GSPE_GuiaSADT_ProcedimentosEquipe")).FirstOrDefault() != null)
                    {
                        // When the team collection is null, null is passed on instead of an empty
                        // list, and CT_identificacaoEquipeMembroEquipe_lista decides what that
                        // yields.
                        List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> equipe = (procedimento as GUIA_GSPC_GuiaSADT_Procedimentos).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe != null
                        ? (procedimento as GUIA_GSPC_GuiaSADT_Procedimentos).GUIA_GSPE_GuiaSADT_ProcedimentosEquipe.ToList() : null;
                        CT_procedimentoRealizadoEquipeProcedimentos[i].equipe = CT_identificacaoEquipeMembroEquipe_lista(equipe);
                    }
                    else
                    {
                        // An entry of neither known type makes the `as` cast produce null, and the
                        // member access then throws NullReferenceException.
                        List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> equipe = (procedimento as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe != null
                        ? (procedimento as GUIA_GRIP_GuiaResumoInternacao_Procedimentos).GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe.ToList() : null;
                        CT_procedimentoRealizadoEquipeProcedimentos[i].equipe = CT_identificacaoEquipeMembroEquipe_lista(equipe);
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Every exception raised inside the loop is rethrown, so the caller gets either a
            // fully built array, null for an empty list, or an exception.
            return CT_procedimentoRealizadoEquipeProcedimentos;
        }

        /// <summary>
        /// Builds a ct_tabela from one procedure record. Odontology "other expense" records are
        /// read from the sCodigoOutraDespesa, sDescricaoOutraDespesa and sTipoTabelaOutraDespesa
        /// properties, and every other record type from the procedure-named properties.
        /// </summary>
        public ct_tabela CT_tabela(object _Procedimento)
        {
            ct_tabela CT_tabela = new ct_tabela();
            try
            {
                // This is an exact type comparison, so only objects whose runtime type is exactly
                // GUIA_GOOD_GuiaOdontologia_OutrasDespesas take the other-expense path; a derived
                // type would not.
                bool isOutraDespesa = _Procedimento.GetType() == typeof(GUIA_GOOD_GuiaOdontologia_OutrasDespesas);

                // The code is required: if the chosen property is null, ToString throws
                // NullReferenceException.
                CT_tabela.codigo = isOutraDespesa ?
                    _Procedimento.GetType().GetProperty("sCodigoOutraDespesa").GetValue(_Procedimento, null).ToString()
                    : _Procedimento.GetType().GetProperty("sCodigoProcedimento").GetValue(_Procedimento, null).ToString();

                if (isOutraDespesa)
                {
                    // The description is optional and is set only when present and non-empty.
                    if (_Procedimento.GetType().GetProperty("sDescricaoOutraDespesa").GetValue(_Procedimento, null) != null && !string.IsNullOrEmpty(_Procedimento.GetType().GetProperty("sDescricaoOutraDespesa").GetValue(_Procedimento, null).ToString()))
                    {
                        string _sDescricaoProcedimento = _Procedimento.GetType().GetProperty("sDescricaoOutraDespesa").GetValue(_Procedimento, null).ToString();
                        // Descriptions longer than 60 characters are truncated, so a 75-character
                        // text keeps only its first 60 characters. Shorter text is kept as it is.
                        if (_Procedimento.GetType().GetProperty("sDescricaoOutraDespesa").GetValue(_Procedimento, null).ToString().Length > 60)
                        {
                            _sDescricaoProcedimento = _sDescricaoProcedimento.Substring(0, 60);
                        }
                        CT_tabela.descricao = _sDescricaoProcedimento;
                    }
                }
                else
                {
                    // The same optional check and 60-character cut as for other expenses applies
                    // to the procedure description.
                    if (_Procedimento.GetType().GetProperty("sDescricaoProcedimento").GetValue(_Procedimento, null) != null && !string.IsNullOrEmpty(_Procedimento.GetType().GetProperty("sDescricaoProcedimento").GetValue(_Procedimento, null).ToString()))
                    {
                        string _sDescricaoProcedimento = _Procedimento.GetType().GetProperty("sDescricaoProcedimento").GetValue(_Procedimento, null).ToString();
                        if (_Procedimento.GetType().GetProperty("sDescricaoProcedimento").GetValue(_Procedimento, null).ToString().Length > 60)
                        {
                            _sDescricaoProcedimento = _sDescricaoProcedimento.Substring(0, 60);
                        }
                        CT_tabela.descricao = _sDescricaoProcedimento;
                    }
                }

                // The table type is found by adding the prefix "Item" to the stored code and
                // parsing the result as an st_tabela member name. For example, "5" becomes
                // "Item5". Text with no matching member throws ArgumentException.
                dynamic st_tabela = null;
                if (isOutraDespesa)
                {
                    st_tabela = Enum.Parse(typeof(st_tabela), "Item" + _Procedimento.GetType().GetProperty("sTipoTabelaOutraDespesa").GetValue(_Procedimento, null).ToString());
                }
                else
                {
                    // Odontology procedures take their table code from sTipoTabela, and all other
                    // procedure records take it from sCodigoTabela.
                    st_tabela = _Procedimento.GetType() == typeof(GUIA_GOPC_GuiaOdontologia_Procedimentos) ?
                    Enum.Parse(typeof(st_tabela), "Item" + _Procedimento.GetType().GetProperty("sTipoTabela").GetValue(_Procedimento, null).ToString())
                    : Enum.Parse(typeof(st_tabela), "Item" + _Procedimento.GetType().GetProperty("sCodigoTabela").GetValue(_Procedimento, null).ToString());
                }

                CT_tabela.tipoTabela = (st_tabela)st_tabela;

                st_tabela = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Like the list builder, any exception is rethrown, so the caller never receives a
            // partly filled ct_tabela.
            return CT_tabela;
        }
    }
}
