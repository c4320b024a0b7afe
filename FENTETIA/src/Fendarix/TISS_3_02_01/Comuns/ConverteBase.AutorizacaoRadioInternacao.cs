/*
 * Translates hospital admission authorizations and the radiotherapy annex between the internal
 * model and the generated exchange types. The outbound overloads create the nested elements, turn
 * the internal string codes into exchange enums with Util.ParseEnum, and raise each Specified flag
 * only for nullable values that have one. The inbound overload goes the other way: it writes enum
 * names through Util.ReplaceItem and parses quantities with Util.Parse. Both admission overloads
 * call the Converter overloads for the chemotherapy and radiotherapy annexes, and they stop at the
 * first annex that fails, handing its erroTiss up. Each overload catches its own exceptions and
 * returns false with erroTiss set, instead of throwing.
 */
using System;
using System.Collections.Generic;

using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using TTISS = FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    public abstract partial class ConverteBase
    {
        /// <summary>
        /// Builds the radiotherapy annex message from the internal AnexoRadio. The out value is
        /// created before the try block, so on failure the caller still receives a partly filled
        /// object along with erroTiss.
        /// </summary>
        protected bool Converter(AnexoRadio autorizacao, out TTISS.ctm_autorizacaoRadio autorizacaoWS, out ErroTiss erroTiss)
        {
            erroTiss = null;
            autorizacaoWS = new TTISS.ctm_autorizacaoRadio();

            try
            {
                // Every nested element that is always written is created up front, so the
                // assignments below never run into a null parent.
                autorizacaoWS.dadosAutorizacao = new TTISS.ct_autorizacaoDados();
                autorizacaoWS.dadosComplementaresBeneficiario = new TTISS.ct_dadosComplementaresBeneficiarioRadio();
                autorizacaoWS.medicoSolicitante = new TTISS.ctm_anexoSolicitante();
                autorizacaoWS.diagnosticoOncologicoRadio = new TTISS.ctm_autorizacaoRadioDiagnosticoOncologicoRadio();
                autorizacaoWS.procedimentosComplementares = new List<TTISS.ct_procedimentosComplementares>();

                //dadosAutorizacao
                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                // A DateTime in the message has no null. The Specified flag is what tells the
                // serializer to write the date, so it is set only when the source date has a
                // value.
                if (autorizacao.DataAutorizacao.HasValue){ autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                                                           autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao.Value;}
                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha.HasValue){ autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                                                             autorizacaoWS.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha.Value;}
                
                //dadosComplementaresBeneficiario RADIO
                autorizacaoWS.numeroCarteira = autorizacao.NumeroCarteira;
                autorizacaoWS.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.numeroCNS = autorizacao.NumeroCNS;
                // ParseEnum throws when StatusSolicitacao is null or matches no member. The error
                // text then starts with ctm_autorizacaoRadio.statusSolicitacao, because the first
                // argument is used only for its type name and the second names the field.
                autorizacaoWS.statusSolicitacao = Util.ParseEnum<TTISS.dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao);
                // Numeric fields are sent as text. A null nullable source gives an empty string,
                // not an absent element.
                autorizacaoWS.dadosComplementaresBeneficiario.idade = autorizacao.Idade.ToString();
                // Sexo has no null check, so a missing value fails the whole annex in the same way
                // as the status.
                autorizacaoWS.dadosComplementaresBeneficiario.sexo = Util.ParseEnum<TTISS.dm_sexo>(autorizacaoWS, "dadosComplementaresBeneficiario.sexo", autorizacao.Sexo);

                //anexoSolicitante
                autorizacaoWS.medicoSolicitante.nomeProfissional = autorizacao.NomeProfissional;
                autorizacaoWS.medicoSolicitante.telefoneProfissional = autorizacao.TelefoneProfissional;
                autorizacaoWS.medicoSolicitante.emailProfissional = autorizacao.EmailProfissional;

                //diagnosticoOncologicoRadio
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio = new TTISS.ct_diagnosticoOncologico();
                if (autorizacao.DataDiagnostico.HasValue) { autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified = true; autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico = autorizacao.DataDiagnostico.Value; }
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID = autorizacao.DiagnosticoCID;
                // Estadiamento, Finalidade and Ecog are all parsed unconditionally, so each must
                // match a member of its enum under ParseEnum's rules. Any other value throws, and
                // the catch below turns it into erroTiss.
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.estadiamento = Util.ParseEnum<TTISS.dm_estadiamento>(autorizacaoWS, "diagnosticoOncologicoRadio.diagRadio.estadiamento", autorizacao.Estadiamento);
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.finalidade = Util.ParseEnum<TTISS.dm_finalidadeTratamento>(autorizacaoWS, "diagnosticoOncologicoRadio.diagRadio.finalidade", autorizacao.Finalidade);
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.ecog = Util.ParseEnum<TTISS.dm_ecog>(autorizacaoWS, "diagnosticoOncologicoRadio.diagRadio.ecog", autorizacao.Ecog);
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico = autorizacao.DiagnosticoHispatologico;
                autorizacaoWS.diagnosticoOncologicoRadio.diagRadio.infoRelevantes = autorizacao.InfoRelevantes;
                // The image diagnosis is written only when the source is not null, and its
                // Specified flag is raised together with the value.
                if (autorizacao.DiagnosticoImagem != null){ autorizacaoWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified = true; autorizacaoWS.diagnosticoOncologicoRadio.diagnosticoImagem = Util.ParseEnum<TTISS.dm_diagnosticoImagem>(autorizacaoWS, "diagnosticoOncologicoRadio.diagnosticoImagem", autorizacao.DiagnosticoImagem); }

                //tratamentosAnteriores
                if (autorizacao.Cirurgia != null || autorizacao.Quimioterapia != null)
                {
                    // The element is created only when Cirurgia or Quimioterapia is set. The dates
                    // alone do not cause it to be written, so a DataCirurgia or DataQuimioterapia
                    // with neither text present is dropped.
                    autorizacaoWS.tratamentosAnteriores = new TTISS.ctm_autorizacaoRadioTratamentosAnteriores();
                    autorizacaoWS.tratamentosAnteriores.cirurgia = autorizacao.Cirurgia;
                    if (autorizacao.DataCirurgia.HasValue) { autorizacaoWS.tratamentosAnteriores.datacirurgiaSpecified = true; autorizacaoWS.tratamentosAnteriores.datacirurgia = autorizacao.DataCirurgia.Value; }
                    autorizacaoWS.tratamentosAnteriores.quimioterapia = autorizacao.Quimioterapia;
                    if (autorizacao.DataQuimioterapia.HasValue) { autorizacaoWS.tratamentosAnteriores.dataQuimioterapiaSpecified = true; autorizacaoWS.tratamentosAnteriores.dataQuimioterapia = autorizacao.DataQuimioterapia.Value; }
                }

                //procedimentosComplementares
                foreach(ProcedimentoComplementar procedimento in autorizacao.ProcedimentosComplementares)
                {
                    // Each procedure becomes a new element, added in source order. The loop has no
                    // null guard, so a null ProcedimentosComplementares throws and fails the annex
                    // through the catch below.
                    TTISS.ct_procedimentosComplementares procedimentoWS = new TTISS.ct_procedimentosComplementares();

                    procedimentoWS.dataProvavel = procedimento.DataProvavel;
                    procedimentoWS.identificacao = new TTISS.ct_procedimentoDados();
                    // A failure here is labelled
                    // ct_procedimentosComplementares.identificacao.codigoTabela, because
                    // procedimentoWS is the object passed for the label.
                    procedimentoWS.identificacao.codigoTabela = Util.ParseEnum<TTISS.dm_tabela>(procedimentoWS, "identificacao.codigoTabela", procedimento.CodigoTabela);
                    procedimentoWS.identificacao.codigoProcedimento = procedimento.CodigoProcedimento;
                    procedimentoWS.identificacao.descricaoProcedimento = procedimento.DescricaoProcedimento;
                    procedimentoWS.quantidade = procedimento.Quantidade;
                    
                    autorizacaoWS.procedimentosComplementares.Add(procedimentoWS);
                }

                //Outros
                autorizacaoWS.numeroCampos = autorizacao.NumeroCampos.ToString();
                autorizacaoWS.doseCampo = autorizacao.DoseCampo.ToString();
                autorizacaoWS.doseTotal = autorizacao.DoseTotal.ToString();
                autorizacaoWS.nrDias = autorizacao.NrDias.ToString();
                autorizacaoWS.dtPrevistaInicio = autorizacao.DtPrevistaInicio;

                //motivosNegativa
                if (autorizacao.MotivosNegativa != null)
                {
                    // The list is created only for a non-null source. A null source omits the
                    // element, while an empty source writes an empty list.
                    autorizacaoWS.motivosNegativa = new List<TTISS.ct_motivoGlosa>();
                    foreach (MotivoGlosa motivoNagativa in autorizacao.MotivosNegativa)
                    {
                        TTISS.ct_motivoGlosa motivoWS = new TTISS.ct_motivoGlosa();
                        // The inbound admission conversion stores codes through ReplaceItem. If
                        // dm_tipoGlosa's members are named Item followed by the code, a member
                        // read as Item1001 is stored as 1001, and ParseEnum adds the prefix back
                        // here, so it maps to Item1001 again.
                        motivoWS.codigoGlosa = Util.ParseEnum<TTISS.dm_tipoGlosa>(motivoWS, "codigoGlosa", motivoNagativa.CodigoGlosa);
                        motivoWS.descricaoGlosa = motivoNagativa.DescricaoGlosa;
                        autorizacaoWS.motivosNegativa.Add(motivoWS);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from ParseEnum on an unknown code end up here, wrapped with context,
                // so one bad field fails the whole annex.
                erroTiss = new ErroTiss(ex, "AnexoRadio - Falha ao converter resposta");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads an inbound hospital admission authorization into the internal model. Any
        /// exception, including a null nested element such as autorizacaoDosServicos,
        /// dadosAutorizacao, dadosBeneficiario or a service's procedimento, is caught and reported
        /// through erroTiss with a false return.
        /// </summary>
        protected bool Converter(TTISS.ctm_autorizacaoInternacao autorizacaoWS, out AutorizacaoInternacao autorizacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // The result is created before the try block, so a failure leaves the caller with the
            // fields copied up to the failing step.
            autorizacao = new AutorizacaoInternacao();

            try
            {
                TTISS.ctm_autorizacaoServico autorizacionServicos = autorizacaoWS.autorizacaoDosServicos;

                autorizacao.NumeroGuiaPrestador = autorizacionServicos.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = autorizacionServicos.dadosAutorizacao.numeroGuiaOperadora;
                // The date is copied only when its Specified flag is set. Otherwise the nullable
                // target stays null instead of taking DateTime's default.
                if (autorizacionServicos.dadosAutorizacao.dataAutorizacaoSpecified)
                    autorizacao.DataAutorizacao = autorizacionServicos.dadosAutorizacao.dataAutorizacao;
                autorizacao.Senha = autorizacionServicos.dadosAutorizacao.senha;
                if (autorizacionServicos.dadosAutorizacao.dataValidadeSenhaSpecified)
                    autorizacao.DataValidadeSenha = autorizacionServicos.dadosAutorizacao.dataValidadeSenha;
                // A null dadosBeneficiario throws here and is reported through the catch, like a
                // null dadosAutorizacao above.
                autorizacao.NumeroCarteira = autorizacionServicos.dadosBeneficiario.numeroCarteira;
                // atendimentoRN is copied as its enum name. The reverse conversion parses that
                // name back with ParseEnum, so the round trip depends on the name matching.
                autorizacao.AtendimentoRN = autorizacionServicos.dadosBeneficiario.atendimentoRN.ToString();
                autorizacao.NomeBeneficiario = autorizacionServicos.dadosBeneficiario.nomeBeneficiario;
                autorizacao.NumeroCNS = autorizacionServicos.dadosBeneficiario.numeroCNS;
                autorizacao.IdentificadorBeneficiario = autorizacionServicos.dadosBeneficiario.identificadorBeneficiario;

                //Tipos de prestadores
                if (autorizacionServicos.prestadorAutorizado != null)
                {
                    // Only the three known choice kinds are mapped. Any other ItemElementName
                    // leaves TipoDadosContratado at its default, while DadosContratado is still
                    // copied below.
                    switch (autorizacionServicos.prestadorAutorizado.dadosContratado.ItemElementName)
                    {
                        case TTISS.ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoDadosContratado = DadosExecutante.Cnpj;
                            break;
                        case TTISS.ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoDadosContratado = DadosExecutante.CodigoPrestador;
                            break;
                        case TTISS.ItemChoiceType1.cpfContratado:
                            autorizacao.TipoDadosContratado = DadosExecutante.Cpf;
                            break;
                    }
                    autorizacao.DadosContratado = autorizacionServicos.prestadorAutorizado.dadosContratado.Item;
                    autorizacao.NomeContratado = autorizacionServicos.prestadorAutorizado.dadosContratado.nomeContratado;
                    autorizacao.CnesContratado = autorizacionServicos.prestadorAutorizado.cnesContratado;
                }
                // The status is stored as its enum name without Item. The outbound overload parses
                // that text back with dm_statusSolicitacao.
                autorizacao.StatusSolicitacao = Util.ReplaceItem(autorizacionServicos.statusSolicitacao);

                //motivosNegativa
                if (autorizacaoWS.autorizacaoDosServicos.motivosNegativa != null && autorizacaoWS.autorizacaoDosServicos.motivosNegativa.Count > 0)
                {
                    // The list is created only for a non-empty source, so a null or an empty
                    // motivosNegativa both leave MotivosNegativa null. The per-service lists below
                    // differ, because an empty source gives an empty list there.
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach(TTISS.ct_motivoGlosa motivoWS in autorizacaoWS.autorizacaoDosServicos.motivosNegativa)
                    {
                        MotivoGlosa motivo = new MotivoGlosa();
                        motivo.CodigoGlosa = Util.ReplaceItem(motivoWS.codigoGlosa);
                        motivo.DescricaoGlosa = motivoWS.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(motivo);
                    }
                }

                //ServicosAutorizados
                if (autorizacaoWS.autorizacaoDosServicos.servicosAutorizados != null && autorizacaoWS.autorizacaoDosServicos.servicosAutorizados.Count > 0)
                {
                    // As with the motives, a null or empty servicosAutorizados leaves
                    // ServicosAutorizados null.
                    autorizacao.ServicosAutorizados = new List<ServicoAutorizado>();
                    foreach (TTISS.ct_procedimentoAutorizado servicoWS in autorizacaoWS.autorizacaoDosServicos.servicosAutorizados)
                    {
                        ServicoAutorizado servico = new ServicoAutorizado();
                        // The table code is stored as text without Item, the form the outbound
                        // overload expects for dm_tabela.
                        servico.CodigoTabela = Util.ReplaceItem(servicoWS.procedimento.codigoTabela);
                        servico.CodigoProcedimento = servicoWS.procedimento.codigoProcedimento;
                        servico.DescricaoProcedimento = servicoWS.procedimento.descricaoProcedimento;
                        // Quantities arrive as text and are parsed into Int16. A value above 32767
                        // or a non-numeric value may throw, which fails the whole authorization.
                        servico.QuantidadeSolicitada = Util.Parse<Int16>(servico, "QuantidadeSolicitada", servicoWS.quantidadeSolicitada);
                        servico.QuantidadeAutorizada = Util.Parse<Int16>(servico, "QuantidadeAutorizada", servicoWS.quantidadeAutorizada);
                        // Optional values are copied only when their Specified flag is set.
                        // Otherwise the nullable target stays null instead of taking the default
                        // zero.
                        if (servicoWS.valorSolicitadoSpecified)
                            servico.ValorSolicitado = servicoWS.valorSolicitado;
                        if (servicoWS.valorAutorizadoSpecified)
                            servico.ValorAutorizado = servicoWS.valorAutorizado;
                        if (servicoWS.opcaoFabricanteSpecified)
                            servico.OpcaoFabricante = Util.ReplaceItem(servicoWS.opcaoFabricante);
                        servico.RegistroANVISA = servicoWS.registroANVISA;
                        servico.CodigoRefFabricante = servicoWS.codigoRefFabricante;
                        servico.AutorizacaoFuncionamento = servicoWS.autorizacaoFuncionamento;
                        
                        //motivosNegativa
                        if (servicoWS.motivosNegativa != null)
                        {
                            // Unlike the admission-level list, this one is created whenever the
                            // source is non-null, even when it is empty.
                            servico.MotivosNegativa = new List<MotivoGlosa>();
                            foreach (TTISS.ct_motivoGlosa motivoWS in servicoWS.motivosNegativa)
                            {
                                MotivoGlosa motivo = new MotivoGlosa();
                                motivo.CodigoGlosa = Util.ReplaceItem(motivoWS.codigoGlosa);
                                motivo.DescricaoGlosa = motivoWS.descricaoGlosa;
                                servico.MotivosNegativa.Add(motivo);
                            }
                        }

                        autorizacao.ServicosAutorizados.Add(servico);
                    }
                }

                //Outros campos no tag autorizacao dos Serviços
                autorizacao.Observacao = autorizacionServicos.observacao;

                //autorizacaoQuimio
                if (autorizacaoWS.autorizacaoDosServicos.autorizacaoQuimio != null)
                {
                    // The chemotherapy annex is converted only when present. Without it,
                    // AutorizacaoQuimio stays null.
                    TTISS.ctm_autorizacaoQuimio autorizacaoQuimioWS = autorizacaoWS.autorizacaoDosServicos.autorizacaoQuimio;
                    AnexoQuimio autorizacaoQuimio = new AnexoQuimio();
                    // A failed chemotherapy annex conversion sets erroTiss and stops the whole
                    // conversion, so the caller gets the annex's error message and the partly
                    // filled autorizacao.
                    bool sucesso = Converter(autorizacaoQuimioWS, out autorizacaoQuimio, out erroTiss);
                    if(!sucesso){ return false; }
                    autorizacao.AutorizacaoQuimio = autorizacaoQuimio;
                }

                //autorizacaoRadio
                if (autorizacaoWS.autorizacaoDosServicos.autorizacaoRadio != null)
                {
                    TTISS.ctm_autorizacaoRadio autorizacaoRadioWS = autorizacaoWS.autorizacaoDosServicos.autorizacaoRadio;
                    AnexoRadio autorizacaoRadio = new AnexoRadio();
                    // The radio annex is handled like the chemotherapy one: its error is passed up
                    // and the remaining fields of the admission are left unset.
                    bool sucesso = Converter(autorizacaoRadioWS, out autorizacaoRadio, out erroTiss);
                    if (!sucesso) { return false; }
                    autorizacao.AutorizacaoRadio = autorizacaoRadio;
                }

                //Outros campos no tag autorizacao principal
                if (autorizacaoWS.dataProvavelAdmissaoSpecified)
                    autorizacao.DataProvavelAdmissao = autorizacaoWS.dataProvavelAdmissao;
                // qtdDiariasAutorizadas arrives as text. It is parsed only when it is present, so
                // a missing value leaves QtdDiariasAutorizadas unset rather than failing.
                if (autorizacaoWS.qtdDiariasAutorizadas != null)
                    autorizacao.QtdDiariasAutorizadas = Util.Parse<int>(autorizacao, "QtdDiariasAutorizadas", autorizacaoWS.qtdDiariasAutorizadas);
                // The accommodation type is copied only when Specified, as its enum name without
                // Item.
                if (autorizacaoWS.tipoAcomodacaoAutorizadaSpecified)
                    autorizacao.TipoAcomodacaoAutorizada = Util.ReplaceItem(autorizacaoWS.tipoAcomodacaoAutorizada);
            }
            catch (Exception ex)
            {
                // The outbound overload uses the same message text, so the message alone does not
                // show which direction failed.
                erroTiss = new ErroTiss(ex, "AutorizacaoInternacao - Falha ao converter resposta");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the outbound admission authorization from the internal model.
        /// autorizacaoDosServicos is attached only at the end, so on failure the returned object
        /// has no services part.
        /// </summary>
        protected bool Converter(AutorizacaoInternacao autorizacao, out TTISS.ctm_autorizacaoInternacao autorizacaoWS, out ErroTiss erroTiss)
        {
            erroTiss = null;
            autorizacaoWS = new TTISS.ctm_autorizacaoInternacao();

            try
            {
                TTISS.ctm_autorizacaoServico autorizacionServicos = new TTISS.ctm_autorizacaoServico();

                autorizacionServicos.dadosAutorizacao = new TTISS.ct_autorizacaoDados();
                autorizacionServicos.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacionServicos.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                if (autorizacao.DataAutorizacao.HasValue)
                {
                    autorizacionServicos.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacionServicos.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao.Value;
                }
                autorizacionServicos.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha.HasValue)
                {
                    autorizacionServicos.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacionServicos.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha.Value;
                }
                // dadosBeneficiario is always created, even when every beneficiary field in the
                // source is null.
                autorizacionServicos.dadosBeneficiario = new TTISS.ct_beneficiarioDados();
                autorizacionServicos.dadosBeneficiario.numeroCarteira = autorizacao.NumeroCarteira;
                // AtendimentoRN has no null check, so a null or unknown value throws here and the
                // catch fails the whole conversion before any services are built.
                autorizacionServicos.dadosBeneficiario.atendimentoRN = Util.ParseEnum<TTISS.dm_simNao>(autorizacionServicos, "dadosBeneficiario.atendimentoRN", autorizacao.AtendimentoRN);
                autorizacionServicos.dadosBeneficiario.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacionServicos.dadosBeneficiario.numeroCNS = autorizacao.NumeroCNS;
                autorizacionServicos.dadosBeneficiario.identificadorBeneficiario = autorizacao.IdentificadorBeneficiario;

                //Tipos de prestadores
                if (autorizacao.DadosContratado != null)
                {
                    // The provider block is written only when DadosContratado is non-null.
                    // Otherwise TipoDadosContratado, NomeContratado and CnesContratado are
                    // ignored.
                    autorizacionServicos.prestadorAutorizado = new TTISS.ctm_autorizacaoServicoPrestadorAutorizado();
                    autorizacionServicos.prestadorAutorizado.dadosContratado = new TTISS.ct_contratadoDados();
                    // A TipoDadosContratado outside the three cases leaves ItemElementName at its
                    // default value, while Item is still set below.
                    switch (autorizacao.TipoDadosContratado)
                    {
                        case DadosExecutante.CodigoPrestador:
                            autorizacionServicos.prestadorAutorizado.dadosContratado.ItemElementName = TTISS.ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            autorizacionServicos.prestadorAutorizado.dadosContratado.ItemElementName = TTISS.ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            autorizacionServicos.prestadorAutorizado.dadosContratado.ItemElementName = TTISS.ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    autorizacionServicos.prestadorAutorizado.dadosContratado.Item = autorizacao.DadosContratado;
                    autorizacionServicos.prestadorAutorizado.dadosContratado.nomeContratado = autorizacao.NomeContratado;
                    autorizacionServicos.prestadorAutorizado.cnesContratado = autorizacao.CnesContratado;
                }
                // StatusSolicitacao is required. A null value throws, with the message labelled
                // ctm_autorizacaoServico.statusSolicitacao.
                autorizacionServicos.statusSolicitacao = Util.ParseEnum<TTISS.dm_statusSolicitacao>(autorizacionServicos, "statusSolicitacao", autorizacao.StatusSolicitacao);

                //motivosNegativa
                if (autorizacao.MotivosNegativa != null)
                {
                    // A null MotivosNegativa omits the element, and an empty one writes an empty
                    // list. The inbound overload reads an empty list back as null, so the round
                    // trip does not keep the difference.
                    autorizacionServicos.motivosNegativa = new List<TTISS.ct_motivoGlosa>();
                    foreach (MotivoGlosa motivoNagativa in autorizacao.MotivosNegativa)
                    {
                        TTISS.ct_motivoGlosa motivoWS = new TTISS.ct_motivoGlosa();
                        motivoWS.codigoGlosa = Util.ParseEnum<TTISS.dm_tipoGlosa>(motivoWS, "codigoGlosa", motivoNagativa.CodigoGlosa);
                        motivoWS.descricaoGlosa = motivoNagativa.DescricaoGlosa;
                        autorizacionServicos.motivosNegativa.Add(motivoWS);
                    }
                }

                //servicosAutorizados
                if (autorizacao.ServicosAutorizados != null)
                {
                    // Services follow the same rule: null omits servicosAutorizados, and an empty
                    // list writes an empty element list.
                    autorizacionServicos.servicosAutorizados = new List<TTISS.ct_procedimentoAutorizado>();
                    foreach (ServicoAutorizado servico in autorizacao.ServicosAutorizados)
                    {
                        TTISS.ct_procedimentoAutorizado servicoWS = new TTISS.ct_procedimentoAutorizado();
                        servicoWS.procedimento = new TTISS.ct_procedimentoDados();
                        // An unknown or null CodigoTabela throws, labelled
                        // ct_procedimentoAutorizado.procedimento.codigoTabela.
                        servicoWS.procedimento.codigoTabela = Util.ParseEnum<TTISS.dm_tabela>(servicoWS, "procedimento.codigoTabela", servico.CodigoTabela);
                        servicoWS.procedimento.codigoProcedimento = servico.CodigoProcedimento;
                        servicoWS.procedimento.descricaoProcedimento = servico.DescricaoProcedimento;
                        // Quantities are serialized with ToString, the inverse of the Int16 parse
                        // in the inbound conversion.
                        servicoWS.quantidadeSolicitada = servico.QuantidadeSolicitada.ToString();
                        servicoWS.quantidadeAutorizada = servico.QuantidadeAutorizada.ToString();
                        // Values are written only when present, matching the Specified checks in
                        // the inbound overload, so null stays null across a round trip.
                        if (servico.ValorSolicitado.HasValue){ servicoWS.valorSolicitadoSpecified = true; servicoWS.valorSolicitado = servico.ValorSolicitado.Value; }
                        if (servico.ValorAutorizado.HasValue){ servicoWS.valorAutorizadoSpecified = true; servicoWS.valorAutorizado = servico.ValorAutorizado.Value; }
                        // opcaoFabricante is sent only when the source is not null, and its
                        // Specified flag is kept in step with the value.
                        if (servico.OpcaoFabricante != null){ servicoWS.opcaoFabricanteSpecified = true; servicoWS.opcaoFabricante = Util.ParseEnum<TTISS.dm_opcaoFabricante>(servicoWS, "opcaoFabricante", servico.OpcaoFabricante); }
                        servicoWS.registroANVISA = servico.RegistroANVISA;
                        servicoWS.codigoRefFabricante = servico.CodigoRefFabricante;
                        servicoWS.autorizacaoFuncionamento = servico.AutorizacaoFuncionamento;

                        //motivosNegativa
                        if (servico.MotivosNegativa != null)
                        {
                            // Each service's motives are created whenever the source list is
                            // non-null, mirroring the inbound per-service rule.
                            servicoWS.motivosNegativa = new List<TTISS.ct_motivoGlosa>();
                            foreach (MotivoGlosa motivoNagativa in servico.MotivosNegativa)
                            {
                                TTISS.ct_motivoGlosa motivoWS = new TTISS.ct_motivoGlosa();
                                motivoWS.codigoGlosa = Util.ParseEnum<TTISS.dm_tipoGlosa>(motivoWS, "codigoGlosa", motivoNagativa.CodigoGlosa);
                                motivoWS.descricaoGlosa = motivoNagativa.DescricaoGlosa;
                                servicoWS.motivosNegativa.Add(motivoWS);
                            }
                        }

                        autorizacionServicos.servicosAutorizados.Add(servicoWS);
                    }
                }

                //Outros campos no tag autorizacao dos Serviços
                autorizacionServicos.observacao = autorizacao.Observacao;

                // The chemotherapy annex is converted through the AnexoQuimio overload only when
                // one is present.
                if (autorizacao.AutorizacaoQuimio != null)
                {
                    TTISS.ctm_autorizacaoQuimio autorizacaoQuimioWS = new TTISS.ctm_autorizacaoQuimio();
                    // The nested annexes reuse the overloads of this class. Their error is
                    // returned directly, and the partly built autorizacionServicos is never
                    // attached.
                    bool sucesso = Converter(autorizacao.AutorizacaoQuimio, out autorizacaoQuimioWS, out erroTiss);
                    if (!sucesso) { return false; }
                    autorizacionServicos.autorizacaoQuimio = autorizacaoQuimioWS;
                }

                // The radiotherapy annex uses the AnexoRadio overload at the top of this file. If
                // it fails, the caller receives that overload's AnexoRadio error instead of an
                // admission error.
                if (autorizacao.AutorizacaoRadio != null)
                {
                    TTISS.ctm_autorizacaoRadio autorizacaoRadioWS = new TTISS.ctm_autorizacaoRadio();
                    bool sucesso = Converter(autorizacao.AutorizacaoRadio, out autorizacaoRadioWS, out erroTiss);
                    if (!sucesso) { return false; }
                    autorizacionServicos.autorizacaoRadio = autorizacaoRadioWS;
                }

                //Outros campos no tag autorizacao principal
                if (autorizacao.DataProvavelAdmissao.HasValue)
                {
                    autorizacaoWS.dataProvavelAdmissaoSpecified = true;
                    autorizacaoWS.dataProvavelAdmissao = autorizacao.DataProvavelAdmissao.Value;
                }
                // Left unset when the source is null, so the element is omitted.
                if (autorizacao.QtdDiariasAutorizadas.HasValue)
                    autorizacaoWS.qtdDiariasAutorizadas = autorizacao.QtdDiariasAutorizadas.ToString();
                // The accommodation type is flagged Specified only when a source value exists to
                // parse.
                if (autorizacao.TipoAcomodacaoAutorizada != null)
                {
                    autorizacaoWS.tipoAcomodacaoAutorizadaSpecified = true;
                    autorizacaoWS.tipoAcomodacaoAutorizada = Util.ParseEnum<TTISS.dm_tipoAcomodacao>(autorizacaoWS, "tipoAcomodacaoAutorizada", autorizacao.TipoAcomodacaoAutorizada);
                }

                autorizacaoWS.autorizacaoDosServicos = autorizacionServicos;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "AutorizacaoInternacao - Falha ao converter resposta");
                return false;
            }

            return true;
        }
    }
}
