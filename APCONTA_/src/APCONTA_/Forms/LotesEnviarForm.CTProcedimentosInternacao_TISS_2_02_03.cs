/*
 * Turns dynamically typed guide and procedure records into the TISS 2.02.03 web-service classes
 * for a hospitalization guide: the list of procedures performed, obstetric data, neonatal death
 * counts and the discharge diagnosis block. Every source value is read by reflection, by property
 * name, from the dynamic object passed in, and is converted to the target field type. Optional
 * fields are set only when the source value is present and non-empty, and each is then paired with
 * its matching Specified flag. A block with no data at all is returned as null. Any conversion
 * failure is rethrown to the caller, so one bad value stops the whole guide.
 */
using APCONTA_;
using APCONTA_.Utils;
using DevExpress.XtraCharts;
using LeitorBiometrico;
using System ;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net.Http;
using System.Reflection;
using System.Security.Authentication;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using Dominio.Utils.DTO;
using Newtonsoft.Json.Linq;
using WS_TISSV2_02_03;


namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        #region GuiaDemonstrativoDespesas

        /// <summary>
        /// Builds one procedure item for each entry of Procedimentos, in the same order. Entries
        /// are read with GetType().GetProperty(name), so each one must expose every property named
        /// here. A missing property makes GetProperty return null, and the following GetValue call
        /// throws.
        /// </summary>
        private ct_procedimentosRealizadosProcedimentoRealizado[] CT_procedimentosRealizadosProcedimentoRealizado_lista(dynamic _Guia, dynamic Procedimentos)
        {
            // A null procedure list yields a null array rather than an empty one.
            if (Procedimentos != null)
            {
                int QPr = Procedimentos.Count;
                dynamic ct;
                
                // The array has exactly Procedimentos.Count slots and every slot is filled in the
                // loop, so no null gaps are left behind.
                ct_procedimentosRealizadosProcedimentoRealizado[] array2 = new ct_procedimentosRealizadosProcedimentoRealizado[QPr];

                try
                {
                    for (int i = 0; i < QPr; i++)
                    {
                        ct = Procedimentos[i];
                        array2[i] = new ct_procedimentosRealizadosProcedimentoRealizado();


                        // The procedure date is required. Its value is turned into text and parsed
                        // with Convert.ToDateTime under the current culture, so a null or
                        // unparseable value throws.
                        array2[i].data = Convert.ToDateTime(ct.GetType().GetProperty("dDataProcedimento").GetValue(ct, null).ToString());

                        // Start and end times are optional. Each is parsed and flagged only when
                        // its text is non-empty; otherwise horaInicioSpecified and
                        // horaFimSpecified keep their default of false.
                        if (ct.GetType().GetProperty("dHoraInicioProcedimento").GetValue(ct, null) != null && !string.IsNullOrEmpty(ct.GetType().GetProperty("dHoraInicioProcedimento").GetValue(ct, null).ToString()))
                        {
                            array2[i].horaInicio = Convert.ToDateTime(ct.GetType().GetProperty("dHoraInicioProcedimento").GetValue(ct, null).ToString());
                            array2[i].horaInicioSpecified = true;
                        }
                        if (ct.GetType().GetProperty("dHoraFinalProcedimento").GetValue(ct, null) != null && !string.IsNullOrEmpty(ct.GetType().GetProperty("dHoraFinalProcedimento").GetValue(ct, null).ToString()))
                        {
                            array2[i].horaFim = Convert.ToDateTime(ct.GetType().GetProperty("dHoraFinalProcedimento").GetValue(ct, null).ToString());
                            array2[i].horaFimSpecified = true;
                        }

                        // The table and code block comes from CT_tabela, which receives the whole
                        // entry.
                        array2[i].procedimento = CT_tabela(ct);

                        // The quantity is parsed with decimal.Parse under the current culture,
                        // with no emptiness check. A value such as "2" gives 2, while an empty
                        // value throws.
                        array2[i].quantidadeRealizada = decimal.Parse(ct.GetType().GetProperty("iQuantidade").GetValue(ct, null).ToString());

                        // Access route: a null value leaves viaAcessoSpecified at its default of
                        // false, and an empty string sets it to false explicitly. Either way the
                        // field is left out of the serialized XML.
                        if (ct.GetType().GetProperty("sCodigoViaAcesso").GetValue(ct, null) != null)
                        {
                            if (!string.IsNullOrEmpty(ct.GetType().GetProperty("sCodigoViaAcesso").GetValue(ct, null).ToString()))
                            {
                                // Enum.Parse accepts a member name or a numeric string. Text that
                                // matches neither throws and aborts the whole list.
                                dynamic result2 = Enum.Parse(typeof(st_viaDeAcesso), ct.GetType().GetProperty("sCodigoViaAcesso").GetValue(ct, null).ToString());
                                array2[i].viaAcesso = result2;
                                result2 = null;
                                array2[i].viaAcessoSpecified = true;
                            }
                            else
                            {
                                array2[i].viaAcessoSpecified = false;
                            }
                        }

                        // The technique code follows the same three-way rule as the access route:
                        // null, empty, or parsed and flagged.
                        if (ct.GetType().GetProperty("sCodigoTecnicaUtilizada").GetValue(ct, null) != null)
                        {
                            if (!string.IsNullOrEmpty(ct.GetType().GetProperty("sCodigoTecnicaUtilizada").GetValue(ct, null).ToString()))
                            {
                                dynamic result2 = Enum.Parse(typeof(st_tecnicaUtilizada), ct.GetType().GetProperty("sCodigoTecnicaUtilizada").GetValue(ct, null).ToString());
                                array2[i].tecnicaUtilizada = result2;
                                result2 = null;
                                array2[i].tecnicaUtilizadaSpecified = true;
                            }
                            else
                            {
                                array2[i].tecnicaUtilizadaSpecified = false;
                            }
                        }

                        //Preenchimento Opcional
                        if (ct.GetType().GetProperty("cPercentualRedAcresc").GetValue(ct, null) != null && APCONTA_.Utils.RI.Validar.NumeroEstaValido(ct.GetType().GetProperty("cPercentualRedAcresc").GetValue(ct, null).ToString()))
                        {
                            // Reduction/increase percentage, unit value and total value are set
                            // only when the text passes RI.Validar.NumeroEstaValido. Otherwise
                            // both the field and its Specified flag stay unset.
                            array2[i].reducaoAcrescimo = Convert.ToDecimal(ct.GetType().GetProperty("cPercentualRedAcresc").GetValue(ct, null).ToString());
                            array2[i].reducaoAcrescimoSpecified = true;
                        }

                        if (ct.GetType().GetProperty("cValorUnitario").GetValue(ct, null) != null && APCONTA_.Utils.RI.Validar.NumeroEstaValido(ct.GetType().GetProperty("cValorUnitario").GetValue(ct, null).ToString()))
                        {
                            // The unit value and total value are taken as given; the total is not
                            // recomputed from the quantity times the unit value.
                            array2[i].valor = Convert.ToDecimal(ct.GetType().GetProperty("cValorUnitario").GetValue(ct, null).ToString());
                            array2[i].valorSpecified = true;
                        }
                        if (ct.GetType().GetProperty("cValorTotal").GetValue(ct, null) != null && APCONTA_.Utils.RI.Validar.NumeroEstaValido(ct.GetType().GetProperty("cValorTotal").GetValue(ct, null).ToString()))
                        {
                            array2[i].valorTotal = Convert.ToDecimal(ct.GetType().GetProperty("cValorTotal").GetValue(ct, null).ToString());
                            array2[i].valorTotalSpecified = true;
                        }
                    }

                }
                catch (Exception err)
                {

                    // The exception is rethrown unchanged, so the caller receives no partial
                    // array.
                    throw err;
                }
                
                return array2;

            }

            return null;
        }

        #endregion GuiaDemonstrativoDespesas

        #region Guia SP-SADT

        /// <summary>
        /// Builds the obstetric block, or returns null when no obstetric field, live-birth
        /// declaration or count is filled. retorno is created lazily by whichever field turns out
        /// to be present first.
        /// </summary>
        private ct_internacaoObstetrica CT_internacaoObstetrica(dynamic _Guia, dynamic declNasciVivo)
        {
            ct_internacaoObstetrica retorno = null;

            try
            {
                if (_Guia.GetType().GetProperty("sEmGestacao").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sEmGestacao").GetValue(_Guia, null).ToString()))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    // Only the exact lowercase text "true" maps to true. Any other non-empty
                    // value, including "True" or "1", maps to false, yet it still sets the
                    // Specified flag.
                    retorno.emGestacao = (_Guia.GetType().GetProperty("sEmGestacao").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.emGestacaoSpecified = true;
                }

                // Unlike the pregnancy flag, this flag and the ones below are cast to string
                // before the emptiness check, so these properties must hold strings.
                if (_Guia.GetType().GetProperty("sAborto").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sAborto").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.aborto = (_Guia.GetType().GetProperty("sAborto").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.abortoSpecified = true;
                }

                if (_Guia.GetType().GetProperty("sTranstornoMarternoGravidez").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sTranstornoMarternoGravidez").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.transtornoMaternoRelGravidez = (_Guia.GetType().GetProperty("sTranstornoMarternoGravidez").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.transtornoMaternoRelGravidezSpecified = true;
                }

                if (_Guia.GetType().GetProperty("sComplicacaoPeriodoPuerperio").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sComplicacaoPeriodoPuerperio").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.complicacaoPeriodoPuerperio = (_Guia.GetType().GetProperty("sComplicacaoPeriodoPuerperio").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.complicacaoPeriodoPuerperioSpecified = true;
                }

                if (_Guia.GetType().GetProperty("sAtendimentoRNSalaParto").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sAtendimentoRNSalaParto").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.atendimentoRNSalaParto = (_Guia.GetType().GetProperty("sAtendimentoRNSalaParto").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.atendimentoRNSalaPartoSpecified = true;
                }

                if (_Guia.GetType().GetProperty("sComplicacaoNeoNatal").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sComplicacaoNeoNatal").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.complicacaoNeonatal = (_Guia.GetType().GetProperty("sComplicacaoNeoNatal").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.complicacaoNeonatalSpecified = true;
                }

                if (_Guia.GetType().GetProperty("sBaixoPeso").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sBaixoPeso").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.baixoPeso = (_Guia.GetType().GetProperty("sBaixoPeso").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.baixoPesoSpecified = true;
                }

                if (_Guia.GetType().GetProperty("sPartoCesareo").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sPartoCesareo").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.partoCesareo = (_Guia.GetType().GetProperty("sPartoCesareo").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.partoCesareoSpecified = true;
                }

                if (_Guia.GetType().GetProperty("sPartoNormal").GetValue(_Guia, null) != null && !string.IsNullOrEmpty((string)_Guia.GetType().GetProperty("sPartoNormal").GetValue(_Guia, null)))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.partoNormal = (_Guia.GetType().GetProperty("sPartoNormal").GetValue(_Guia, null).ToString() == "true" ? true : false);
                    retorno.partoNormalSpecified = true;
                }

                // declNasciVivo is read for Count without any null check, so the caller must pass
                // a list, even an empty one.
                int QtdDeclNvivos = declNasciVivo.Count;
                if (QtdDeclNvivos > 0)
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    // The declaration array is sized to the full list. retorno is guaranteed to
                    // exist here whenever the loop below runs, because the loop only runs when the
                    // count is positive.
                    retorno.declaracoesNascidosVivos = new string[QtdDeclNvivos];
                }
                string dNasciVivo = null;
                dynamic itemDeclNasciVivo = null;
                for (int i = 0; i < QtdDeclNvivos; i++)
                {
                    itemDeclNasciVivo = declNasciVivo[i];
                    // An entry with an empty sNumeroDN leaves its slot null instead of shrinking
                    // the array. For example, three entries with the middle one empty give an
                    // array with a null at index 1.
                    if (itemDeclNasciVivo.GetType().GetProperty("sNumeroDN").GetValue(itemDeclNasciVivo, null) != null && !string.IsNullOrEmpty(itemDeclNasciVivo.GetType().GetProperty("sNumeroDN").GetValue(itemDeclNasciVivo, null).ToString()))
                    {
                        // The number is cast to string, so sNumeroDN must hold a string value.
                        dNasciVivo = (string)itemDeclNasciVivo.GetType().GetProperty("sNumeroDN").GetValue(itemDeclNasciVivo, null);
                        retorno.declaracoesNascidosVivos[i] = dNasciVivo;
                    }
                }

                // The birth counts are copied as text through ToString rather than parsed, so any
                // non-empty value is passed on as it is.
                if (_Guia.GetType().GetProperty("iQtdNascidosVivosTermo").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("iQtdNascidosVivosTermo").GetValue(_Guia, null).ToString()))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.qtdNascidosVivosTermo = _Guia.GetType().GetProperty("iQtdNascidosVivosTermo").GetValue(_Guia, null).ToString();
                }

                if (_Guia.GetType().GetProperty("iQtdNascidosMortos").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("iQtdNascidosMortos").GetValue(_Guia, null).ToString()))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.qtdNascidosMortos = _Guia.GetType().GetProperty("iQtdNascidosMortos").GetValue(_Guia, null).ToString();
                }

                if (_Guia.GetType().GetProperty("iQtdVivosPrematuros").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("iQtdVivosPrematuros").GetValue(_Guia, null).ToString()))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    retorno.qtdVivosPrematuros = _Guia.GetType().GetProperty("iQtdVivosPrematuros").GetValue(_Guia, null).ToString();
                }

                if (_Guia.GetType().GetProperty("sCodigoObtoEmMulher").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoObtoEmMulher").GetValue(_Guia, null).ToString()))
                {
                    if (retorno == null) retorno = new ct_internacaoObstetrica();
                    // An unknown code makes Enum.Parse throw. Like the other optional fields,
                    // obitoMulher is sent only with its Specified flag (st_obitoMulher has no 0).
                    dynamic result2 = Enum.Parse(typeof(st_obitoMulher), _Guia.GetType().GetProperty("sCodigoObtoEmMulher").GetValue(_Guia, null).ToString());
                    retorno.obitoMulher = result2;
                    retorno.obitoMulherSpecified = true;
                }

                // A null result tells the caller that there is no obstetric data to send.
                return retorno;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns null when sTipoObito is null or empty. Otherwise it builds a choice element
        /// whose name depends on the death type and whose value is the death count.
        /// </summary>
        private ct_obitoNeonatal CT_obitoNeonatal(dynamic _Guia)
        {
            try
            {

                ct_obitoNeonatal retorno = null;

                if (_Guia.GetType().GetProperty("sTipoObito").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sTipoObito").GetValue(_Guia, null).ToString())) {
                    retorno = new ct_obitoNeonatal();

                    // Only "Precoce" and "Tardio" are matched, and the comparison is
                    // case-sensitive. Any other value leaves ItemElementName unassigned while Item
                    // is still filled in.
                    switch (_Guia.GetType().GetProperty("sTipoObito").GetValue(_Guia, null).ToString())
                    {
                        case "Precoce":
                            retorno.ItemElementName = ItemChoiceType8.qtdeobitoPrecoce;
                            break;

                        case "Tardio":
                            retorno.ItemElementName = ItemChoiceType8.qtdeobitoTardio;
                            break;
                    }

                    // iQtdObito is read without a null check, so it must be present whenever a
                    // death type is given.
                    retorno.Item = _Guia.GetType().GetProperty("iQtdObito").GetValue(_Guia, null).ToString();
                }

                return retorno;
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        /// <summary>
        /// Always returns an object: the principal diagnosis and the accident indicator are
        /// optional, up to three secondary diagnoses are collected, and the discharge reason and
        /// the death list are always filled in.
        /// </summary>
        private ct_diagnosticoSaidaInternacao CT_diagnosticoSaidaInternacao(dynamic _Guia, dynamic lstObito)
        {

            ct_diagnosticoSaidaInternacao retorno = new ct_diagnosticoSaidaInternacao();

            #region Diagnostico

            // The principal diagnosis is built only when sTabelasDiagnostico is non-empty.
            // CT_diagnostico receives the guide itself.
            if (_Guia.GetType().GetProperty("sTabelasDiagnostico").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sTabelasDiagnostico").GetValue(_Guia, null).ToString()))
            {
                retorno.diagnosticoPrincipal = CT_diagnostico(_Guia);
            }

            // The accident indicator follows the usual pattern: it is parsed by enum name or
            // number and flagged only when a code is present.
            if (_Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null).ToString()))
            {
                dynamic result2 = Enum.Parse(typeof(st_indicadorAcidente), _Guia.GetType().GetProperty("sCodigoIndicacaoAcidente").GetValue(_Guia, null).ToString());
                retorno.indicadorAcidente = result2;
                retorno.indicadorAcidenteSpecified = true;
            }

            List<dynamic> diagnosticos = null;

            // Secondary diagnoses come from the fixed slots _OP1, _OP2 and _OP3. A slot counts
            // only when its code is non-empty.
            if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null).ToString()))
            {

                // Each slot's three values are copied into a CidDTO under the unsuffixed property
                // names, so the same CT_diagnostico call used for the guide can read them.
                CidDTO diag = new CidDTO();
                diag.sCodigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico_OP1").GetValue(_Guia, null).ToString();
                // The slot's table and description are read with ToString but no null check, so
                // both must be present whenever that slot's code is set.
                diag.sTabelasDiagnostico = _Guia.GetType().GetProperty("sTabelasDiagnostico_OP1").GetValue(_Guia, null).ToString();
                diag.mDescricaoDiagnostico = _Guia.GetType().GetProperty("mDescricaoDiagnostico_OP1").GetValue(_Guia, null).ToString();

                if (diagnosticos == null) diagnosticos = new List<dynamic>();
                diagnosticos.Add(diag);

            }

            if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null).ToString()))
            {

                CidDTO diag = new CidDTO();
                diag.sCodigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico_OP2").GetValue(_Guia, null).ToString();
                diag.sTabelasDiagnostico = _Guia.GetType().GetProperty("sTabelasDiagnostico_OP2").GetValue(_Guia, null).ToString();
                diag.mDescricaoDiagnostico = _Guia.GetType().GetProperty("mDescricaoDiagnostico_OP2").GetValue(_Guia, null).ToString();

                if (diagnosticos == null) diagnosticos = new List<dynamic>();
                diagnosticos.Add(diag);

            }

            if (_Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null) != null && !string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null).ToString()))
            {

                CidDTO diag = new CidDTO();
                diag.sCodigoDiagnostico = _Guia.GetType().GetProperty("sCodigoDiagnostico_OP3").GetValue(_Guia, null).ToString();
                diag.sTabelasDiagnostico = _Guia.GetType().GetProperty("sTabelasDiagnostico_OP3").GetValue(_Guia, null).ToString();
                diag.mDescricaoDiagnostico = _Guia.GetType().GetProperty("mDescricaoDiagnostico_OP3").GetValue(_Guia, null).ToString();

                if (diagnosticos == null) diagnosticos = new List<dynamic>();
                diagnosticos.Add(diag);

            }

            // Filled slots are packed in slot order with no gaps. If OP1 is empty but OP2 and OP3
            // are filled, the array holds two items, with OP2 at index 0.
            int Qdiag = diagnosticos != null ? diagnosticos.Count : 0;
            dynamic diagnos = null;

            // When no slot is filled, diagnosticosSecundarios is never assigned.
            if (Qdiag > 0)
            {
                retorno.diagnosticosSecundarios = new ct_diagnostico[Qdiag];

                for (int i = 0; i < Qdiag; i++)
                {
                    diagnos = diagnosticos[i];

                    ct_diagnostico
                 diagn = CT_diagnostico(diagnos);
                    retorno.diagnosticosSecundarios[i] = diagn;
                }
            }

            #endregion Diagnostico

            // The discharge reason code is prefixed with "Item" before parsing, because the enum
            // members carry that prefix: a code of 12 is looked up as Item12. A missing code or a
            // code with no matching member throws.
            dynamic result = Enum.Parse(typeof(st_motivoSaida), "Item" + _Guia.GetType().GetProperty("sCodigoMotivoSaida").GetValue(_Guia, null).ToString());
            retorno.motivoSaidaInternacao = result;

            // lstObito must be a non-null list. An empty list produces an empty death array, not
            // null.
            int QO = lstObito.Count;
            retorno.obito = new ct_obitoInternacao[QO];
            dynamic obito = null;
            for (int i = 0; i < QO; i++)
            {
                obito = lstObito[i];

                // Each death record is converted by CT_obitoInternacao and keeps its position from
                // lstObito.
                retorno.obito[i] = CT_obitoInternacao(obito);

            }

            // No try/catch surrounds this method, so parsing errors propagate directly to the
            // caller.
            return retorno;
        }

        #endregion Guia SP-SADT
    }
}
