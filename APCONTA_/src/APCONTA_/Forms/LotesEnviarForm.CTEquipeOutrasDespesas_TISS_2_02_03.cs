/*
 * Builds the request objects of the WS_TISSV2_02_03 service from row objects whose fields are read
 * by reflection under fixed property names. CT_identificacaoEquipeMembroEquipe_lista walks a team
 * list and, for each row, calls CT_identificacaoPrestadorEquipe and
 * CT_profissionalExecutante_Equipe_SPSADT; both can reach CT_conselhoProfissional_Equipe_SPSADT,
 * and the second always does, so every team row must carry the council fields. CT_outrasDespesas
 * turns an expense list into an array of despesa entries and adds a general total summed from five
 * totals read from the guide object. Optional values are paired with their Specified flags, which
 * XmlSerializer checks before writing the optional element. A missing property or an unparsable
 * code raises an exception that reaches the caller.
 */
using Dominio.Models;
using DevExpress.XtraReports;
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Xml.Serialization;
using WS_TISSV2_02_03;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
   
        /// <summary>
        /// Returns null for a null list and for a list with zero elements, so callers get either
        /// null or an array with exactly one entry per list element. lstEquipe is dynamic, so Count
        /// and the indexer are bound at run time, and each element is then read through reflection.
        /// </summary>
        private WS_TISSV2_02_03.ct_identificacaoEquipeMembroEquipe[] CT_identificacaoEquipeMembroEquipe_lista(dynamic lstEquipe)
        {
            if (lstEquipe != null)
            {
                if (lstEquipe.Count > 0)
                {
                    #region


                    object row = null;
                    int item = lstEquipe.Count;
                    // The array is sized from Count before the loop, so the list must not change
                    // length while it is being read.
                    WS_TISSV2_02_03.ct_identificacaoEquipeMembroEquipe[] _Membro = new WS_TISSV2_02_03.ct_identificacaoEquipeMembroEquipe[item];
                    try
                    {
                        #region Preenchimento de dados do(s) Membro(s)

                        if (item > 0)
                        {
                            for (int _Equipe = 0; _Equipe < item; _Equipe++)
                            {
                                // Every property read below goes through
                                // GetType().GetProperty(name). If the row type lacks a property,
                                // GetProperty returns null and the chained GetValue throws
                                // NullReferenceException.
                                row = lstEquipe[_Equipe];
                                _Membro[_Equipe] = new WS_TISSV2_02_03.ct_identificacaoEquipeMembroEquipe();
                                // codigoProfissional and identificacaoProfissional are built from
                                // the same row by separate calls. For a row whose document type is
                                // CONSELHO, the council object is therefore parsed twice, and the
                                // two results are separate instances.
                                _Membro[_Equipe].codigoProfissional = CT_identificacaoPrestadorEquipe(row);
                                // Only a null sCPF is skipped. An empty string still passes this
                                // check and is written to cpf as an empty value.
                                if (row.GetType().GetProperty("sCPF").GetValue(row, null) != null)
                                {
                                    _Membro[_Equipe].cpf = row.GetType().GetProperty("sCPF").GetValue(row, null).ToString();
                                }
                                _Membro[_Equipe].identificacaoProfissional = CT_profissionalExecutante_Equipe_SPSADT(row);
                                // The participation code is prefixed with "Item" to match the
                                // generated enum member names, so a code of 12 is parsed as
                                // Item12. Enum.Parse is case-sensitive here and throws
                                // ArgumentException when no member has that name. A null code
                                // fails earlier, at ToString.
                                object aux_posicaoProfissional = System.Enum.Parse(typeof(WS_TISSV2_02_03.st_posicaoProfissao), "Item" + row.GetType().GetProperty("sCodigoGrauParticipacao").GetValue(row, null).ToString());
                                _Membro[_Equipe].posicaoProfissional = (WS_TISSV2_02_03.st_posicaoProfissao)aux_posicaoProfissional;
                                aux_posicaoProfissional = null;
                            }
                        }
                        else
                        {
                            _Membro = null;
                        }

                        #endregion Preenchimento de dados do(s) Membro(s)
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    return _Membro;

                    #endregion
                }
                else { return null; }
            }
            else { return null; }
        }
        /// <summary>
        /// Picks which of the choice fields of ct_identificacaoPrestadorEquipe is filled, based on
        /// the row's sTipoDocumento, compared without regard to case. The number set in
        /// ItemElementName must agree with the kind of object placed in Item: a string in the CPF
        /// and default cases, a ct_conselhoProfissional in the CONSELHO case.
        /// </summary>
        private WS_TISSV2_02_03.ct_identificacaoPrestadorEquipe CT_identificacaoPrestadorEquipe(object Linha_Equipe)
        {
            WS_TISSV2_02_03.ct_identificacaoPrestadorEquipe _ct_identificacaoPrestadorEquipe = new WS_TISSV2_02_03.ct_identificacaoPrestadorEquipe();
            try
            {
                // Convert.ToString turns a null sTipoDocumento into an empty string, so a missing
                // document type falls through to the default case instead of throwing.
                switch (Convert.ToString(Linha_Equipe.GetType().GetProperty("sTipoDocumento").GetValue(Linha_Equipe, null)).ToUpper())
                {
                    case "CPF":
                        // For a CPF, the raw sNumeroDocumento text is sent without any formatting.
                        // A null number throws at ToString.
                        _ct_identificacaoPrestadorEquipe.ItemElementName = (WS_TISSV2_02_03.ItemChoiceType7)2;
                        _ct_identificacaoPrestadorEquipe.Item = Linha_Equipe.GetType().GetProperty("sNumeroDocumento").GetValue(Linha_Equipe, null).ToString();
                        break;

                    case "CONSELHO":
                        _ct_identificacaoPrestadorEquipe.ItemElementName = (WS_TISSV2_02_03.ItemChoiceType7)1;
                        // Only in this case are the council fields needed to identify the
                        // provider, though CT_profissionalExecutante_Equipe_SPSADT reads them for
                        // every row anyway.
                        WS_TISSV2_02_03.ct_conselhoProfissional _ct_conselhoProfissional = CT_conselhoProfissional_Equipe_SPSADT(Linha_Equipe);
                        _ct_identificacaoPrestadorEquipe.Item = _ct_conselhoProfissional;
                        break;

                    default:
                        // Every document type other than CPF and CONSELHO, including an empty one,
                        // is sent under this choice value with sNumeroDocumento as its text.
                        _ct_identificacaoPrestadorEquipe.ItemElementName = (WS_TISSV2_02_03.ItemChoiceType7)0;
                        _ct_identificacaoPrestadorEquipe.Item = Linha_Equipe.GetType().GetProperty("sNumeroDocumento").GetValue(Linha_Equipe, null).ToString();
                        break;
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            return _ct_identificacaoPrestadorEquipe;
        }
        /// <summary>
        /// Parses the council acronym and the state acronym straight into the
        /// st_conselhoProfissional and st_UF enums, with no prefix added. The stored text must
        /// therefore equal an enum member name exactly, including case, or Enum.Parse throws. All
        /// three of sSiglaConselho, sNumeroConselho and sUFConselhoSigla must be non-null, because
        /// each is read with ToString.
        /// </summary>
        public WS_TISSV2_02_03.ct_conselhoProfissional CT_conselhoProfissional_Equipe_SPSADT(object Linha_Equipe)
        {
            WS_TISSV2_02_03.ct_conselhoProfissional _ct_conselhoProfissional = new WS_TISSV2_02_03.ct_conselhoProfissional();
            try
            {
                object aux_siglaConselho = System.Enum.Parse(typeof(WS_TISSV2_02_03.st_conselhoProfissional), Linha_Equipe.GetType().GetProperty("sSiglaConselho").GetValue(Linha_Equipe, null).ToString());
                _ct_conselhoProfissional.siglaConselho = (WS_TISSV2_02_03.st_conselhoProfissional)aux_siglaConselho;
                aux_siglaConselho = null;
                // numeroConselho is copied as text, so leading zeros or separators in the stored
                // value are sent unchanged.
                _ct_conselhoProfissional.numeroConselho = Linha_Equipe.GetType().GetProperty("sNumeroConselho").GetValue(Linha_Equipe, null).ToString();
                object aux_ufConselho = System.Enum.Parse(typeof(WS_TISSV2_02_03.st_UF), Linha_Equipe.GetType().GetProperty("sUFConselhoSigla").GetValue(Linha_Equipe, null).ToString());
                _ct_conselhoProfissional.ufConselho = (WS_TISSV2_02_03.st_UF)aux_ufConselho;
                aux_ufConselho = null;

            }
            catch (Exception erro)
            {
                throw erro;
            }
            return _ct_conselhoProfissional;
        }
        /// <summary>
        /// Fills the executing professional from the same team row. The name is set only when it is
        /// non-empty, the council block is always required, and the CBOS code is set only when
        /// present.
        /// </summary>
        private WS_TISSV2_02_03.ct_profissionalExecutante CT_profissionalExecutante_Equipe_SPSADT(object Linha_Equipe)
        {
            WS_TISSV2_02_03.ct_profissionalExecutante _ct_profissionalExecutante = new WS_TISSV2_02_03.ct_profissionalExecutante();
            try
            {
                if (Linha_Equipe.GetType().GetProperty("sNomeProfissional").GetValue(Linha_Equipe, null) != null)
                {
                    // When the name is null or empty, nomeExecutante is left at its default, with
                    // no Specified flag involved.
                    if (!string.IsNullOrEmpty(Linha_Equipe.GetType().GetProperty("sNomeProfissional").GetValue(Linha_Equipe, null).ToString()))
                    {
                        _ct_profissionalExecutante.nomeExecutante = Linha_Equipe.GetType().GetProperty("sNomeProfissional").GetValue(Linha_Equipe, null).ToString();
                    }
                }
                // This call is unconditional, so a team row that has no council data makes the
                // whole team list fail, even when the member is identified by CPF.
                _ct_profissionalExecutante.conselhoProfissional = CT_conselhoProfissional_Equipe_SPSADT(Linha_Equipe);
                if (Linha_Equipe.GetType().GetProperty("sCodigoCBOS").GetValue(Linha_Equipe, null) != null)
                {
                    if (!string.IsNullOrEmpty(Linha_Equipe.GetType().GetProperty("sCodigoCBOS").GetValue(Linha_Equipe, null).ToString()))
                    {
                        // The raw sCodigoCBOS text passes through Formatar_CBOS, and its result
                        // must be a member name of st_CBOS, or Enum.Parse throws.
                        object aux = System.Enum.Parse(typeof(WS_TISSV2_02_03.st_CBOS), Formatar_CBOS(Linha_Equipe.GetType().GetProperty("sCodigoCBOS").GetValue(Linha_Equipe, null).ToString()));
                        _ct_profissionalExecutante.codigoCBOS = (WS_TISSV2_02_03.st_CBOS)aux;
                        aux = null;
                        // The Specified flag is set only after a successful parse. If the code is
                        // absent, codigoCBOS keeps its default value and is not written.
                        _ct_profissionalExecutante.codigoCBOSSpecified = true;
                    }
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            return _ct_profissionalExecutante;
        }

        /// <summary>
        /// Returns null when the list has zero elements. Otherwise it returns a ct_outrasDespesas
        /// holding one despesa per element, plus a general total taken from _Guia. Any exception,
        /// including one thrown while reading Count, is wrapped in a new Exception whose
        /// InnerException holds the cause.
        /// </summary>
        public WS_TISSV2_02_03.ct_outrasDespesas CT_outrasDespesas(object _Guia, dynamic lstOutrasDespesas)
        {
            WS_TISSV2_02_03.ct_outrasDespesas _ct_outrasDespesas = null;
            try 
            {
                int lstCount = lstOutrasDespesas.Count;

                WS_TISSV2_02_03.ct_outrasDespesasDespesa[] despesa = null;
                object row = null;

                if (lstCount > 0)
                {
                    _ct_outrasDespesas = new WS_TISSV2_02_03.ct_outrasDespesas();
                    despesa = new WS_TISSV2_02_03.ct_outrasDespesasDespesa[lstCount];
                    for (int i = 0; i < lstCount; i++)
                    {
                        row = lstOutrasDespesas[i];
                        #region "Fix diferença entre classes"
                        //APCONTA_ não usa dapper para mapear as colunas de C# para SQL, é assumido que TISS 3 usa, porém APCONTA_ não tem e por isso é necessário fixar os casos
                        //onde há diferença entre os nomes das colunas dessa classe na bilblioteca contida na WS_TISS_V3
                        //e os nomes retornados da classe na aplicação APCONTA_
                        bool bIsGuiaOdonto = row.GetType() == typeof(GUIA_GOOD_GuiaOdontologia_OutrasDespesas);
                        #endregion
                        despesa[i] = new WS_TISSV2_02_03.ct_outrasDespesasDespesa();
                        // identificadorDespesa is produced by CT_tabela from the whole row.
                        despesa[i].identificadorDespesa = CT_tabela(row);
                        // The expense type is mapped the same way as the participation position:
                        // sTipoDespesa 3 becomes Item3 in st_outrasDespesas. Any unknown code
                        // throws.
                        object aux_tipoDespesa = System.Enum.Parse(typeof(WS_TISSV2_02_03.st_outrasDespesas), "Item" + row.GetType().GetProperty("sTipoDespesa").GetValue(row, null).ToString());
                        despesa[i].tipoDespesa = (WS_TISSV2_02_03.st_outrasDespesas)aux_tipoDespesa;
                        aux_tipoDespesa = null;
                        // dDataRealizacao has no null check, so every expense row must carry a
                        // date. The value goes through ToString and back through
                        // Convert.ToDateTime, so both steps use the current culture's date format.
                        despesa[i].dataRealizacao = Convert.ToDateTime(row.GetType().GetProperty("dDataRealizacao").GetValue(row, null).ToString());
                        if (bIsGuiaOdonto)
                        {
                            if (row.GetType().GetProperty("dHoraInicial").GetValue(row, null) != null)
                            {
                                if (!string.IsNullOrEmpty(row.GetType().GetProperty("dHoraInicial").GetValue(row, null).ToString()))
                                {
                                    // Only the time-of-day part matters to the caller in
                                    // principle, but the whole parsed DateTime is stored.
                                    // horaInicialSpecified stays false when the value is null or
                                    // empty, and the start time is then omitted.
                                    despesa[i].horaInicial = Convert.ToDateTime(row.GetType().GetProperty("dHoraInicial").GetValue(row, null).ToString());
                                    despesa[i].horaInicialSpecified = true;
                                }
                            }
                        }
                        else
                        {   
                            if (row.GetType().GetProperty("dHoraInicio").GetValue(row, null) != null)
                            {
                                if (!string.IsNullOrEmpty(row.GetType().GetProperty("dHoraInicio").GetValue(row, null).ToString()))
                                {
                                    despesa[i].horaInicial = Convert.ToDateTime(row.GetType().GetProperty("dHoraInicio").GetValue(row, null).ToString());
                                    despesa[i].horaInicialSpecified = true;
                                }
                            }
                        }
                        if (bIsGuiaOdonto)
                        {
                            if (row.GetType().GetProperty("dHoraFinal").GetValue(row, null) != null)
                            {
                                if (!string.IsNullOrEmpty(row.GetType().GetProperty("dHoraFinal").GetValue(row, null).ToString()))
                                {
                                    despesa[i].horaFinal = Convert.ToDateTime(row.GetType().GetProperty("dHoraFinal").GetValue(row, null).ToString());
                                    despesa[i].horaFinalSpecified = true;
                                }
                            }
                        }
                        else
                        {
                            if (row.GetType().GetProperty("dHoraFinal").GetValue(row, null) != null)
                            {
                                if (!string.IsNullOrEmpty(row.GetType().GetProperty("dHoraFinal").GetValue(row, null).ToString()))
                                {
                                    // As with the start time, an empty end time leaves
                                    // horaFinalSpecified false rather than sending a default time.
                                    despesa[i].horaFinal = Convert.ToDateTime(row.GetType().GetProperty("dHoraFinal").GetValue(row, null).ToString());
                                    despesa[i].horaFinalSpecified = true;
                                }
                            }
                        }
                        if (bIsGuiaOdonto)
                        {
                            if (row.GetType().GetProperty("cReducaoAcrescimo").GetValue(row, null) != null)
                            {
                                // The adjustment is converted only when Validar.NumeroEstaValido
                                // accepts the text. Otherwise the Specified flag is cleared
                                // explicitly. A null value skips both paths and leaves the flag at
                                // its default.
                                if (Validar.NumeroEstaValido(row.GetType().GetProperty("cReducaoAcrescimo").GetValue(row, null).ToString()))
                                {
                                    despesa[i].reducaoAcrescimo = Convert.ToDecimal(row.GetType().GetProperty("cReducaoAcrescimo").GetValue(row, null).ToString());
                                    despesa[i].reducaoAcrescimoSpecified = true;
                                }
                                else
                                {
                                    despesa[i].reducaoAcrescimoSpecified = false;
                                }
                            }
                        }
                        else
                        {
                            if (row.GetType().GetProperty("cPercentualRedAcresc").GetValue(row, null) != null)
                            {
                                if (Validar.NumeroEstaValido(row.GetType().GetProperty("cPercentualRedAcresc").GetValue(row, null).ToString()))
                                {
                                    despesa[i].reducaoAcrescimo = Convert.ToDecimal(row.GetType().GetProperty("cPercentualRedAcresc").GetValue(row, null).ToString());
                                    despesa[i].reducaoAcrescimoSpecified = true;
                                }
                                else
                                {
                                    despesa[i].reducaoAcrescimoSpecified = false;
                                }
                            }
                        }
                        // cQuantidade has no null or validity check, unlike the value fields. A
                        // null or non-numeric quantity throws, and the exception is wrapped by the
                        // catch below. Convert.ToDecimal parses with the current culture.
                        despesa[i].quantidade = Convert.ToDecimal(row.GetType().GetProperty("cQuantidade").GetValue(row, null).ToString());
                        if (row.GetType().GetProperty("cValorUnitario").GetValue(row, null) != null)
                        {
                            // The unit value and the total value are sent as stored, with no check
                            // that quantity times unit value equals the total.
                            if (Validar.NumeroEstaValido(row.GetType().GetProperty("cValorUnitario").GetValue(row, null).ToString()))
                            {
                                despesa[i].valorUnitario = Convert.ToDecimal(row.GetType().GetProperty("cValorUnitario").GetValue(row, null).ToString());
                                despesa[i].valorUnitarioSpecified = true;
                            }
                            else
                            {
                                despesa[i].valorUnitarioSpecified = false;
                            }
                        }
                        if (row.GetType().GetProperty("cValorTotal").GetValue(row, null) != null)
                        {
                            if (Validar.NumeroEstaValido(row.GetType().GetProperty("cValorTotal").GetValue(row, null).ToString()))
                            {
                                despesa[i].valorTotal = Convert.ToDecimal(row.GetType().GetProperty("cValorTotal").GetValue(row, null).ToString());
                                despesa[i].valorTotalSpecified = true;
                            }
                            else
                            {
                                despesa[i].valorTotalSpecified = false;
                            }
                        }
                    }
                    // The array is attached only after the loop has completed for every element,
                    // so a failure in any row produces no partial result.
                    _ct_outrasDespesas.despesa = despesa;

                    // The general total is not the sum of the despesa entries. It adds five totals
                    // kept on the guide object, skipping any that are null or empty. For example,
                    // Diarias 100.50, Taxas empty, Materiais 20, Medicamentos null and Gases 0
                    // give 120.50. A non-numeric value throws.
                    decimal totalGeralOutrasDespesas = 0;
                    if (_Guia.GetType().GetProperty("cValorTotal_Diarias").GetValue(_Guia, null) != null)
                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("cValorTotal_Diarias").GetValue(_Guia, null).ToString()))
                            totalGeralOutrasDespesas += System.Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Diarias").GetValue(_Guia, null).ToString());
                    if (_Guia.GetType().GetProperty("cValorTotal_Taxas").GetValue(_Guia, null) != null)
                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("cValorTotal_Taxas").GetValue(_Guia, null).ToString()))
                            totalGeralOutrasDespesas += System.Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Taxas").GetValue(_Guia, null).ToString());
                    if (_Guia.GetType().GetProperty("cValorTotal_Materiais").GetValue(_Guia, null) != null)
                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("cValorTotal_Materiais").GetValue(_Guia, null).ToString()))
                            totalGeralOutrasDespesas += System.Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Materiais").GetValue(_Guia, null).ToString());
                    if (_Guia.GetType().GetProperty("cValorTotal_Medicamentos").GetValue(_Guia, null) != null)
                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("cValorTotal_Medicamentos").GetValue(_Guia, null).ToString()))
                            totalGeralOutrasDespesas += System.Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Medicamentos").GetValue(_Guia, null).ToString());
                    if (_Guia.GetType().GetProperty("cValorTotal_Gases").GetValue(_Guia, null) != null)
                        if (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("cValorTotal_Gases").GetValue(_Guia, null).ToString()))
                            totalGeralOutrasDespesas += System.Convert.ToDecimal(_Guia.GetType().GetProperty("cValorTotal_Gases").GetValue(_Guia, null).ToString());

                    // A total of zero or below leaves totalGeralOutrasDespesasSpecified false, so
                    // the total element is omitted even though the despesa entries are still sent.
                    if (totalGeralOutrasDespesas > 0)
                    {
                        _ct_outrasDespesas.totalGeralOutrasDespesas = totalGeralOutrasDespesas;
                        _ct_outrasDespesas.totalGeralOutrasDespesasSpecified = true;
                    }
                    else
                    {
                        _ct_outrasDespesas.totalGeralOutrasDespesasSpecified = false;
                    }
                }
                
            }
            catch (Exception erro)
            {
                // The message text is fixed, and the underlying cause is available only as
                // InnerException. Callers that log only Message lose the detail.
                throw new System.Exception("Um erro ocorreu em outras despesas. \rErro: " , erro);
            }
            // Reached with null only when the list had zero elements. Every other path either
            // returns the filled object or throws.
            return _ct_outrasDespesas;
        }
    }
}
