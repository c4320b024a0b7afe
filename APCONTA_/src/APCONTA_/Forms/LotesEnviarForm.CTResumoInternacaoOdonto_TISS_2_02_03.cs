/*
 * Turns stored billing guides into TISS 2.02.03 web-service objects, for both the hospital stay
 * summary and the dental guide. The two top builders take typed domain models and fill each nested
 * block by calling a helper that returns one new, filled part. Most helpers take a plain object
 * and read fields by property name through reflection, so one helper serves any guide type that
 * has properties with those names. A missing property makes GetProperty return null, and the call
 * on it then throws. Optional fields are set only when the source has a value. Value-type fields
 * are paired with their ...Specified flag, because XmlSerializer writes such a field only when its
 * flag is true. The helpers share no state, and any exception ends the build of the whole guide.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;



namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        #region CT_guiaResumoInternacao
        /// <summary>
        /// Builds the hospital stay summary from a GUIA_GRI guide. Header, beneficiary, contractor
        /// and authorization come from shared helpers. The child collections of the guide (births,
        /// deaths, procedures, other expenses, orthoses/prostheses/materials) are passed to their
        /// own list builders.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaResumoInternacao CT_guiaResumoInternacao(Dominio.Models.GUIA_GRI_GuiaResumoInternacao _Guia)
        {
            WS_TISSV2_02_03.ct_guiaResumoInternacao _GuiaResumoInternacao = new WS_TISSV2_02_03.ct_guiaResumoInternacao();

            try
            {

                // The header is built from the guide's own properties by reflection, through the
                // same CT_cabecalhoGuia used for other guide types.
                _GuiaResumoInternacao.identificacaoGuiaInternacao = CT_cabecalhoGuia(_Guia);

                // The request guide number is optional. Empty or null text leaves the field unset.
                if (!string.IsNullOrEmpty(_Guia.sNumeroGuiaSolicitacao))
                {
                    _GuiaResumoInternacao.numeroGuiaSolicitacao = _Guia.sNumeroGuiaSolicitacao;
                }

                _GuiaResumoInternacao.dadosBeneficiario = CT_beneficiario(_Guia);
                _GuiaResumoInternacao.identificacaoExecutante = CT_contratado(_Guia);
                _GuiaResumoInternacao.dadosAutorizacao = CT_autorizacaoGuia(_Guia);

                // The care-type code is parsed as an enum member name as it stands, with no
                // prefix. Enum.Parse throws on null or on a name the enum lacks, and that aborts
                // the whole guide.
                object objeto = Enum.Parse(typeof(WS_TISSV2_02_03.st_eletivaEmergencia), _Guia.sCodigoCaraterAtendimento);
                _GuiaResumoInternacao.caraterInternacao = (WS_TISSV2_02_03.st_eletivaEmergencia)objeto;

                // Codes such as accommodation are numeric, so the member name is "Item" plus the
                // code. For example, "1" becomes "Item1". An empty code gives "Item", which parses
                // only if the enum has such a member.
                object objeto2 = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoAcomodacao), "Item" + _Guia.sCodigoTipoAcomodacao);
                _GuiaResumoInternacao.acomodacao = (WS_TISSV2_02_03.st_tipoAcomodacao)objeto2;

                // The value is tested through its text, so a value that prints as empty text is
                // left out. The entry date sets no Specified flag here.
                if (!string.IsNullOrEmpty(_Guia.dDataHoraInternacao.ToString()))
                {
                    _GuiaResumoInternacao.dataHoraInternacao = Convert.ToDateTime(_Guia.dDataHoraInternacao);
                }

                // The exit date is optional, so its Specified flag is raised together with it.
                // Without the flag the serializer would drop the date.
                if (!string.IsNullOrEmpty(_Guia.dDataHoraSaidaInternacao.ToString()))
                {
                    _GuiaResumoInternacao.dataHoraSaidaInternacao = Convert.ToDateTime(_Guia.dDataHoraSaidaInternacao);
                    _GuiaResumoInternacao.dataHoraSaidaInternacaoSpecified = true;
                }

                // Type and regime of stay follow the same "Item" + code rule as accommodation.
                object objeto3 = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoInternacao), "Item" + _Guia.sCodigoTipoInternacao);
                _GuiaResumoInternacao.tipoInternacao = (WS_TISSV2_02_03.st_tipoInternacao)objeto3;

                object objeto4 = Enum.Parse(typeof(WS_TISSV2_02_03.st_regimeInternacao), "Item" + _Guia.sCodigoRegimeInternacao);
                _GuiaResumoInternacao.regimeInternacao = (WS_TISSV2_02_03.st_regimeInternacao)objeto4;

                // Each child collection is copied to a List with ToList, and the guide is passed
                // along so the builder can also read guide-level fields.
                _GuiaResumoInternacao.internacaoObstetrica = CT_internacaoObstetrica(_Guia, _Guia.GUIA_GRIN_GuiaResumoInternacao_Nascimento.ToList());
                _GuiaResumoInternacao.obitoNeonatal = CT_obitoNeonatal(_Guia);
                _GuiaResumoInternacao.diagnosticosSaidaInternacao = CT_diagnosticoSaidaInternacao(_Guia, _Guia.GUIA_GRIOB_GuiaResumoInternacao_Obito.ToList());
                _GuiaResumoInternacao.procedimentosRealizados = CT_procedimentoRealizadoEquipeProcedimentos_lista(_Guia, _Guia.GUIA_GRIP_GuiaResumoInternacao_Procedimentos.ToList());
                _GuiaResumoInternacao.outrasDespesas = CT_outrasDespesas(_Guia, _Guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.ToList());

                // The billing type code is parsed without a prefix, unlike the dental guide, which
                // first maps "Total"/"Parcial" to a code.
                object objeto5 = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoFaturamento), _Guia.sCodigoTipoFaturamento);
                _GuiaResumoInternacao.tipoFaturamento = (WS_TISSV2_02_03.st_tipoFaturamento)objeto5;

                _GuiaResumoInternacao.OPMUtilizadas = CT_OPMUtilizada(_Guia, _Guia.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais.ToList());
                // The guide total comes from CT_valorTotalServicos, reading the guide itself.
                _GuiaResumoInternacao.valorTotal = CT_valorTotalServicos(_Guia);

                // An empty observation is stored as null rather than as empty text.
                if (!string.IsNullOrEmpty(_Guia.mObservacao))
                {
                    _GuiaResumoInternacao.observacao = _Guia.mObservacao;
                }
                else
                {
                    _GuiaResumoInternacao.observacao = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any helper above pass to the caller, so no partly built guide is
                // returned.
                throw ex;
            }
            return _GuiaResumoInternacao;
        }

        #endregion

        #region CT_Odontologia
        /// <summary>
        /// Builds the dental guide from a GUIA_GO guide. Header, beneficiary and
        /// contractor/executant come first, then procedures and other expenses, then the care data,
        /// billing type and observation, all read by reflection.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaOdontologia CT_guiaOdontologia(Dominio.Models.GUIA_GO_GuiaOdontologia _Guia)
        {
            WS_TISSV2_02_03.ct_guiaOdontologia _GuiaOdontologia = new WS_TISSV2_02_03.ct_guiaOdontologia();

            try
            {
                _GuiaOdontologia.cabecalhoGuia = CT_cabecalhoGuiaOdonto(_Guia);
                _GuiaOdontologia.dadosBeneficiario = CT_beneficiarioOdonto(_Guia);
                _GuiaOdontologia.dadosContratadoExecutante = CT_DadosContratadoOdonto(_Guia);

                _GuiaOdontologia.procedimentosExecutados = CT_ProcedimentosRealizadosOdonto(_Guia, _Guia.GUIA_GOPC_GuiaOdontologia_Procedimentos.ToList());

                // The same CT_outrasDespesas is used for the hospital guide. Here it gets the
                // dental guide and its own expenses collection.
                _GuiaOdontologia.outrasDespesas = CT_outrasDespesas(_Guia, _Guia.GUIA_GOOD_GuiaOdontologia_OutrasDespesas.ToList());
                // The care block must exist before its fields are set below. Otherwise those
                // assignments would throw NullReferenceException.
                _GuiaOdontologia.dadosAtendimento = new WS_TISSV2_02_03.ct_atendimentoOdontologia();

                // A null care type throws at ToString here, before the "?? \"\"" on the next line
                // is reached.
                string sAuxTipoAtendimento = _Guia.GetType().GetProperty("sTipoAtendimento").GetValue(_Guia, null).ToString();

                // The care type is numeric, so the member name is "Item" plus the stored text.
                object objeto = Enum.Parse(typeof(WS_TISSV2_02_03.st_atendimentoOdonto), "Item" + (sAuxTipoAtendimento ?? ""));
                _GuiaOdontologia.dadosAtendimento.tipoAtendimento = (WS_TISSV2_02_03.st_atendimentoOdonto)objeto;
                _GuiaOdontologia.dadosAtendimento.tipoAtendimentoSpecified = true;

                // The end date, a date, is read as text (empty when none) and converted back.
                string dDataTerminoTrat = _Guia.GetType().GetProperty("dDataTerminoTrat").GetValue(_Guia, null)?.ToString();

                // The end date is optional. It is sent only when its text is non-empty, and the
                // Specified flag is raised with it.
                if (!string.IsNullOrEmpty(dDataTerminoTrat))
                {
                    _GuiaOdontologia.dadosAtendimento.dataTerminoTratamento = Convert.ToDateTime(dDataTerminoTrat);
                    _GuiaOdontologia.dadosAtendimento.dataTerminoTratamentoSpecified = true;
                }

                // "as string" gives null for a value that is not a string, and the block below is
                // then skipped.
                string sAuxTipoFaturamento = _Guia.GetType().GetProperty("sTipoFaturamento").GetValue(_Guia, null) as string;

                if (!string.IsNullOrEmpty(sAuxTipoFaturamento))
                {
                    string auxTipoFaturamento = "";
                    // Only the exact spellings "Total" and "Parcial" map to the codes "T" and "P".
                    // Any other non-empty text leaves the code empty, and Enum.Parse then throws.
                    switch (sAuxTipoFaturamento)
                    {
                        case "Total":
                            auxTipoFaturamento = "T";
                            break;
                        case "Parcial":
                            auxTipoFaturamento = "P";
                            break;
                    }

                    object tipoFaturamento = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoFaturamento), auxTipoFaturamento);
                    _GuiaOdontologia.tipoFaturamento = (WS_TISSV2_02_03.st_tipoFaturamento)tipoFaturamento;
                    _GuiaOdontologia.tipoFaturamentoSpecified = true;
                }

                // The observation is copied only when it is non-empty. Otherwise the field keeps
                // its default.
                string sAuxmObservacao = _Guia.GetType().GetProperty("mObservacao").GetValue(_Guia, null) as string;

                if (!string.IsNullOrEmpty(sAuxmObservacao))
                {
                    _GuiaOdontologia.observacao = Convert.ToString(sAuxmObservacao);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _GuiaOdontologia;
        }

        /// <summary>
        /// Builds the executed-procedure list of a dental guide. _Procedimentos is dynamic, so
        /// Count and the indexer are bound at run time, and any list offering both works. Each item
        /// is read by reflection. The totals then come from the guide.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaOdontologiaProcedimentosExecutados CT_ProcedimentosRealizadosOdonto(object _Guia, dynamic _Procedimentos)
        {
            WS_TISSV2_02_03.ct_guiaOdontologiaProcedimentosExecutados _guiaOdontologia_ProcedimentosRealizados = new WS_TISSV2_02_03.ct_guiaOdontologiaProcedimentosExecutados();
            // Count is read before the try block, so a null list throws straight to the caller.
            int n = _Procedimentos.Count;

            try
            {
                // The array has exactly one slot per item. An empty list yields an empty array,
                // and only the guide totals are filled.
                _guiaOdontologia_ProcedimentosRealizados.procedimentoExecutado = new WS_TISSV2_02_03.ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado[n];
                for (int i = 0; i < n; i++)
                {
                    // Each item is held as object, so its fields are read by property name below.
                    object _Procedimento = _Procedimentos[i];

                    // CT_tabela fills the procedure code from the item. The other procedure fields
                    // are set through a cast to ct_procedimentoOdontologia.
                    WS_TISSV2_02_03.ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado _procedimento = new WS_TISSV2_02_03.ct_guiaOdontologiaProcedimentosExecutadosProcedimentoExecutado();
                    ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).procedimentoOdonto = CT_tabela(_Procedimento);

                        // The tooth/region block is built only when sDenteRegiao has text.
                        // Otherwise denteRegiao stays null.
                        if (!string.IsNullOrEmpty(_Procedimento.GetType().GetProperty("sDenteRegiao").GetValue(_Procedimento, null) as string))
                        {
                            // Only the exact, case-sensitive text "Dente" selects the tooth enum,
                            // and any other type text is parsed as a region. A null type throws at
                            // ToString.
                            if (((string)_Procedimento.GetType().GetProperty("sTipoDenteRegiao").GetValue(_Procedimento, null)).ToString() == "Dente")
                            {
                                ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).denteRegiao = new WS_TISSV2_02_03.ct_denteRegiao();
                                // Tooth codes get the "Item" prefix. For example, "11" is parsed
                                // as the member "Item11". The parsed enum value is stored in the
                                // untyped Item field.
                                object objeto4 = Enum.Parse(typeof(WS_TISSV2_02_03.st_dente), "Item" + _Procedimento.GetType().GetProperty("sDenteRegiao").GetValue(_Procedimento, null).ToString());
                                ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).denteRegiao.Item = objeto4; 
                            }
                            else
                            {
                                ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).denteRegiao = new WS_TISSV2_02_03.ct_denteRegiao();
                                // Region codes are parsed as they stand, with no prefix.
                                object objeto4 = Enum.Parse(typeof(WS_TISSV2_02_03.st_regiao), _Procedimento.GetType().GetProperty("sDenteRegiao").GetValue(_Procedimento, null).ToString());
                                ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).denteRegiao.Item = objeto4;                                
                            }
                        }

                        // The face is optional and copied only when non-empty.
                        string _sFace = _Procedimento.GetType().GetProperty("sFace").GetValue(_Procedimento, null) as string;
                        if (!string.IsNullOrEmpty(_sFace))
                        {
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).face = Convert.ToString(_sFace);
                        }

                        // Numbers are read as text in the current culture (empty when none), which
                        // Convert.ToDecimal parses back.
                        string _iQuantidade = _Procedimento.GetType().GetProperty("iQuantidade").GetValue(_Procedimento, null)?.ToString();
                        if (!string.IsNullOrEmpty(_iQuantidade))
                        {
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).quantidade = Convert.ToDecimal(_iQuantidade);
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).quantidadeSpecified = true;
                        }

                        string _cQuantidadeUS =  _Procedimento.GetType().GetProperty("cQuantidadeUS").GetValue(_Procedimento, null)?.ToString();
                        if (!string.IsNullOrEmpty(_cQuantidadeUS))
                        {
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).quantidadeUS = Convert.ToDecimal(_cQuantidadeUS);
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).quantidadeUSSpecified = true;
                        }

                        string _cValor =_Procedimento.GetType().GetProperty("cValor").GetValue(_Procedimento, null)?.ToString();
                        if (!string.IsNullOrEmpty(_cValor))
                        {
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).valor = Convert.ToDecimal(_cValor);
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).valorSpecified = true;
                        }

                        string _cFranquiaCopart = _Procedimento.GetType().GetProperty("cFranquiaCopart").GetValue(_Procedimento, null)?.ToString();
                        if (!string.IsNullOrEmpty(_cFranquiaCopart))
                        {
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).franquiaCoparticipacao = Convert.ToDecimal(_cFranquiaCopart);
                            ((WS_TISSV2_02_03.ct_procedimentoOdontologia)_procedimento).franquiaCoparticipacaoSpecified = true;
                        }

                    // The execution date is always set. Convert.ToDateTime returns
                    // DateTime.MinValue for a null value, so a missing date is sent as that value.
                    _procedimento.dataRealizacao = Convert.ToDateTime(_Procedimento.GetType().GetProperty("dDataRealizacao").GetValue(_Procedimento, null));

                    // Items keep the order of the source list.
                    _guiaOdontologia_ProcedimentosRealizados.procedimentoExecutado[i] = _procedimento;
                }

                // The guide-level totals come from the guide, not from a sum of the items above.
                // Each total is sent only when the guide holds it.
                string _cQuantidadeTotalUS =  _Guia.GetType().GetProperty("cQuantidadeTotalUS").GetValue(_Guia, null)?.ToString();
                if (!string.IsNullOrEmpty(_cQuantidadeTotalUS))
                {
                    _guiaOdontologia_ProcedimentosRealizados.quantidadeTotalUS = Convert.ToDecimal(_cQuantidadeTotalUS);
                    _guiaOdontologia_ProcedimentosRealizados.quantidadeTotalUSSpecified = true;
                }

                string _cValorTotalProcedimentos = _Guia.GetType().GetProperty("cValorTotalProcedimentos").GetValue(_Guia, null)?.ToString();
                if (!string.IsNullOrEmpty(_cValorTotalProcedimentos))
                {
                    _guiaOdontologia_ProcedimentosRealizados.valorTotal = Convert.ToDecimal(_cValorTotalProcedimentos);
                    _guiaOdontologia_ProcedimentosRealizados.valorTotalSpecified = true;
                }

                string _cTotalFranquiaCopart = _Guia.GetType().GetProperty("cTotalFranquiaCopart").GetValue(_Guia, null)?.ToString();
                if (!string.IsNullOrEmpty(_cTotalFranquiaCopart))
                {
                    _guiaOdontologia_ProcedimentosRealizados.totalFranquiaCoparticipacao = Convert.ToDecimal(_cTotalFranquiaCopart);
                    _guiaOdontologia_ProcedimentosRealizados.totalFranquiaCoparticipacaoSpecified = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _guiaOdontologia_ProcedimentosRealizados;
        }

        /// <summary>
        /// Pairs the contracted provider with the executing professional. The professional comes
        /// from CT_profissionalExecutante, which reads the same guide.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaOdontologiaDadosContratadoExecutante CT_DadosContratadoOdonto(object _Guia)
        {
            WS_TISSV2_02_03.ct_guiaOdontologiaDadosContratadoExecutante _guiaOdontologia_DadosContratadoExecutante = new WS_TISSV2_02_03.ct_guiaOdontologiaDadosContratadoExecutante();
            try
            {
                _guiaOdontologia_DadosContratadoExecutante.dadosContratado = CT_contratadoOdonto(_Guia);
                _guiaOdontologia_DadosContratadoExecutante.dadosExecutante = CT_profissionalExecutante(_Guia);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _guiaOdontologia_DadosContratadoExecutante;
        }

        /// <summary>
        /// Fills the dental contracted-provider block. The base contractor fields are set through a
        /// cast to ct_contratado, using the same identification and address helpers as the hospital
        /// guide. The professional council is added from CT_conselhoProfissional_Equipe_SPSADT.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado CT_contratadoOdonto(object _Guia)
        {
            WS_TISSV2_02_03.ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado _guiaOdontologia_DadosContratado = new WS_TISSV2_02_03.ct_guiaOdontologiaDadosContratadoExecutanteDadosContratado();
            // The (string) casts below throw InvalidCastException for a value that is not a
            // string. A null value passes through as null.
            try
            {
                ((WS_TISSV2_02_03.ct_contratado)_guiaOdontologia_DadosContratado).identificacao = CT_identificacaoPrestadorExecutante(_Guia);
                ((WS_TISSV2_02_03.ct_contratado)_guiaOdontologia_DadosContratado).nomeContratado = (string)_Guia.GetType().GetProperty("sNomeContratado").GetValue(_Guia, null);
                ((WS_TISSV2_02_03.ct_contratado)_guiaOdontologia_DadosContratado).enderecoContratado = CT_endereco(_Guia);

                // The CNES number is optional: left out when empty or missing.
                var CodigoCNES = _Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null) as string;
                if (!string.IsNullOrEmpty(CodigoCNES))
                {
                    ((WS_TISSV2_02_03.ct_contratado)_guiaOdontologia_DadosContratado).numeroCNES = CodigoCNES;
                }

                _guiaOdontologia_DadosContratado.conselhoProfissional = CT_conselhoProfissional_Equipe_SPSADT(_Guia);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _guiaOdontologia_DadosContratado;
        }

        /// <summary>
        /// Fills the dental beneficiary. Card, name and plan are always set, and every other field
        /// only when the guide holds it. The base fields go through a cast to ct_beneficiario, and
        /// the company, phone and holder names sit on the dental type itself.
        /// </summary>
        private WS_TISSV2_02_03.ct_guiaOdontologiaDadosBeneficiario CT_beneficiarioOdonto(object _Guia)
        {
            WS_TISSV2_02_03.ct_guiaOdontologiaDadosBeneficiario _guiaOdontologia_DadosBeneficiario = new WS_TISSV2_02_03.ct_guiaOdontologiaDadosBeneficiario();

            try
            {
                ((WS_TISSV2_02_03.ct_beneficiario)_guiaOdontologia_DadosBeneficiario).numeroCarteira = (string)_Guia.GetType().GetProperty("sNumeroCarteira").GetValue(_Guia, null);
                ((WS_TISSV2_02_03.ct_beneficiario)_guiaOdontologia_DadosBeneficiario).nomeBeneficiario = (string)_Guia.GetType().GetProperty("sNomeBeneficiario").GetValue(_Guia, null);
                ((WS_TISSV2_02_03.ct_beneficiario)_guiaOdontologia_DadosBeneficiario).nomePlano = (string)_Guia.GetType().GetProperty("sNomePlano").GetValue(_Guia, null);

                // The wrapped value always has HasValue true, so the real test is the inner one. A
                // null source becomes DateTime.MinValue, which equals default(DateTime), so the
                // validity date is then left out.
                var _dValidadeCarteira = new DateTime?(Convert.ToDateTime(_Guia.GetType().GetProperty("dValidadeCarteira").GetValue(_Guia, null)));
                if (_dValidadeCarteira.HasValue)
                {
                    if (_dValidadeCarteira != null && _dValidadeCarteira.GetValueOrDefault() != default(DateTime))
                    {
                        ((WS_TISSV2_02_03.ct_beneficiario)_guiaOdontologia_DadosBeneficiario).validadeCarteira = Convert.ToDateTime(_dValidadeCarteira);
                        ((WS_TISSV2_02_03.ct_beneficiario)_guiaOdontologia_DadosBeneficiario).validadeCarteiraSpecified = true;
                    }
                }

                // The CNS number is optional and sent only when non-empty.
                string _sNumeroCNS = (string)_Guia.GetType().GetProperty("sNumeroCNS").GetValue(_Guia, null);
                if (!string.IsNullOrEmpty(_sNumeroCNS))
                {
                    ((WS_TISSV2_02_03.ct_beneficiario)_guiaOdontologia_DadosBeneficiario).numeroCNS = _sNumeroCNS;
                }

                // Company, phone and holder name are set on the dental beneficiary type only, each
                // when non-empty.
                string _sNomeEmpresa = (string)_Guia.GetType().GetProperty("sNomeEmpresa").GetValue(_Guia, null);
                if (!string.IsNullOrEmpty(_sNomeEmpresa))
                {
                    _guiaOdontologia_DadosBeneficiario.nomeEmpresa = _sNomeEmpresa;
                }

                string _sNumeroTelefone = (string)_Guia.GetType().GetProperty("sNumeroTelefone").GetValue(_Guia, null);
                if (!string.IsNullOrEmpty(_sNumeroTelefone))
                {
                    _guiaOdontologia_DadosBeneficiario.numeroTelefone = _sNumeroTelefone;
                }

                string _sNomeTitular = (string)_Guia.GetType().GetProperty("sNomeTitular").GetValue(_Guia, null);
                if (!string.IsNullOrEmpty(_sNomeTitular))
                {
                    _guiaOdontologia_DadosBeneficiario.nomeTitular = _sNomeTitular;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _guiaOdontologia_DadosBeneficiario;
        }

        /// <summary>
        /// Builds the dental guide header: paying source, issue date and guide numbers, plus the
        /// authorization date, password and password validity when present.
        /// </summary>
        public WS_TISSV2_02_03.ct_cabecalhoGuiaOdonto CT_cabecalhoGuiaOdonto(object _Guia)
        {
            WS_TISSV2_02_03.ct_cabecalhoGuiaOdonto _CabecalhoGuiaOdonto = new WS_TISSV2_02_03.ct_cabecalhoGuiaOdonto();
            try
            {
                _CabecalhoGuiaOdonto.identificacaoFontePagadora = CT_cabecalhoGuiaOdontoIdentificacaoFontePagadora(_Guia);
                // The issue date is always flagged as present. A null source converts to
                // DateTime.MinValue and is still sent.
                _CabecalhoGuiaOdonto.dataEmissaoGuia = Convert.ToDateTime(_Guia.GetType().GetProperty("dDataEmissaoGuia").GetValue(_Guia, null));
                _CabecalhoGuiaOdonto.dataEmissaoGuiaSpecified = true;
                _CabecalhoGuiaOdonto.numeroGuiaPrestador = (string)_Guia.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(_Guia, null);
                _Guia.GetType().GetProperty("sNumeroGuiaOperadora").GetValue(_Guia, null);

                // The main guide number is optional and copied only when non-empty.
                string _sNumeroGuiaPrincipal = _Guia.GetType().GetProperty("sNumeroGuiaPrincipal").GetValue(_Guia, null) as string;
                if (!string.IsNullOrEmpty(_sNumeroGuiaPrincipal))
                {
                    _CabecalhoGuiaOdonto.numeroGuiaPrincipal = _sNumeroGuiaPrincipal;
                }

                // This works as in the beneficiary card date: a null source becomes
                // DateTime.MinValue and is dropped by the default(DateTime) test.
                var _dDataAutorizacao = new DateTime?(Convert.ToDateTime(_Guia.GetType().GetProperty("dDataAutorizacao").GetValue(_Guia, null)));
                if (_dDataAutorizacao.HasValue)
                {
                    if (_dDataAutorizacao != null && _dDataAutorizacao.GetValueOrDefault() != default(DateTime))
                    {
                        _CabecalhoGuiaOdonto.dataAutorizacao = Convert.ToDateTime(_dDataAutorizacao);
                        _CabecalhoGuiaOdonto.dataAutorizacaoSpecified = true;
                    }
                }

                // The authorization password is optional and copied only when non-empty.
                string _sSenhaAutorizacao = _Guia.GetType().GetProperty("sSenhaAutorizacao").GetValue(_Guia, null) as string;
                if (!string.IsNullOrEmpty(_sSenhaAutorizacao))
                {
                    _CabecalhoGuiaOdonto.senhaAutorizacao = _sSenhaAutorizacao;
                }

                // The password validity follows the same null-to-MinValue-then-skip rule as the
                // authorization date.
                var _dDataValidadeSenha = new DateTime?(Convert.ToDateTime(_Guia.GetType().GetProperty("dDataValidadeSenha").GetValue(_Guia, null)));
                if (_dDataValidadeSenha.HasValue)
                {
                    if (_dDataValidadeSenha != null && _dDataValidadeSenha.GetValueOrDefault() != default(DateTime))
                    {
                        _CabecalhoGuiaOdonto.validadeSenha = Convert.ToDateTime(_dDataValidadeSenha);
                        _CabecalhoGuiaOdonto.validadeSenhaSpecified = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _CabecalhoGuiaOdonto;
        }

        /// <summary>
        /// Identifies the paying source for the dental header. Item holds the code, and
        /// ItemElementName chooses which XML element name it is written under.
        /// </summary>
        public WS_TISSV2_02_03.ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora CT_cabecalhoGuiaOdontoIdentificacaoFontePagadora(object _Guia)
        {
            WS_TISSV2_02_03.ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora _IdentificacaoFontePagadora = new WS_TISSV2_02_03.ct_cabecalhoGuiaOdontoIdentificacaoFontePagadora();

            // The type is compared in upper case, so "cnpj" and "Registro ANS" also match. Any
            // other text leaves ItemElementName at its default. A null type throws at ToUpper.
            switch (((string)_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null)).ToUpper())
            {
                case "CNPJ":
                    _IdentificacaoFontePagadora.ItemElementName = WS_TISSV2_02_03.ItemChoiceType9.cnpjFontePagadora;
                    break;
                case "REGISTRO ANS":
                    _IdentificacaoFontePagadora.ItemElementName = WS_TISSV2_02_03.ItemChoiceType9.registroANS;
                    break;
            }
            // The code is set whatever the type, by a direct string cast.
            _IdentificacaoFontePagadora.Item = (string)_Guia.GetType().GetProperty("sCodFontePagadora").GetValue(_Guia, null);
            return _IdentificacaoFontePagadora;
        }
        #endregion

        #region CT_consulta

        #region Metodos
        /// <summary>
        /// Same choice as the dental version but for the general guide header, using
        /// ItemChoiceType4. The values are read through ToString, so a value that is not a string
        /// is turned into text instead of throwing.
        /// </summary>
        private WS_TISSV2_02_03.ct_cabecalhoGuiaIdentificacaoFontePagadora CT_cabecalhoGuiaIdentificacaoFontePagadora(object _Guia)
        {
            WS_TISSV2_02_03.ct_cabecalhoGuiaIdentificacaoFontePagadora _IdentificacaoFontePagadora = new WS_TISSV2_02_03.ct_cabecalhoGuiaIdentificacaoFontePagadora();

            // This is matched case-insensitively by upper-casing. A type outside the two cases
            // leaves the element name at its default.
            switch (_Guia.GetType().GetProperty("sTipoFontePagadora").GetValue(_Guia, null).ToString().ToUpper())
            {
                case "CNPJ":
                    _IdentificacaoFontePagadora.ItemElementName = WS_TISSV2_02_03.ItemChoiceType4.cnpjFontePagadora;
                    break;
                case "REGISTRO ANS":
                    _IdentificacaoFontePagadora.ItemElementName = WS_TISSV2_02_03.ItemChoiceType4.registroANS;
                    break;
            }
            _IdentificacaoFontePagadora.Item = _Guia.GetType().GetProperty("sCodFontePagadora").GetValue(_Guia, null).ToString();
            return _IdentificacaoFontePagadora;
        }

        /// <summary>
        /// Builds the general guide header used by the hospital summary. It has no try block, so
        /// failures reach the caller directly.
        /// </summary>
        private WS_TISSV2_02_03.ct_cabecalhoGuia CT_cabecalhoGuia(object _Guia)
        {
            WS_TISSV2_02_03.ct_cabecalhoGuia _CabecalhoGuia = new WS_TISSV2_02_03.ct_cabecalhoGuia();
            _CabecalhoGuia.identificacaoFontePagadora = CT_cabecalhoGuiaIdentificacaoFontePagadora(_Guia);
            // The issue date sets no Specified flag. A null source gives DateTime.MinValue.
            _CabecalhoGuia.dataEmissaoGuia = Convert.ToDateTime(_Guia.GetType().GetProperty("dDataEmissaoGuia").GetValue(_Guia, null));
            _CabecalhoGuia.numeroGuiaPrestador = _Guia.GetType().GetProperty("sNumeroGuiaPrestador").GetValue(_Guia, null).ToString();
            // The operator guide number is skipped only when null. Empty text is still copied.
            if (_Guia.GetType().GetProperty("sNumeroGuiaOperadora").GetValue(_Guia, null) != null)
            {
                _CabecalhoGuia.numeroGuiaOperadora = _Guia.GetType().GetProperty("sNumeroGuiaOperadora").GetValue(_Guia, null).ToString();
            }
            return _CabecalhoGuia;
        }

        /// <summary>
        /// Fills the general beneficiary. Card, name and plan are required here: a null value
        /// throws at ToString and aborts the guide.
        /// </summary>
        private WS_TISSV2_02_03.ct_beneficiario CT_beneficiario(object _Guia)
        {
            WS_TISSV2_02_03.ct_beneficiario _Beneficiario = new WS_TISSV2_02_03.ct_beneficiario();
            try
            {
                _Beneficiario.numeroCarteira = _Guia.GetType().GetProperty("sNumeroCarteira").GetValue(_Guia, null).ToString();
                _Beneficiario.nomeBeneficiario = _Guia.GetType().GetProperty("sNomeBeneficiario").GetValue(_Guia, null).ToString();
                _Beneficiario.nomePlano = _Guia.GetType().GetProperty("sNomePlano").GetValue(_Guia, null).ToString();
                // The card validity is sent only when the value is non-null and prints as
                // non-empty text.
                if ((_Guia.GetType().GetProperty("dValidadeCarteira").GetValue(_Guia, null) != null) && (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("dValidadeCarteira").GetValue(_Guia, null).ToString())))
                {
                    // The date is converted through its text, so it is parsed with the current
                    // culture.
                    _Beneficiario.validadeCarteira = Convert.ToDateTime(_Guia.GetType().GetProperty("dValidadeCarteira").GetValue(_Guia, null).ToString());
                    _Beneficiario.validadeCarteiraSpecified = true;
                }
                if ((_Guia.GetType().GetProperty("sNumeroCNS").GetValue(_Guia, null) != null) && (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sNumeroCNS").GetValue(_Guia, null).ToString())))
                {
                    _Beneficiario.numeroCNS = _Guia.GetType().GetProperty("sNumeroCNS").GetValue(_Guia, null).ToString();
                }
                return _Beneficiario;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the general contractor with the same identification and address helpers as the
        /// dental contractor, but without a professional council.
        /// </summary>
        public WS_TISSV2_02_03.ct_contratado CT_contratado(object _Guia)
        {
            WS_TISSV2_02_03.ct_contratado _Contratado = new WS_TISSV2_02_03.ct_contratado();
            try
            {
                _Contratado.identificacao = CT_identificacaoPrestadorExecutante(_Guia);
                _Contratado.nomeContratado = _Guia.GetType().GetProperty("sNomeContratado").GetValue(_Guia, null).ToString();
                _Contratado.enderecoContratado = CT_endereco(_Guia);
                // The CNES number is copied only when non-null and non-empty.
                if ((_Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null) != null) && (!string.IsNullOrEmpty(_Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null).ToString())))
                {
                    _Contratado.numeroCNES = _Guia.GetType().GetProperty("sCodigoCNES").GetValue(_Guia, null).ToString();
                }
                return _Contratado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Identifies the provider by document. ItemElementName chooses the element under which
        /// Item, the document number, is written.
        /// </summary>
        public WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante CT_identificacaoPrestadorExecutante(object _Guia)
        {
            WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante _IdentificacaoPrestadorExecutante = new WS_TISSV2_02_03.ct_identificacaoPrestadorExecutante();
            try
            {
                // The document type is upper-cased before matching. A null type throws at
                // ToString.
                switch (_Guia.GetType().GetProperty("sTipoDocumento").GetValue(_Guia, null).ToString().ToUpper())
                {
                    case "CPF":
                        _IdentificacaoPrestadorExecutante.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CPF;
                        break;
                    case "CNPJ":
                        _IdentificacaoPrestadorExecutante.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.CNPJ;
                        break;
                    // Any type other than CPF or CNPJ, including empty text, is sent as the
                    // provider's code at the operator.
                    default:
                        _IdentificacaoPrestadorExecutante.ItemElementName = WS_TISSV2_02_03.ItemChoiceType.codigoPrestadorNaOperadora;
                        break;
                }
                // The document number is required whatever the type, and a null value throws.
                _IdentificacaoPrestadorExecutante.Item = _Guia.GetType().GetProperty("sNumeroDocumento").GetValue(_Guia, null).ToString();
                return _IdentificacaoPrestadorExecutante;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion
    }
}
