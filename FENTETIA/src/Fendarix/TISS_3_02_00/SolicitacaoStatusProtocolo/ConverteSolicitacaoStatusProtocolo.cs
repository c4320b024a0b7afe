/*
 * Translates protocol-status requests and replies between the internal model classes and the TISS
 * 3.02.00 web-service classes, in both directions. The public overloads are the entry points: the
 * request pair maps the provider identifier and protocol number, while the reply pair hands the
 * reply's single choice item to a protected overload chosen by reflection on its runtime type.
 * Those protected overloads convert a batch status or an attachment status, and they in turn call
 * the medical or dental guide overloads, or pick another overload by reflection for the clinical
 * attachment. Results of reflected calls come back through the argument array, not through local
 * variables. The class's own state is dicionarioRetorno, which the constructor fills and which is
 * read only when an incoming reply is converted.
 */
using System.Collections.Generic;
using System;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using System.Linq;
using System.Reflection;
using FENTETIA.TISS.TISS_3_02_00;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusProtocolo
{
    /// <summary>
    /// Maps between the internal protocol-status model and the TISS 3.02.00 web-service types in
    /// both directions. Every Converter overload returns false and sets erroTiss instead of
    /// throwing. Several overloads are found at run time by reflection, so the parameter lists and
    /// parameter types of the protected overloads are part of the contract.
    /// </summary>
    public class ConverteSolicitacaoStatusProtocolo : ConverteBase
    {
        /// <summary>
        /// Keyed by the runtime type of the object produced from the response choice item. A type
        /// missing here makes the lookup in the situacaoProtocoloWS overload throw, and that call
        /// then reports a failure.
        /// </summary>
        private Dictionary<Type, TipoSituacaoAnexo> dicionarioRetorno;

        /// <summary>
        /// Registers the three possible result types of a status reply with their return kind.
        /// </summary>
        public ConverteSolicitacaoStatusProtocolo()
        {
            // The keys are exact runtime types, so the indexer lookup does not match a subclass of
            // one of these results. Registering the same type twice would make Add throw in the
            // constructor.
            dicionarioRetorno = new Dictionary<Type, TipoSituacaoAnexo>();
            dicionarioRetorno.Add(typeof(MotivoGlosa), TipoSituacaoAnexo.MensagemErro);
            dicionarioRetorno.Add(typeof(SituacaoProtocoloResposta), TipoSituacaoAnexo.SituacaoProtocolo);
            dicionarioRetorno.Add(typeof(SituacaoProtocoloAnexo), TipoSituacaoAnexo.SituacaoProtocoloAnexo);
        }

        /// <summary>
        /// Builds an outgoing status request: first the transaction header, typed as a status
        /// request, then the provider identifier, provider name and protocol number.
        /// </summary>
        public bool Converter(SolicitacaoStatusProtocolo solicitacao, CabecalhoTransacao cabecalhoTransacao, out FENTETIA.TISS.TISS_3_02_00.solicitacaoStatusProtocoloWS solicitacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // The out object is allocated before the try, so the caller always receives an
            // instance, even on failure, when it may be only partly filled.
            solicitacaoTiss = new FENTETIA.TISS.TISS_3_02_00.solicitacaoStatusProtocoloWS();
            try
            {
                FENTETIA.TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;
                // On failure ConverterCabecalho has already set erroTiss, so it is returned
                // unchanged.
                if (!ConverterCabecalho(cabecalhoTransacao, FENTETIA.TISS.TISS_3_02_00.dm_tipoTransacao.SOLIC_STATUS_PROTOCOLO, out cabecalho, out erroTiss))
                {
                    return false;
                }
                // The header is attached only after ConverterCabecalho succeeded, so a failed
                // header conversion leaves cabecalho unset on the returned request.
                solicitacaoTiss.cabecalho = cabecalho;
                // Both nested objects are created before the switch because the switch writes
                // ItemElementName into dadosPrestador.
                solicitacaoTiss.solicitacaoStatusProtocolo = new FENTETIA.TISS.TISS_3_02_00.ct_protocoloSolicitacaoStatus();
                solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador = new FENTETIA.TISS.TISS_3_02_00.ct_contratadoDados();

                // The enum chooses which XML element name the provider identifier is serialized
                // under. Item holds the value itself.
                switch (solicitacao.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                // Item is copied whatever the switch picked. A TipoDadosPrestador value outside
                // the three cases leaves ItemElementName at its default value while Item still
                // holds the identifier.
                solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.Item = solicitacao.DadoPrestador;
                solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.nomeContratado = solicitacao.NomeContratado;

                // The protocol number is copied as is, without checks on format or emptiness.
                solicitacaoTiss.solicitacaoStatusProtocolo.numeroProtocolo = solicitacao.NumeroProtocolo;                
            }
            catch (Exception ex)
            {
                // Any exception in the body ends here, including a null solicitacao or a null
                // member that is read, and the caller gets false with this message.
                erroTiss = new ErroTiss(ex, "SolicitacaoStatusProtocolo - Falha ao converter solicitação");
                return false;
            }

            // Reached only when every field above was copied without an exception.
            return true;
        }

        /// <summary>
        /// Converts the medical guides of a status reply into the model. Items must all be
        /// ct_loteStatusGuiasTISSGuiasMedicas.
        /// </summary>
        protected bool Converter(List<object> guiasWS, out List<GuiaMedica> guiasMedica, out ErroTiss erroTiss)
        {
            // With an empty guiasWS the loop does not run, and the method returns true with an
            // empty list. On failure the caller receives the guides converted before the failing
            // one.
            erroTiss = null;
            guiasMedica = new List<GuiaMedica>();

            try
            {
                // The loop variable's declared type casts each item. Any item of another type
                // throws InvalidCastException, which is reported as a conversion failure.
                foreach (ct_loteStatusGuiasTISSGuiasMedicas guia in guiasWS)
                {
                    // guia.guias is read without a null check. A wrapper without guide data throws
                    // on the next member access and fails the whole list.
                    FENTETIA.TISS.TISS_3_02_00.ct_guiaDados guiaDados = guia.guias;
                    GuiaMedica guiaMedicaSaida = new GuiaMedica();
                    guiaMedicaSaida.NumeroGuiaPrestador = guiaDados.numeroGuiaPrestador;
                    guiaMedicaSaida.NumeroGuiaOperadora = guiaDados.numeroGuiaOperadora;
                    // dadosBeneficiario is required here. If it is null, this line throws and no
                    // guide of the batch is returned as converted.
                    guiaMedicaSaida.NumeroCarteira = guiaDados.dadosBeneficiario.numeroCarteira;
                    // The enum is stored as its member name. The outgoing conversion parses that
                    // same string back into dm_simNao.
                    guiaMedicaSaida.AtendimentoRN = guiaDados.dadosBeneficiario.atendimentoRN.ToString();
                    guiaMedicaSaida.NomeBeneficiario = guiaDados.dadosBeneficiario.nomeBeneficiario;
                    guiaMedicaSaida.NumeroCNS = guiaDados.dadosBeneficiario.numeroCNS;
                    guiaMedicaSaida.IdentificadorBeneficiario = guiaDados.dadosBeneficiario.identificadorBeneficiario;
                    // The *Specified flags tell XmlSerializer whether an optional value-type
                    // element was present. Without the check, an absent date would be copied as
                    // the default value.
                    if (guiaDados.dataRealizacaoSpecified)
                    {
                        guiaMedicaSaida.DataRealizacao = guiaDados.dataRealizacao;
                    }
                    // Values are copied only when the element exists, so the model's totals stay
                    // unset when the operator sent none.
                    if (guiaDados.vlInformadoGuia != null)
                    {
                        // The three totals are copied together from the one vlInformadoGuia
                        // element. The outgoing conversion requires all three as soon as any of
                        // them is set.
                        guiaMedicaSaida.ValorProcessado = guiaDados.vlInformadoGuia.valorProcessado;
                        guiaMedicaSaida.ValorGlosa = guiaDados.vlInformadoGuia.valorGlosa;
                        guiaMedicaSaida.ValorLiberado = guiaDados.vlInformadoGuia.valorLiberado;
                    }
                    if (guiaDados.glosaGuia != null)
                    {
                        // Each reason code passes through Util.ReplaceItem before it is stored as
                        // CodigoGlosa. The outgoing conversion parses CodigoGlosa back into
                        // dm_tipoGlosa.
                        guiaMedicaSaida.GlosaGuia = new List<MotivoGlosa>();
                        foreach (ct_motivoGlosa glosaGuia in guiaDados.glosaGuia)
                        {
                            guiaMedicaSaida.GlosaGuia.Add(
                                new MotivoGlosa()
                                {
                                    CodigoGlosa = Util.ReplaceItem(glosaGuia.codigoGlosa),
                                    DescricaoGlosa = glosaGuia.descricaoGlosa
                                });
                        }
                    }
                    if (guiaDados.procedimentosRealizados != null)
                    {
                        // Procedures are added in the order received, so positions in the model
                        // list match positions in the reply.
                        guiaMedicaSaida.ProcedimentosRealizados = new List<ProcedimentoRealizado>();
                        foreach (ct_guiaDadosProcedimentoRealizado procWS in guiaDados.procedimentosRealizados)
                        {
                            ProcedimentoRealizado procedimento = new ProcedimentoRealizado();
                            // dataExecucao has no Specified flag in this mapping and is always
                            // copied.
                            procedimento.DataExecucao = procWS.dataExecucao;
                            if (procWS.horaInicialSpecified)
                            {
                                procedimento.HoraInicial = procWS.horaInicial;
                            }
                            if (procWS.horaFinalSpecified)
                            {
                                procedimento.HoraFinal = procWS.horaFinal;
                            }
                            // procWS.procedimento must be present. A null procedure block throws
                            // here and fails the whole batch, not just this procedure.
                            procedimento.CodigoTabela = Util.ReplaceItem(procWS.procedimento.codigoTabela);
                            procedimento.CodigoProcedimento = procWS.procedimento.codigoProcedimento;
                            procedimento.DescricaoProcedimento = procWS.procedimento.descricaoProcedimento;
                            if (procWS.unidadeMedidaSpecified)
                            {
                                // Each optional coded value is converted only when its flag is set
                                // and stays null in the model otherwise. The outgoing conversion
                                // sets the flag again only for non-null model values, so an absent
                                // value stays absent across a round trip.
                                procedimento.UnidadeMedida = Util.ReplaceItem(procWS.unidadeMedida);
                            }
                            procedimento.QuantidadeExecutada = procWS.quantidadeExecutada;
                            if (procWS.viaAcessoSpecified)
                            {
                                procedimento.ViaAcesso = Util.ReplaceItem(procWS.viaAcesso);
                            }
                            if (procWS.tecnicaUtilizadaSpecified)
                            {
                                procedimento.TecnicaUtilizada = Util.ReplaceItem(procWS.tecnicaUtilizada);
                            }
                            // Unit and total values are always copied, because these elements have
                            // no Specified flag in the WS type.
                            procedimento.ValorUnitario = procWS.valorUnitario;
                            procedimento.ValorTotal = procWS.valorTotal;
                            if (procWS.codigoDespesaSpecified)
                            {
                                procedimento.CodigoDespesa = Util.ReplaceItem(procWS.codigoDespesa);
                            }
                            if (procWS.fatorReducaoAcrescimoSpecified)
                            {
                                // The factor is copied only when flagged. On the outgoing side it
                                // is written only when the model value HasValue.
                                procedimento.FatorReducaoAcrescimo = procWS.fatorReducaoAcrescimo;
                            }
                            // glosasProcedimento is absent for a procedure without denials, and
                            // MotivoGlosa and ValorGlosaProcedimento then stay unset. The list is
                            // created only when there are reasons, so MotivoGlosa stays null for a
                            // procedure without denials. The loop below runs only when the list
                            // exists.
                            if (procWS.glosasProcedimento != null)
                            {
                                if (procWS.glosasProcedimento.motivoGlosa.Count > 0)
                                {
                                    procedimento.MotivoGlosa = new List<MotivoGlosa>();
                                }
                                foreach (ct_motivoGlosa glosa in procWS.glosasProcedimento.motivoGlosa)
                                {
                                    procedimento.MotivoGlosa.Add(
                                        new MotivoGlosa()
                                        {
                                            CodigoGlosa = Util.ReplaceItem(glosa.codigoGlosa),
                                            DescricaoGlosa = glosa.descricaoGlosa
                                        });
                                }
                                // The amount is copied whenever the block exists, even when it
                                // lists no reasons. The outgoing conversion writes the block again
                                // when the amount alone is set.
                                procedimento.ValorGlosaProcedimento = procWS.glosasProcedimento.valorGlosaProcedimento;
                            }
                            // The procedure is added only after all of its fields converted, so a
                            // failing procedure is never half-added to the guide.
                            guiaMedicaSaida.ProcedimentosRealizados.Add(procedimento);
                        }
                    }
                    // The guide is added last, which keeps guiasMedica free of partly built
                    // guides.
                    guiasMedica.Add(guiaMedicaSaida);
                }
            }
            catch (Exception ex)
            {
                // A failure in any guide fails the whole list. This message names GuiaMedica,
                // which distinguishes it from the dental and batch messages.
                erroTiss = new ErroTiss(ex, "GuiaMedica - Falha ao converter resposta");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts the dental guides of a status reply into the model. Items must all be
        /// ct_loteStatusGuiasTISSGuiasOdonto.
        /// </summary>
        protected bool Converter(List<object> guiasWS, out List<GuiaOdontoProtocolo> guiasOdonto, out ErroTiss erroTiss)
        {
            // As in the medical overload, an empty guiasWS yields an empty list and true.
            erroTiss = null;
            guiasOdonto = new List<GuiaOdontoProtocolo>();

            try
            {
                // Each item must be the dental wrapper. Any other type fails the cast and the
                // whole conversion.
                foreach (ct_loteStatusGuiasTISSGuiasOdonto guia in guiasWS)
                {
                    // The dental wrapper exposes the guide data through guias, like the medical
                    // one, but the dental type keeps the beneficiary fields on the guide itself.
                    FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosOdonto guiaOdontoWS = guia.guias;
                    GuiaOdontoProtocolo guiaOdonto = new GuiaOdontoProtocolo();
                    guiaOdonto.NumeroGuiaPrestador = guiaOdontoWS.numeroGuiaPrestador;
                    guiaOdonto.NumeroGuiaOperadora = guiaOdontoWS.numeroGuiaOperadora;
                    // Unlike medical guides, these values are read straight from the dental guide,
                    // with no nested beneficiary object.
                    guiaOdonto.NumeroCarteira = guiaOdontoWS.numeroCarteira;
                    // Stored as the enum member name. The outgoing dental conversion parses it
                    // back into dm_simNao.
                    guiaOdonto.AtendimentoRN = guiaOdontoWS.atendimentoRN.ToString();
                    guiaOdonto.NomeBeneficiario = guiaOdontoWS.nomeBeneficiario;
                    guiaOdonto.NumeroCNS = guiaOdontoWS.numeroCNS;
                    guiaOdonto.IdentificadorBeneficiario = guiaOdontoWS.identificadorBeneficiario;
                    // Totals are copied only when vlInformadoGuia exists, and as a group.
                    if (guiaOdontoWS.vlInformadoGuia != null)
                    {
                        guiaOdonto.ValorProcessado = guiaOdontoWS.vlInformadoGuia.valorProcessado;
                        guiaOdonto.ValorGlosa = guiaOdontoWS.vlInformadoGuia.valorGlosa;
                        guiaOdonto.ValorLiberado = guiaOdontoWS.vlInformadoGuia.valorLiberado;
                    }
                    // Empty lists are also skipped, so the model gets null rather than an empty
                    // list. The medical conversion leaves an empty list there instead.
                    if (guiaOdontoWS.glosaGuia != null && guiaOdontoWS.glosaGuia.Count > 0)
                    {
                        // Reasons keep their received order, and each code passes through
                        // Util.ReplaceItem.
                        guiaOdonto.GlosaGuia = new List<MotivoGlosa>();
                        foreach (ct_motivoGlosa glosaGuia in guiaOdontoWS.glosaGuia)
                        {
                            guiaOdonto.GlosaGuia.Add(
                                new MotivoGlosa()
                                {
                                    CodigoGlosa = Util.ReplaceItem(glosaGuia.codigoGlosa),
                                    DescricaoGlosa = glosaGuia.descricaoGlosa
                                });
                        }
                    }
                    // An empty procedure list also leaves ProcedimentosRealizados null.
                    if (guiaOdontoWS.procedimentosRealizados != null && guiaOdontoWS.procedimentosRealizados.Count > 0)
                    {
                        guiaOdonto.ProcedimentosRealizados = new List<ProcedimentoRealizadoOdonto>();
                        foreach (ct_guiaDadosOdontoProcedimentoRealizado procWS in guiaOdontoWS.procedimentosRealizados)
                        {
                            ProcedimentoRealizadoOdonto procedimento = new ProcedimentoRealizadoOdonto();
                            // procWS.procedimento is required here as well. A null block throws
                            // and fails the batch.
                            procedimento.CodigoTabela = Util.ReplaceItem(procWS.procedimento.codigoTabela);
                            procedimento.CodigoProcedimento = procWS.procedimento.codigoProcedimento;
                            procedimento.DescricaoProcedimento = procWS.procedimento.descricaoProcedimento;
                            // Whether the value is a tooth or a region is known only from the
                            // runtime type of the choice item. The kind is recorded so the reverse
                            // conversion at line 692 can parse it back into the right enum.
                            if (procWS.denteRegiao != null)
                            {
                            // If denteRegiao exists but its Item is null, GetType throws, and the
                            // whole conversion fails.
                            if (procWS.denteRegiao.Item.GetType() == typeof(dm_dente))
                            {
                                procedimento.TipoDenteRegiao = DenteRegiao.CodDente;
                            }
                            else
                            {
                                procedimento.TipoDenteRegiao = DenteRegiao.CodRegiao;
                            }
                            // The enum value itself goes through Util.ReplaceItem. Which enum it
                            // came from survives only in TipoDenteRegiao.
                            procedimento.DenteRegiao = Util.ReplaceItem(procWS.denteRegiao.Item);
                            }
                            // The face string is copied without conversion in both directions.
                            procedimento.DenteFace = procWS.denteFace;                            
                            // qtdProc is a string in the WS type and Int16 in the model. Line 705
                            // converts it back with ToString.
                            procedimento.QtdProc = Util.Parse<Int16>(procedimento, "QtdProc", procWS.qtdProc);
                            if (procWS.qtdUSSpecified)
                            {
                                procedimento.QtdUS = procWS.qtdUS;
                            }
                            if (procWS.valorProcSpecified)
                            {
                                procedimento.ValorProc = procWS.valorProc;
                            }
                            if (procWS.valorFranquiaSpecified)
                            {
                                procedimento.ValorFranquia = procWS.valorFranquia;
                            }
                            if (procWS.autorizadoSpecified)
                            {
                                // Stored as the enum member name. The outgoing conversion parses
                                // it back into dm_simNao, and only when the model value is
                                // non-null.
                                procedimento.Autorizado = procWS.autorizado.ToString();
                            }
                            // For dental procedures the date is copied unconditionally, while the
                            // medical guide date depends on its Specified flag.
                            procedimento.DataRealizacao = procWS.dataRealizacao;
                            // Same rule as for medical procedures: an absent glosasProcedimento is
                            // skipped, and MotivoGlosa stays null when there are no reasons.
                            if (procWS.glosasProcedimento != null)
                            {
                                if (procWS.glosasProcedimento.motivoGlosa.Count > 0)
                                {
                                    procedimento.MotivoGlosa = new List<MotivoGlosa>();
                                }
                                foreach (ct_motivoGlosa glosa in procWS.glosasProcedimento.motivoGlosa)
                                {
                                    procedimento.MotivoGlosa.Add(
                                        new MotivoGlosa()
                                                {
                                                    CodigoGlosa = Util.ReplaceItem(glosa.codigoGlosa),
                                                    DescricaoGlosa = glosa.descricaoGlosa
                                                });
                                }
                                // As with medical procedures, the amount is copied whenever the
                                // block exists, even with no reasons.
                                procedimento.ValorGlosaProcedimento = procWS.glosasProcedimento.valorGlosaProcedimento;
                            }

                            // Added only after every field of the procedure converted.
                            guiaOdonto.ProcedimentosRealizados.Add(procedimento);
                        }
                    }

                    // The guide is appended only after all of its procedures converted.
                    guiasOdonto.Add(guiaOdonto);
                }
            }
            catch (Exception ex)
            {
                // This message names GuiaOdontoProtocolo. The batch overload passes it up
                // unchanged when this call fails.
                erroTiss = new ErroTiss(ex, "GuiaOdontoProtocolo - Falha ao converter resposta");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts a batch status reply, either an error message or batch detail with its guides.
        /// </summary>
        protected bool Converter(FENTETIA.TISS.TISS_3_02_00.ct_protocoloStatus situacaoWS, out SituacaoProtocoloResposta situacaoProtocolo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Allocated before the try so the out parameter is set on every path, partly filled on
            // failure.
            situacaoProtocolo = new SituacaoProtocoloResposta();
            try
            {
                // The operator identification is copied as is.
                situacaoProtocolo.IdentificacaoOperadora = situacaoWS.identificacaoOperadora;
                // ItemElementName tells which identifier Item holds. It is mapped back so the
                // reverse conversion writes the same element.
                switch (situacaoWS.dadosPrestador.ItemElementName)
                {
                    case FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        situacaoProtocolo.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        situacaoProtocolo.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        situacaoProtocolo.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }
                // Item is copied whatever ItemElementName said. The kind is kept separately in
                // TipoDadosPrestador.
                situacaoProtocolo.DadosPrestador = situacaoWS.dadosPrestador.Item;
                situacaoProtocolo.NomeContratado = situacaoWS.dadosPrestador.nomeContratado;
                // The choice item is either an error message or a batch status. Anything that is
                // not ct_motivoGlosa is treated as ct_loteStatus. The "as" cast then gives null
                // for other types, and the later member access fails and is caught.
                if (situacaoWS.lote.Item.GetType() == typeof(ct_motivoGlosa))
                {
                    // TipoLote is set before the fields are read, so on a later exception the
                    // caller's object already carries the kind.
                    situacaoProtocolo.TipoLote = TipoLoteProtocolo.MensagemErro;
                    ct_motivoGlosa motivoglosa = situacaoWS.lote.Item as ct_motivoGlosa;
                    situacaoProtocolo.MensagemErro = new MotivoGlosa()
                    {
                        CodigoGlosa = Util.ReplaceItem(motivoglosa.codigoGlosa),
                        DescricaoGlosa = motivoglosa.descricaoGlosa
                    };
                }
                else
                {
                    situacaoProtocolo.TipoLote = TipoLoteProtocolo.DetalheLote;
                    ct_loteStatus loteStatus = situacaoWS.lote.Item as ct_loteStatus;
                    DetalheLoteStatus detalheLote = new DetalheLoteStatus();
                    // The status enum goes through Util.ReplaceItem into a string. The outgoing
                    // conversion parses StatusProtocolo back into dm_statusProtocolo.
                    detalheLote.StatusProtocolo = Util.ReplaceItem(loteStatus.statusProtocolo);
                    detalheLote.NumeroProtocolo = loteStatus.numeroProtocolo;
                    detalheLote.NumeroLote = loteStatus.numeroLote;
                    detalheLote.DataEnvioLote = loteStatus.dataEnvioLote;
                    // valorTotalLote is required. A null element throws here and the batch is not
                    // converted.
                    detalheLote.ValorProcessado = loteStatus.valorTotalLote.valorProcessado;
                    detalheLote.ValorGlosa = loteStatus.valorTotalLote.valorGlosa;
                    detalheLote.ValorLiberado = loteStatus.valorTotalLote.valorLiberado;
                    // The first item decides whether the whole batch is medical or dental. An
                    // empty Items list throws here, and a batch that mixes kinds fails on the cast
                    // in the loop of the chosen overload.
                    if (loteStatus.guiasTISS.Items[0].GetType() == typeof(ct_loteStatusGuiasTISSGuiasMedicas))
                    {
                        detalheLote.TipoGuiaTiss = TipoGuiaTiss.Medicas;
                        List<GuiaMedica> guiaMedicaLista;
                        // On failure erroTiss already holds the nested error, so it is passed up
                        // unchanged.
                        bool retornoMedica = Converter(loteStatus.guiasTISS.Items, out guiaMedicaLista, out erroTiss);
                        if (!retornoMedica)
                        {
                            return false;
                        }
                        // GuiasMedicas is set only on success. GuiasOdonto stays unset for a
                        // medical batch.
                        detalheLote.GuiasMedicas = guiaMedicaLista;
                    }
                    else
                    {
                        // Any first item that is not the medical wrapper selects the dental path.
                        // The dental overload's cast then checks every item, including the first.
                        detalheLote.TipoGuiaTiss = TipoGuiaTiss.Odonto;
                        List<GuiaOdontoProtocolo> guiaOdontoLista;
                        // Here too, erroTiss already carries the nested dental error when this
                        // returns false.
                        bool retornoOdonto = Converter(loteStatus.guiasTISS.Items, out guiaOdontoLista, out erroTiss);
                        if (!retornoOdonto)
                        {
                            return false;
                        }
                        detalheLote.GuiasOdonto = guiaOdontoLista;
                    }

                    // DetalheLote is assigned only after the guides converted, so on a failed
                    // guide conversion the returned object has TipoLote set but no DetalheLote.
                    situacaoProtocolo.DetalheLote = detalheLote;
                }
                // The return sits inside the try, so every exception above, including those from
                // reading the lote, reaches the catch below.
                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SituacaoProtocoloResposta - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Converts an attachment status reply. The clinical attachment itself is converted by
        /// whichever overload takes its runtime type.
        /// </summary>
        protected bool Converter(FENTETIA.TISS.TISS_3_02_00.ct_protocoloAnexoStatus situacaoWS, out SituacaoProtocoloAnexo situacaoProtocolo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Allocated before the try so the caller always gets an instance.
            situacaoProtocolo = new SituacaoProtocoloAnexo();

            try
            {
                // The operator identification and provider fields mirror the batch overload above.
                situacaoProtocolo.IdentificacaoOperadora = situacaoWS.identificacaoOperadora;
                switch (situacaoWS.dadosPrestador.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        situacaoProtocolo.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        situacaoProtocolo.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        situacaoProtocolo.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }
                // As above, the identifier is copied whatever ItemElementName said.
                situacaoProtocolo.DadosPrestador = situacaoWS.dadosPrestador.Item;
                situacaoProtocolo.NomeContratado = situacaoWS.dadosPrestador.nomeContratado;

                // Same choice as for batches: an error message, otherwise an attachment batch
                // status.
                if (situacaoWS.loteAnexo.Item.GetType() == typeof(ct_motivoGlosa))
                {
                    situacaoProtocolo.TipoLoteAnexo = TipoLoteAnexo.MensagemErro;
                    // The direct type check above guarantees this cast yields a non-null value.
                    ct_motivoGlosa TissMsgErro = situacaoWS.loteAnexo.Item as ct_motivoGlosa;
                    situacaoProtocolo.MensagemErro = new MotivoGlosa()
                                                        {
                                                            CodigoGlosa = Util.ReplaceItem(TissMsgErro.codigoGlosa),
                                                            DescricaoGlosa = TissMsgErro.descricaoGlosa
                                                        };
                }
                else
                {
                    situacaoProtocolo.TipoLoteAnexo = TipoLoteAnexo.DetalheLoteAnexo;

                    DetalheLoteAnexo DetalheLoteAnexo = new DetalheLoteAnexo();

                    // For an item that is neither type, the cast yields null, and the next line
                    // throws and is caught.
                    ct_loteAnexoStatus LoteAnexoStatus = situacaoWS.loteAnexo.Item as ct_loteAnexoStatus;

                    // The status enum is turned into a string the same way as for batches.
                    DetalheLoteAnexo.StatusProtocolo = Util.ReplaceItem(LoteAnexoStatus.statusProtocolo);
                    DetalheLoteAnexo.NumeroProtocolo = LoteAnexoStatus.numeroProtocolo;
                    DetalheLoteAnexo.NumeroLote = LoteAnexoStatus.numeroLote;
                    DetalheLoteAnexo.DataEnvioLote = LoteAnexoStatus.dataEnvioLote;

                    // The initial null only fills the array slot. The invoked overload must assign
                    // its out parameter before it returns.
                    object objetoReturn = null;

                    // anexosClinicos and its Item must be present. A null at either level throws
                    // before the method lookup.
                    object anexoClinico = LoteAnexoStatus.anexosClinicos.Item;
                    // Picks the overload by name and exact first-parameter type. Single throws if
                    // no overload, or more than one, takes this attachment type, so each
                    // attachment type needs exactly one matching Converter.
                    MethodInfo methodConvert = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexoClinico.GetType());
                    // Slots 1 and 2 stand for the out parameters. Reflection writes out values
                    // back into this array, so the results are read from parametros after Invoke,
                    // not from the local variables.
                    object[] parametros = {anexoClinico, objetoReturn, erroTiss};
                    // If the invoked overload throws instead of returning false, Invoke raises
                    // TargetInvocationException, which lands in the catch below with this method's
                    // message.
                    if (!(bool)methodConvert.Invoke(this, parametros))
                    {
                        // The error comes from the invoked overload through the array, not from
                        // the local variable.
                        erroTiss = parametros[2] as ErroTiss;
                        return false;
                    }
                    // After a successful call, slot 1 holds the converted model attachment.
                    objetoReturn = parametros[1];

                    // The converted object's runtime type drives both the property to fill and the
                    // enum value below, so the two always agree.
                    Type tipoAnexoRetorno = objetoReturn.GetType();

                    // DetalheLoteAnexo must have exactly one property of the converted
                    // attachment's type, or Single throws.
                    PropertyInfo propriedadeAnexoClinico = DetalheLoteAnexo.GetType().GetProperties().Single(p => p.PropertyType == tipoAnexoRetorno);
                    // The null argument is the index list, which a non-indexed property ignores.
                    propriedadeAnexoClinico.SetValue(DetalheLoteAnexo, objetoReturn, null);
                    // The enum name comes from the type name with "Anexo" removed. A type named
                    // AnexoX parses as "X", so the TipoAnexo members must follow the type names.
                    DetalheLoteAnexo.TipoAnexoClinico = Util.ParseEnum<TipoAnexo>(DetalheLoteAnexo, "TipoAnexoClinico", tipoAnexoRetorno.Name.Replace("Anexo", string.Empty));
                    // DetalheLoteAnexo is assigned only after the attachment converted and its
                    // kind was parsed.
                    situacaoProtocolo.DetalheLoteAnexo = DetalheLoteAnexo;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions raised by the reflection steps, Single or SetValue are all reported
                // under this message.
                erroTiss = new ErroTiss(ex, "SolicitacaoStatusProtocolo - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Entry point for an incoming reply. It converts whichever choice item the reply carries
        /// and stores it in the matching property of SituacaoProtocolo.
        /// </summary>
        public bool Converter(situacaoProtocoloWS situacaoTiss, out SituacaoProtocolo situacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Allocated before the try so the caller always gets an instance.
            situacao = new SituacaoProtocolo();
            try
            {
                // situacaoProtocolo and its Item must be non-null, or this line or the GetType
                // call in the lookup throws.
                object objetoTiss = situacaoTiss.situacaoProtocolo.Item;
                object objetoFendarix = null;
                
                // Dispatches on the runtime type of the choice item. The matching overload must
                // take that exact type as its first parameter.
                MethodInfo metodoConvert = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());
                // The array order follows the parameter order of every reflected overload: the
                // input, then the converted result, then the error.
                object[] parametros = { objetoTiss, objetoFendarix, erroTiss };
                if (!(bool)metodoConvert.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                // Slot 1 now holds the model object written by the invoked overload.
                objetoFendarix = parametros[1];

                // Retorno comes from the type of the converted object, not from the WS item, so it
                // stays consistent with the property set below.
                situacao.Retorno = dicionarioRetorno[objetoFendarix.GetType()];
                // SituacaoProtocolo must have exactly one property of each result type, or Single
                // throws.
                PropertyInfo propriedadeRetorno = situacao.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType());
                // Only the one matching property is set. The other result properties stay null,
                // which the outgoing entry point depends on when it picks the single non-null
                // value.
                propriedadeRetorno.SetValue(situacao, objetoFendarix, null);
                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoStatusProtocolo - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Reads an incoming status request into the model. Only the provider fields and protocol
        /// number are copied; the header of solicitacaoTiss is not read here.
        /// </summary>
        public bool Converter(solicitacaoStatusProtocoloWS solicitacaoTiss, out SolicitacaoStatusProtocolo solicitacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
                        
            // Allocated before the try so the out parameter is always assigned.
            solicitacao = new SolicitacaoStatusProtocolo();
            try
            {
                // A null solicitacaoStatusProtocolo or dadosPrestador throws here and is reported
                // in the catch.
                switch (solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName)
                {
                    case FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        solicitacao.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        solicitacao.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        solicitacao.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }
                // The identifier is copied whatever the element name was. An unmatched name leaves
                // TipoDadosPrestador at its default.
                solicitacao.DadoPrestador = solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.Item;
                solicitacao.NomeContratado = solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.nomeContratado;
                solicitacao.NumeroProtocolo = solicitacaoTiss.solicitacaoStatusProtocolo.numeroProtocolo;
            }
            catch (Exception ex)
            {
                // Any failure reading the request returns false with this message.
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação status protocolo");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the TISS batch status from the model, including its medical or dental guides.
        /// </summary>
        protected bool Converter(SituacaoProtocoloResposta situacaoProtocolo, out FENTETIA.TISS.TISS_3_02_00.ct_protocoloStatus situacaoProtocoloTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Allocated before the try so the out parameter is always assigned.
            situacaoProtocoloTiss = new FENTETIA.TISS.TISS_3_02_00.ct_protocoloStatus();
            try
            {
                // The provider block below mirrors the outgoing request conversion.
                situacaoProtocoloTiss.identificacaoOperadora = situacaoProtocolo.IdentificacaoOperadora;
                
                situacaoProtocoloTiss.dadosPrestador = new FENTETIA.TISS.TISS_3_02_00.ct_contratadoDados();
                switch (situacaoProtocolo.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        situacaoProtocoloTiss.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        situacaoProtocoloTiss.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        situacaoProtocoloTiss.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
               
                // Item is set whatever the switch picked, so an unmatched TipoDadosPrestador still
                // sends the identifier under the default element name.
                situacaoProtocoloTiss.dadosPrestador.Item = situacaoProtocolo.DadosPrestador;
                situacaoProtocoloTiss.dadosPrestador.nomeContratado = situacaoProtocolo.NomeContratado;

                // Any TipoLote other than DetalheLote is sent as an error message, taken from
                // LoteMensagemErro.
                if (situacaoProtocolo.TipoLote == TipoLoteProtocolo.DetalheLote)
                {
                    // DetalheLote must be non-null on this path, or the first member access
                    // throws.
                    DetalheLoteStatus detalheLote = situacaoProtocolo.DetalheLote;

                    FENTETIA.TISS.TISS_3_02_00.ct_loteStatus loteStatus = new FENTETIA.TISS.TISS_3_02_00.ct_loteStatus();
                    // StatusProtocolo, a string in the model, is parsed into dm_statusProtocolo.
                    // The object and member path passed to ParseEnum identify the field being
                    // filled.
                    loteStatus.statusProtocolo = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_statusProtocolo>(loteStatus, "statusProtocolo", detalheLote.StatusProtocolo);
                    loteStatus.numeroProtocolo = detalheLote.NumeroProtocolo;
                    loteStatus.numeroLote = detalheLote.NumeroLote;
                    loteStatus.dataEnvioLote = detalheLote.DataEnvioLote;
                    // The batch totals are always written, so ValorProcessado, ValorGlosa and
                    // ValorLiberado must hold values the assignments accept.
                    loteStatus.valorTotalLote = new FENTETIA.TISS.TISS_3_02_00.ct_valorTotal();
                    loteStatus.valorTotalLote.valorProcessado = detalheLote.ValorProcessado;
                    loteStatus.valorTotalLote.valorGlosa = detalheLote.ValorGlosa;
                    loteStatus.valorTotalLote.valorLiberado = detalheLote.ValorLiberado;
                    loteStatus.guiasTISS = new FENTETIA.TISS.TISS_3_02_00.ct_loteStatusGuiasTISS();
                    // A fresh Items list receives the wrapped guides in the model's order.
                    loteStatus.guiasTISS.Items = new List<object>();
                    // Any TipoGuiaTiss other than Medicas takes the dental branch, which reads
                    // GuiasOdonto. The list read must be non-null, or the foreach throws.
                    if (detalheLote.TipoGuiaTiss == TipoGuiaTiss.Medicas)
                    {
                        foreach (GuiaMedica guiaMedicaWS in detalheLote.GuiasMedicas)
                        {
                            FENTETIA.TISS.TISS_3_02_00.ct_guiaDados guiaDados = new FENTETIA.TISS.TISS_3_02_00.ct_guiaDados();
                            guiaDados.numeroGuiaPrestador = guiaMedicaWS.NumeroGuiaPrestador;
                            guiaDados.numeroGuiaOperadora = guiaMedicaWS.NumeroGuiaOperadora;
                            // The beneficiary fields are nested in dadosBeneficiario for medical
                            // guides, unlike dental guides.
                            guiaDados.dadosBeneficiario = new FENTETIA.TISS.TISS_3_02_00.ct_beneficiarioDados();
                            guiaDados.dadosBeneficiario.numeroCarteira = guiaMedicaWS.NumeroCarteira;
                            // AtendimentoRN is parsed back into dm_simNao, the reverse of the
                            // ToString used on the incoming side.
                            guiaDados.dadosBeneficiario.atendimentoRN = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_simNao>(guiaDados, "dadosBeneficiario.atendimentoRN", guiaMedicaWS.AtendimentoRN);
                            guiaDados.dadosBeneficiario.nomeBeneficiario = guiaMedicaWS.NomeBeneficiario;
                            guiaDados.dadosBeneficiario.numeroCNS = guiaMedicaWS.NumeroCNS;
                            guiaDados.dadosBeneficiario.identificadorBeneficiario = guiaMedicaWS.IdentificadorBeneficiario;
                            if (guiaMedicaWS.DataRealizacao.HasValue)
                            {
                                // Without the Specified flag, XmlSerializer omits the element even
                                // when a value is assigned.
                                guiaDados.dataRealizacaoSpecified = true;
                                guiaDados.dataRealizacao = guiaMedicaWS.DataRealizacao.Value;
                            }
                            // If any of the three totals is set, all three must be. .Value on a
                            // missing one throws InvalidOperationException, and the whole
                            // conversion fails.
                            if (guiaMedicaWS.ValorProcessado.HasValue || guiaMedicaWS.ValorGlosa.HasValue || guiaMedicaWS.ValorLiberado.HasValue)
                            {
                                guiaDados.vlInformadoGuia = new FENTETIA.TISS.TISS_3_02_00.ct_valorTotal();
                                guiaDados.vlInformadoGuia.valorProcessado = guiaMedicaWS.ValorProcessado.Value;
                                guiaDados.vlInformadoGuia.valorGlosa = guiaMedicaWS.ValorGlosa.Value;
                                guiaDados.vlInformadoGuia.valorLiberado = guiaMedicaWS.ValorLiberado.Value;
                            }
                            // Only a null check is made. An empty GlosaGuia sends an empty
                            // glosaGuia list.
                            if (guiaMedicaWS.GlosaGuia != null)
                            {
                                guiaDados.glosaGuia = new List<FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa>();
                                foreach (MotivoGlosa glosaGuiaWS in guiaMedicaWS.GlosaGuia)
                                {
                                    FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa glosaGuia = new FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa();
                                    // Each reason code is parsed into dm_tipoGlosa, so CodigoGlosa
                                    // must hold text that ParseEnum accepts for that enum.
                                    glosaGuia.codigoGlosa = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tipoGlosa>(glosaGuia, "codigoGlosa", glosaGuiaWS.CodigoGlosa);
                                    glosaGuia.descricaoGlosa = glosaGuiaWS.DescricaoGlosa;
                                    guiaDados.glosaGuia.Add(glosaGuia);
                                }
                            }
                            if (guiaMedicaWS.ProcedimentosRealizados != null)
                            {
                                // Procedures are written in model order.
                                guiaDados.procedimentosRealizados = new List<FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosProcedimentoRealizado>();
                                foreach (ProcedimentoRealizado procWS in guiaMedicaWS.ProcedimentosRealizados)
                                {
                                    FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosProcedimentoRealizado novoProc = new FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosProcedimentoRealizado();
                                    
                                    // dataExecucao is always written, because this element has no
                                    // Specified flag here.
                                    novoProc.dataExecucao = procWS.DataExecucao;
                                    // Each optional value-type element needs its Specified flag
                                    // set, or it is not serialized.
                                    if (procWS.HoraInicial != null)
                                    {
                                        novoProc.horaInicialSpecified = true;
                                        novoProc.horaInicial = procWS.HoraInicial;
                                    }
                                    if (procWS.HoraFinal != null)
                                    {
                                        novoProc.horaFinalSpecified = true;
                                        novoProc.horaFinal = procWS.HoraFinal;
                                    }
                                    novoProc.procedimento = new FENTETIA.TISS.TISS_3_02_00.ct_procedimentoDados();
                                    // The table code is required. A value ParseEnum rejects makes
                                    // the whole batch fail.
                                    novoProc.procedimento.codigoTabela = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tabela>(novoProc, "procedimento.codigoTabela", procWS.CodigoTabela);
                                    novoProc.procedimento.codigoProcedimento = procWS.CodigoProcedimento;
                                    novoProc.procedimento.descricaoProcedimento = procWS.DescricaoProcedimento;
                                    if (procWS.UnidadeMedida != null)
                                    {
                                        novoProc.unidadeMedidaSpecified = true;
                                        // Each optional code is parsed only when the model value
                                        // is non-null. Otherwise its flag stays false and the
                                        // element is left out.
                                        novoProc.unidadeMedida = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_unidadeMedida>(novoProc, "unidadeMedida", procWS.UnidadeMedida);
                                    }
                                    // The quantity is always written, whatever its value.
                                    novoProc.quantidadeExecutada = procWS.QuantidadeExecutada;
                                    if (procWS.ViaAcesso != null)
                                    {
                                        novoProc.viaAcessoSpecified = true;
                                        novoProc.viaAcesso = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_viaDeAcesso>(novoProc, "viaAcesso", procWS.ViaAcesso);
                                    }
                                    if (procWS.TecnicaUtilizada != null)
                                    {
                                        novoProc.tecnicaUtilizadaSpecified = true;
                                        novoProc.tecnicaUtilizada = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tecnicaUtilizada>(novoProc, "tecnicaUtilizada", procWS.TecnicaUtilizada);
                                    }
                                    // Unit and total values are always written, as on the incoming
                                    // side.
                                    novoProc.valorUnitario = procWS.ValorUnitario;
                                    novoProc.valorTotal = procWS.ValorTotal;
                                    if (procWS.CodigoDespesa != null)
                                    {
                                        novoProc.codigoDespesaSpecified = true;
                                        novoProc.codigoDespesa = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_outrasDespesas>(novoProc, "codigoDespesa", procWS.CodigoDespesa);
                                    }
                                    // The factor is nullable in the model, so HasValue decides
                                    // both the flag and the value.
                                    if (procWS.FatorReducaoAcrescimo.HasValue)
                                    {
                                        novoProc.fatorReducaoAcrescimoSpecified = true;
                                        novoProc.fatorReducaoAcrescimo = procWS.FatorReducaoAcrescimo.Value;
                                    }
                                    // The denial block is written when there are reasons or a
                                    // denied amount. In either case ValorGlosaProcedimento must
                                    // have a value, or .Value below throws.
                                    if (procWS.MotivoGlosa != null || procWS.ValorGlosaProcedimento.HasValue)
                                    {
                                        novoProc.glosasProcedimento = new FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosProcedimentoRealizadoGlosasProcedimento();
                                        // The reason list is always created inside the block, so a
                                        // procedure with only an amount sends an empty list. The
                                        // incoming conversion turns an empty list back into a null
                                        // MotivoGlosa.
                                        novoProc.glosasProcedimento.motivoGlosa = new List<FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa>();
                                        if (procWS.MotivoGlosa != null)
                                        {
                                            foreach (MotivoGlosa motivoGlosaWS in procWS.MotivoGlosa)
                                            {
                                                FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa motivoGlosa = new FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa();
                                                // Codes are parsed into dm_tipoGlosa, the same enum
                                                // used for guide-level reasons.
                                                motivoGlosa.codigoGlosa = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivoGlosaWS.CodigoGlosa);
                                                motivoGlosa.descricaoGlosa = motivoGlosaWS.DescricaoGlosa;
                                                novoProc.glosasProcedimento.motivoGlosa.Add(motivoGlosa);
                                            }
                                        }
                                        novoProc.glosasProcedimento.valorGlosaProcedimento = procWS.ValorGlosaProcedimento.Value;
                                    }
                                    guiaDados.procedimentosRealizados.Add(novoProc);
                                }
                            }

                            // Each guide is wrapped in the medical wrapper type, which the
                            // incoming side casts to and tests on the first item to choose the
                            // medical path.
                            loteStatus.guiasTISS.Items.Add(new ct_loteStatusGuiasTISSGuiasMedicas() { guias = guiaDados });
                        }
                    }
                    else
                    {
                        // GuiasOdonto must be non-null here. A null list throws and fails the
                        // whole conversion.
                        foreach (GuiaOdontoProtocolo guiaOdontoWS in detalheLote.GuiasOdonto)
                        {
                            FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosOdonto guiaOdonto = new FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosOdonto();
                            guiaOdonto.numeroGuiaPrestador = guiaOdontoWS.NumeroGuiaPrestador;
                            guiaOdonto.numeroGuiaOperadora = guiaOdontoWS.NumeroGuiaOperadora;
                            guiaOdonto.numeroCarteira = guiaOdontoWS.NumeroCarteira;
                            // Parsed into dm_simNao, the reverse of the ToString on the incoming
                            // side.
                            guiaOdonto.atendimentoRN = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_simNao>(guiaOdonto, "atendimentoRN", guiaOdontoWS.AtendimentoRN);
                            guiaOdonto.nomeBeneficiario = guiaOdontoWS.NomeBeneficiario;
                            guiaOdonto.numeroCNS = guiaOdontoWS.NumeroCNS;
                            guiaOdonto.identificadorBeneficiario = guiaOdontoWS.IdentificadorBeneficiario;
                            // Same rule as for medical guides: all three totals must be set
                            // together.
                            if (guiaOdontoWS.ValorProcessado.HasValue || guiaOdontoWS.ValorGlosa.HasValue || guiaOdontoWS.ValorLiberado.HasValue)
                            {
                                // The three totals are written together into one vlInformadoGuia.
                                guiaOdonto.vlInformadoGuia = new FENTETIA.TISS.TISS_3_02_00.ct_valorTotal();
                                guiaOdonto.vlInformadoGuia.valorProcessado = guiaOdontoWS.ValorProcessado.Value;
                                guiaOdonto.vlInformadoGuia.valorGlosa = guiaOdontoWS.ValorGlosa.Value;
                                guiaOdonto.vlInformadoGuia.valorLiberado = guiaOdontoWS.ValorLiberado.Value;
                            }

                            // Only null skips the list. An empty GlosaGuia sends an empty
                            // glosaGuia, which the incoming dental conversion turns back into
                            // null.
                            if (guiaOdontoWS.GlosaGuia != null)
                            {
                                guiaOdonto.glosaGuia = new List<FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa>();
                                foreach (MotivoGlosa glosaGuiaWS in guiaOdontoWS.GlosaGuia)
                                {
                                    FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa glosaGuia = new FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa();
                                    glosaGuia.codigoGlosa = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tipoGlosa>(glosaGuia, "codigoGlosa", glosaGuiaWS.CodigoGlosa);
                                    glosaGuia.descricaoGlosa = glosaGuiaWS.DescricaoGlosa;
                                    guiaOdonto.glosaGuia.Add(glosaGuia);
                                }
                            }

                            // An empty procedure list is sent as an empty procedimentosRealizados,
                            // which the incoming dental conversion turns into null.
                            if (guiaOdontoWS.ProcedimentosRealizados != null)
                            {
                                guiaOdonto.procedimentosRealizados = new List<FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosOdontoProcedimentoRealizado>();
                                foreach (ProcedimentoRealizadoOdonto procWS in guiaOdontoWS.ProcedimentosRealizados)
                                {
                                    FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosOdontoProcedimentoRealizado novoProc = new FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosOdontoProcedimentoRealizado();

                                    novoProc.procedimento = new FENTETIA.TISS.TISS_3_02_00.ct_procedimentoDados();
                                    // The table code is parsed into dm_tabela, the same enum used
                                    // for medical procedures.
                                    novoProc.procedimento.codigoTabela = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tabela>(novoProc, "procedimento.codigoTabela", procWS.CodigoTabela);
                                    novoProc.procedimento.codigoProcedimento = procWS.CodigoProcedimento;
                                    novoProc.procedimento.descricaoProcedimento = procWS.DescricaoProcedimento;

                                    // With no tooth or region, denteRegiao stays null and the
                                    // element is omitted.
                                    if (procWS.DenteRegiao != null)
                                    {
                                        novoProc.denteRegiao = new FENTETIA.TISS.TISS_3_02_00.ct_procedimentoExecutadoOdontoDenteRegiao();
                                        // TipoDenteRegiao picks the enum to parse into. Any kind
                                        // other than CodDente is parsed as a region.
                                        if (procWS.TipoDenteRegiao == DenteRegiao.CodDente)
	                                    {
                                            // DenteRegiao must parse as a dm_dente member here. A
                                            // region code with the kind set to CodDente fails the
                                            // conversion.
                                            novoProc.denteRegiao.Item =  Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_dente>(novoProc, "denteRegiao", procWS.DenteRegiao);
	                                    }
                                        else
	                                    {
                                            // Here the same string is parsed as dm_regiao instead.
                                            novoProc.denteRegiao.Item = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_regiao>(novoProc, "denteRegiao", procWS.DenteRegiao);
	                                    }
                                    }
                                    
                                    // The face string passes through unchanged.
                                    novoProc.denteFace = procWS.DenteFace;
                                    // qtdProc is written only when a quantity exists. Otherwise
                                    // the element is left null.
                                    if (procWS.QtdProc!=null)
                                    {
                                        // Example: a QtdProc of 2 is sent as "2". The incoming
                                        // side turns that string back into an Int16 with
                                        // Util.Parse.
                                        novoProc.qtdProc = procWS.QtdProc.ToString();
                                    }
                                    
                                    // The units are flagged and written only when present.
                                    if (procWS.QtdUS.HasValue)
                                    {
                                        novoProc.qtdUSSpecified = true;
                                        novoProc.qtdUS = procWS.QtdUS.Value;
                                    }
                                    if (procWS.ValorProc.HasValue)
                                    {
                                        novoProc.valorProcSpecified = true;
                                        novoProc.valorProc = procWS.ValorProc.Value;
                                    }
                                    
                                    if (procWS.ValorFranquia.HasValue)
                                    {
                                        novoProc.valorFranquiaSpecified = true;
                                        novoProc.valorFranquia = procWS.ValorFranquia.Value;
                                    }
                                    // Autorizado is parsed into dm_simNao only when non-null, and
                                    // its flag is set to match.
                                    if (procWS.Autorizado != null)
                                    {
                                        novoProc.autorizadoSpecified = true;
                                        novoProc.autorizado = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_simNao>(novoProc, "autorizado", procWS.Autorizado);
                                    }
                                    // dataRealizacao is always written for dental procedures.
                                    novoProc.dataRealizacao = procWS.DataRealizacao;


                                    // Same precondition as for medical procedures: a denial block
                                    // requires ValorGlosaProcedimento.
                                    if (procWS.MotivoGlosa != null || procWS.ValorGlosaProcedimento.HasValue)
                                    {
                                        novoProc.glosasProcedimento = new FENTETIA.TISS.TISS_3_02_00.ct_guiaDadosOdontoProcedimentoRealizadoGlosasProcedimento();
                                        // As for medical procedures, an amount without reasons
                                        // sends an empty reason list.
                                        novoProc.glosasProcedimento.motivoGlosa = new List<FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa>();
                                        if (procWS.MotivoGlosa != null)
                                        {
                                            foreach (MotivoGlosa motivoGlosaWS in procWS.MotivoGlosa)
                                            {
                                                FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa motivoGlosa = new FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa();
                                                motivoGlosa.codigoGlosa = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tipoGlosa>(motivoGlosa, "codigoGlosa", motivoGlosaWS.CodigoGlosa);
                                                motivoGlosa.descricaoGlosa = motivoGlosaWS.DescricaoGlosa;
                                                novoProc.glosasProcedimento.motivoGlosa.Add(motivoGlosa);
                                            }
                                        }
                                        // The amount is written whichever of the two conditions
                                        // opened the block.
                                        novoProc.glosasProcedimento.valorGlosaProcedimento = procWS.ValorGlosaProcedimento.Value;
                                    }
                                    guiaOdonto.procedimentosRealizados.Add(novoProc);
                                }
                            }
                            // Each guide gets the dental wrapper, which the incoming dental
                            // overload casts every item to.
                            loteStatus.guiasTISS.Items.Add(new ct_loteStatusGuiasTISSGuiasOdonto() { guias = guiaOdonto });
                        }
                    }

                    // The lote is attached only after every guide converted, so a failure leaves
                    // situacaoProtocoloTiss without a lote.
                    situacaoProtocoloTiss.lote = new FENTETIA.TISS.TISS_3_02_00.ct_protocoloStatusLote();
                    situacaoProtocoloTiss.lote.Item = loteStatus; 
                }
                else
                {
                    // LoteMensagemErro must be non-null on this path. Its code is parsed into
                    // dm_tipoGlosa like any other reason.
                    FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa mensagemErro = new FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa();
                    mensagemErro.codigoGlosa = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tipoGlosa>(mensagemErro, "codigoGlosa", situacaoProtocolo.LoteMensagemErro.CodigoGlosa);
                    mensagemErro.descricaoGlosa = situacaoProtocolo.LoteMensagemErro.DescricaoGlosa;
                    // The lote here holds the error message as its choice item, which the incoming
                    // side recognizes by the type ct_motivoGlosa.
                    situacaoProtocoloTiss.lote = new FENTETIA.TISS.TISS_3_02_00.ct_protocoloStatusLote();
                    situacaoProtocoloTiss.lote.Item = mensagemErro;
                }
            }
            catch (Exception ex)
            {
                // Failures from any ParseEnum call, .Value on an empty nullable, or a null list
                // are all reported with this message.
                erroTiss = new ErroTiss(ex, "Falha ao converter SituacaoProtocolo");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the TISS attachment status. The single attachment set in DetalheLoteAnexo is
        /// converted by reflection.
        /// </summary>
        protected bool Converter(SituacaoProtocoloAnexo protocoloAnexo, out FENTETIA.TISS.TISS_3_02_00.ct_protocoloAnexoStatus protocoloAnexoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Allocated before the try so the caller always receives an instance.
            protocoloAnexoTiss = new FENTETIA.TISS.TISS_3_02_00.ct_protocoloAnexoStatus();

            try
            {
                // The provider block below is built the same way as in the batch overload.
                protocoloAnexoTiss.identificacaoOperadora = protocoloAnexo.IdentificacaoOperadora;

                protocoloAnexoTiss.dadosPrestador = new FENTETIA.TISS.TISS_3_02_00.ct_contratadoDados();
                switch (protocoloAnexo.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        protocoloAnexoTiss.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        protocoloAnexoTiss.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        protocoloAnexoTiss.dadosPrestador.ItemElementName = FENTETIA.TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }

                // As elsewhere, the identifier is copied whatever element name was chosen.
                protocoloAnexoTiss.dadosPrestador.Item = protocoloAnexo.DadosPrestador;
                protocoloAnexoTiss.dadosPrestador.nomeContratado = protocoloAnexo.NomeContratado;

                // loteAnexo is created before the branch because both branches fill its Item.
                protocoloAnexoTiss.loteAnexo = new ct_protocoloAnexoStatusLoteAnexo();

                // Any other TipoLoteAnexo is sent as an error message from LoteAnexoMensagemErro.
                if (protocoloAnexo.TipoLoteAnexo == TipoLoteAnexo.DetalheLoteAnexo)
                {
                    object objetoFendarix = null;

                    // DetalheLoteAnexo must be non-null on this path.
                    DetalheLoteAnexo loteAnexo = protocoloAnexo.DetalheLoteAnexo;

                    ct_loteAnexoStatus loteAnexoStatus = new ct_loteAnexoStatus();
                    // The status string is parsed into dm_statusProtocolo, the reverse of the
                    // incoming ReplaceItem.
                    loteAnexoStatus.statusProtocolo = Util.ParseEnum<dm_statusProtocolo>(loteAnexoStatus, "statusProtocolo", loteAnexo.StatusProtocolo);
                    loteAnexoStatus.numeroProtocolo = loteAnexo.NumeroProtocolo;
                    loteAnexoStatus.numeroLote = loteAnexo.NumeroLote;
                    loteAnexoStatus.dataEnvioLote = loteAnexo.DataEnvioLote;

                    // Uses the first non-null property whose name starts with "Anexo". If none is
                    // set, First throws. If several are set, only the first in reflection order is
                    // sent.
                    object objetoTiss = loteAnexo.GetType().GetProperties().Where(p => p.Name.StartsWith("Anexo") && p.GetValue(loteAnexo, null) != null).Select(p => p.GetValue(loteAnexo, null)).First();
                    // The lookup keys on the model attachment's type, the opposite direction from
                    // the incoming attachment conversion, which keys on the TISS type.
                    MethodInfo metodoConvert = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());
                    // Slot 1 starts null and receives the TISS attachment, and slot 2 receives the
                    // error on failure.
                    object[] parametros = { objetoTiss, objetoFendarix, erroTiss };
                    if (!(bool)metodoConvert.Invoke(this, parametros))
                    {
                        // The nested error is taken from the array, since the local erroTiss is
                        // not written by Invoke.
                        erroTiss = parametros[2] as ErroTiss;
                        return false;
                    }

                    loteAnexoStatus.anexosClinicos = new ct_loteAnexoStatusAnexosClinicos();
                    // Holds the TISS attachment object written to the out slot by the invoked
                    // overload.
                    loteAnexoStatus.anexosClinicos.Item = parametros[1];
                    // The batch status is attached only after the attachment converted.
                    protocoloAnexoTiss.loteAnexo.Item = loteAnexoStatus;
                }
                else
                {
                    // LoteAnexoMensagemErro must be non-null on this path.
                    ct_motivoGlosa mensagemErro = new FENTETIA.TISS.TISS_3_02_00.ct_motivoGlosa();
                    mensagemErro.codigoGlosa = Util.ParseEnum<FENTETIA.TISS.TISS_3_02_00.dm_tipoGlosa>(mensagemErro, "codigoGlosa", protocoloAnexo.LoteAnexoMensagemErro.CodigoGlosa);
                    mensagemErro.descricaoGlosa = protocoloAnexo.LoteAnexoMensagemErro.DescricaoGlosa;
                    // The error message becomes the choice item, which the incoming side
                    // recognizes by the type ct_motivoGlosa.
                    protocoloAnexoTiss.loteAnexo.Item = mensagemErro;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from reflection, First, Single or ParseEnum are all reported here.
                erroTiss = new ErroTiss(ex, "Falha ao converter SituacaoProtocoloAnexo");
                return false;
            }
        }

        /// <summary>
        /// Entry point for an outgoing reply. It builds the header, then converts the one result
        /// object set on SituacaoProtocolo.
        /// </summary>
        public bool Converter(SituacaoProtocolo protocolo, Comuns.CabecalhoTransacao cabecalhoResposta, out situacaoProtocoloWS protocoloTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // Allocated before the try so the caller always gets an instance.
            protocoloTiss = new situacaoProtocoloWS();
            try
            {
                FENTETIA.TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;
                // The header must be typed as a status reply. On failure erroTiss comes from
                // ConverterCabecalho.
                if (!ConverterCabecalho(cabecalhoResposta, FENTETIA.TISS.TISS_3_02_00.dm_tipoTransacao.SITUACAO_PROTOCOLO, out cabecalho, out erroTiss))
                {
                    return false;
                }
                // The header is attached before the body converts, so after a later failure the
                // caller's object still carries it.
                protocoloTiss.cabecalho = cabecalho;

                // Exactly one non-enum property of SituacaoProtocolo may be non-null. None or
                // several makes Single throw, and the call is reported as a failure. Enum
                // properties such as the return kind are excluded so they don't count.
                object objetoFendarix = protocolo.GetType().GetProperties().Where(p => p.GetValue(protocolo, null) != null && !p.PropertyType.IsEnum).Select(p => p.GetValue(protocolo, null)).Single();
                // Starts null only to fill the array slot. The invoked overload assigns the TISS
                // object.
                object objetoTiss = null;
                // Same lookup by first-parameter type as in the reverse direction, now from the
                // model type to the TISS type.
                MethodInfo metodoConvert = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoFendarix.GetType());
                // Same slot layout as the other reflected calls: input, out result, out error.
                object[] parametros = { objetoFendarix, objetoTiss, erroTiss };
                if (!(bool)metodoConvert.Invoke(this, parametros))
                {
                    // The nested error comes from the array, not from the local variable.
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }

                protocoloTiss.situacaoProtocolo = new FENTETIA.TISS.TISS_3_02_00.ct_situacaoProtocolo();
                // The choice item receives whatever TISS object the invoked overload produced, a
                // batch status or an attachment status.
                protocoloTiss.situacaoProtocolo.Item = parametros[1];
            }
            catch (Exception ex)
            {
                // Failures from the property scan, the method lookup or the invoke are reported
                // under this message.
                erroTiss = new ErroTiss(ex, "Falha ao converter resposta de status protocolo");
                return false;
            }

            // Reached only when the header and the single result both converted.
            return true;
        }
    }
}
