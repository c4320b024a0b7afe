/*
 * Converts authorization responses between the web-service types (the ctm_ and ct_ classes) and
 * the internal model types, in both directions, as part of the partial ConverteBase class. Each
 * Converter overload follows the same pattern. It clears erroTiss, creates the output object
 * before the try block, copies fields inside that block, and turns any caught exception into an
 * ErroTiss with a false return. Optional web-service values carry a paired Specified flag: reading
 * copies the value only when the flag is set, and writing sets the flag whenever the nullable
 * model value is present. Enum values are passed through Util.ReplaceItem when read and rebuilt
 * with Util.ParseEnum when written. Quimio and radio attachments go to other Converter overloads,
 * and a failure there stops the conversion early.
 */
using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns {
	public abstract partial class ConverteBase {

        /// <summary>
        /// Builds a model AutorizacaoServico from a ctm_autorizacaoServico. The out object is
        /// assigned before the try, so on a false return the caller still receives a partly filled
        /// instance. dadosAutorizacao and dadosBeneficiario are dereferenced without checks, so if
        /// either is null the NullReferenceException ends up in the catch as an ErroTiss.
        /// </summary>
        protected bool Converter(ctm_autorizacaoServico autorizacaoWS, out AutorizacaoServico autorizacao, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacao = new AutorizacaoServico();
            try {
                autorizacao.NumeroGuiaPrestador = autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora;
                // The date is copied only when its Specified flag is true; otherwise
                // DataAutorizacao is left unset, which the writing overload reads as "no date"
                // when it checks for null.
                if (autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified)
                    autorizacao.DataAutorizacao = autorizacaoWS.dadosAutorizacao.dataAutorizacao;
                autorizacao.Senha = autorizacaoWS.dadosAutorizacao.senha;
                if (autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified)
                    autorizacao.DataValidadeSenha = autorizacaoWS.dadosAutorizacao.dataValidadeSenha;
                autorizacao.NumeroCarteira = autorizacaoWS.dadosBeneficiario.numeroCarteira;
                // atendimentoRN is stored by its enum name through ToString. The writing overload
                // parses that same name back into dm_simNao, so the text must keep matching an
                // enum member.
                autorizacao.AtendimentoRN = autorizacaoWS.dadosBeneficiario.atendimentoRN.ToString();
                autorizacao.NomeBeneficiario = autorizacaoWS.dadosBeneficiario.nomeBeneficiario;
                autorizacao.NumeroCNS = autorizacaoWS.dadosBeneficiario.numeroCNS;
                autorizacao.IdentificadorBeneficiario = autorizacaoWS.dadosBeneficiario.identificadorBeneficiario;
                // prestadorAutorizado is optional, and when it is absent all four contratado
                // properties stay unset. Its dadosContratado, however, is not checked, so a
                // present prestadorAutorizado with no dadosContratado throws and is reported
                // through the catch.
                if (autorizacaoWS.prestadorAutorizado != null) {
                    // ItemElementName records which choice element Item holds (CNPJ, CPF or
                    // provider code). The switch saves that choice in TipoDadoContratado so the
                    // writing overload can restore the same element name. A value outside the
                    // three cases leaves TipoDadoContratado at its default, while DadoContratado
                    // still receives Item.
                    switch (autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName) {
                        case ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cnpj;
                            break;
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoDadoContratado = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cpf;
                            break;
                    }
                    autorizacao.DadoContratado = autorizacaoWS.prestadorAutorizado.dadosContratado.Item;
                    autorizacao.NomeContratado = autorizacaoWS.prestadorAutorizado.dadosContratado.nomeContratado;
                    autorizacao.CnesContratado = autorizacaoWS.prestadorAutorizado.cnesContratado;
                }
                // The status enum passes through Util.ReplaceItem here, and the writing overload
                // reverses it with ParseEnum<dm_statusSolicitacao>.
                autorizacao.StatusSolicitacao = Util.ReplaceItem(autorizacaoWS.statusSolicitacao);
                // A null list leaves MotivosNegativa unset, while an empty one yields an empty
                // list, so an absent list stays distinct from an empty one on the model side.
                if (autorizacaoWS.motivosNegativa != null) {
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (ct_motivoGlosa motivo in autorizacaoWS.motivosNegativa) {
                        MotivoGlosa m = new MotivoGlosa();
                        m.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                        m.DescricaoGlosa = motivo.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(m);
                    }
                }
                if (autorizacaoWS.servicosAutorizados != null) {
                    autorizacao.ServicosAutorizados = new List<ServicoAutorizado>();
                    // Each procedure entry becomes one ServicoAutorizado, added in the same order
                    // as the source list.
                    foreach (ct_procedimentoAutorizado s in autorizacaoWS.servicosAutorizados) {
                        ServicoAutorizado m = new ServicoAutorizado();
                        m.CodigoTabela = Util.ReplaceItem(s.procedimento.codigoTabela);
                        m.CodigoProcedimento = s.procedimento.codigoProcedimento;
                        m.DescricaoProcedimento = s.procedimento.descricaoProcedimento;
                        // Quantities arrive as text and are parsed into Int16 by Util.Parse, which
                        // is given the target object and property name along with the text. Int16
                        // holds at most 32767, so a text such as "40000" cannot be represented.
                        // Any exception from the parse fails the whole conversion through the
                        // catch.
                        m.QuantidadeSolicitada = Util.Parse<Int16>(m, "QuantidadeSolicitada", s.quantidadeSolicitada);
                        m.QuantidadeAutorizada = Util.Parse<Int16>(m, "QuantidadeAutorizada", s.quantidadeAutorizada);
                        if (s.valorSolicitadoSpecified)
                            m.ValorSolicitado = s.valorSolicitado;
                        if (s.valorAutorizadoSpecified)
                            m.ValorAutorizado = s.valorAutorizado;
                        // OpcaoFabricante is filled only when its flag is set. Otherwise it stays
                        // null, and the writing overload relies on that null to decide whether to
                        // set opcaoFabricanteSpecified again.
                        if (s.opcaoFabricanteSpecified)
                            m.OpcaoFabricante = Util.ReplaceItem(s.opcaoFabricante);
                        m.RegistroANVISA = s.registroANVISA;
                        m.CodigoRefFabricante = s.codigoRefFabricante;
                        m.AutorizacaoFuncionamento = s.autorizacaoFuncionamento;
                        // Per-service negativa reasons use the same null-versus-empty copy as the
                        // top-level list, with ReplaceItem applied to each codigoGlosa.
                        if (s.motivosNegativa != null) {
                            m.MotivosNegativa = new List<MotivoGlosa>();
                            foreach (ct_motivoGlosa motivo in s.motivosNegativa) {
                                MotivoGlosa g = new MotivoGlosa();
                                g.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                                g.DescricaoGlosa = motivo.descricaoGlosa;
                                m.MotivosNegativa.Add(g);
                            }
                        }
                        autorizacao.ServicosAutorizados.Add(m);
                    }
                }
                autorizacao.Observacao = autorizacaoWS.observacao;
                // The quimio attachment is handed to the Converter overload for
                // ctm_autorizacaoQuimio. The AnexoQuimio created here is replaced by that
                // overload's out value.
                if (autorizacaoWS.autorizacaoQuimio != null) {
                    ctm_autorizacaoQuimio q = autorizacaoWS.autorizacaoQuimio;
                    AnexoQuimio qq = new AnexoQuimio();
                    // erroTiss is passed straight through as the nested call's out parameter, so
                    // the callee's error reaches this method's caller unchanged. AutorizacaoQuimio
                    // stays unset on the partly built result.
                    if (!Converter(q, out qq, out erroTiss))
                        return false;
                    autorizacao.AutorizacaoQuimio = qq;
                }
                if (autorizacaoWS.autorizacaoRadio != null) {
                    ctm_autorizacaoRadio r = autorizacaoWS.autorizacaoRadio;
                    AnexoRadio rr = new AnexoRadio();
                    // The radio attachment is handled the same way. Because it comes after quimio,
                    // a quimio failure returns before radio is attempted.
                    if (!Converter(r, out rr, out erroTiss))
                        return false;
                    autorizacao.AutorizacaoRadio = rr;
                }
                return true;
            }
            catch (Exception e) {
                // Catches every exception from the try block, including null dereferences on
                // missing nested objects and failures raised by Util.Parse or ReplaceItem. It
                // wraps the exception with a message naming this conversion.
                erroTiss = new ErroTiss(e, "AutorizacaoServico - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Rebuilds a ctm_autorizacaoServico from the model, the inverse of the overload above.
        /// dadosAutorizacao and dadosBeneficiario are always created, while prestadorAutorizado,
        /// the lists and the attachments are created only when the model holds data for them.
        /// </summary>
        protected bool Converter(AutorizacaoServico autorizacao, out ctm_autorizacaoServico autorizacaoWS, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacaoWS = new ctm_autorizacaoServico();
            try {
                #region autorizacaoServico
                #region dadosAutorizacao
                autorizacaoWS.dadosAutorizacao = new ct_autorizacaoDados();
                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;
                // The Specified flag is set together with the value. The reading overload ignores
                // dataAutorizacao whenever that flag is false, so setting the value alone would
                // lose it.
                if (autorizacao.DataAutorizacao != null) {
                    autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao.Value;
                }
                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;
                if (autorizacao.DataValidadeSenha != null) {
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha.Value;
                }
                #endregion
                #region dadosBeneficiario
                autorizacaoWS.dadosBeneficiario = new ct_beneficiarioDados();
                autorizacaoWS.dadosBeneficiario.numeroCarteira = autorizacao.NumeroCarteira;
                // The AtendimentoRN text must be a dm_simNao member name, such as one produced by
                // the ToString call in the reading overload. The owner object and the path
                // "dadosBeneficiario.atendimentoRN" are passed to ParseEnum along with the text.
                autorizacaoWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(autorizacaoWS ,"dadosBeneficiario.atendimentoRN", autorizacao.AtendimentoRN);
                autorizacaoWS.dadosBeneficiario.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.dadosBeneficiario.numeroCNS = autorizacao.NumeroCNS;
                autorizacaoWS.dadosBeneficiario.identificadorBeneficiario = autorizacao.IdentificadorBeneficiario;
                #endregion
                #region prestadorAutorizado
                // prestadorAutorizado is created only when DadoContratado is non-null. A model
                // holding only NomeContratado or CnesContratado therefore produces no
                // prestadorAutorizado, and those values are dropped.
                if (autorizacao.DadoContratado != null) {
                    autorizacaoWS.prestadorAutorizado = new ctm_autorizacaoServicoPrestadorAutorizado();
                    autorizacaoWS.prestadorAutorizado.dadosContratado = new ct_contratadoDados();
                    // Maps TipoDadoContratado back to ItemElementName, the inverse of the reading
                    // switch. For example, DadosExecutante.Cpf becomes cpfContratado, telling the
                    // web-service type that Item holds a CPF. A value outside the three cases
                    // leaves ItemElementName at its default while Item is still assigned.
                    switch (autorizacao.TipoDadoContratado) {
                        case DadosExecutante.CodigoPrestador:
                            autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            autorizacaoWS.prestadorAutorizado.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    autorizacaoWS.prestadorAutorizado.dadosContratado.Item = autorizacao.DadoContratado;
                    autorizacaoWS.prestadorAutorizado.dadosContratado.nomeContratado = autorizacao.NomeContratado;
                    autorizacaoWS.prestadorAutorizado.cnesContratado = autorizacao.CnesContratado;
                }
                #endregion
                // StatusSolicitacao is parsed with no null check, so the model must carry a valid
                // dm_statusSolicitacao name even when little else is filled; a failed parse ends
                // in the catch.
                autorizacaoWS.statusSolicitacao = Util.ParseEnum<dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao);
                // The list is created only for a non-null model list, so an empty model list
                // yields an empty web-service list.
                if (autorizacao.MotivosNegativa != null) {
                    autorizacaoWS.motivosNegativa = new List<ct_motivoGlosa>();
                    foreach (MotivoGlosa motivo in autorizacao.MotivosNegativa) {
                        ct_motivoGlosa m = new ct_motivoGlosa();
                        m.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(m, "codigoGlosa", motivo.CodigoGlosa);
                        m.descricaoGlosa = motivo.DescricaoGlosa;
                        autorizacaoWS.motivosNegativa.Add(m);
                    }
                }
                if (autorizacao.ServicosAutorizados != null) {
                    autorizacaoWS.servicosAutorizados = new List<ct_procedimentoAutorizado>();
                    foreach (ServicoAutorizado s in autorizacao.ServicosAutorizados) {
                        ct_procedimentoAutorizado m = new ct_procedimentoAutorizado();
                        m.procedimento = new ct_procedimentoDados();
                        m.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(m, "procedimento.codigoTabela", s.CodigoTabela);
                        m.procedimento.codigoProcedimento = s.CodigoProcedimento;
                        m.procedimento.descricaoProcedimento = s.DescricaoProcedimento;
                        // Quantities are written back as text through ToString. For example, a
                        // quantity read as 5 becomes "5" again.
                        m.quantidadeSolicitada = s.QuantidadeSolicitada.ToString();
                        m.quantidadeAutorizada = s.QuantidadeAutorizada.ToString();
                        if (s.ValorSolicitado != null) {
                            m.valorSolicitadoSpecified = true; 
                            m.valorSolicitado = s.ValorSolicitado.Value;
                        }
                        if (s.ValorAutorizado != null) {
                            m.valorAutorizadoSpecified = true; 
                            m.valorAutorizado = s.ValorAutorizado.Value;
                        }
                        // The flag is set before ParseEnum runs, but if parsing throws, the catch
                        // reports failure and the caller does not receive a true result.
                        if (s.OpcaoFabricante != null) {
                            m.opcaoFabricanteSpecified = true; 
                            m.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(m, "opcaoFabricante", s.OpcaoFabricante);
                        }
                        m.registroANVISA = s.RegistroANVISA;
                        m.codigoRefFabricante = s.CodigoRefFabricante;
                        m.autorizacaoFuncionamento = s.AutorizacaoFuncionamento;
                        if (s.MotivosNegativa != null) {
                            m.motivosNegativa = new List<ct_motivoGlosa>();
                            foreach (MotivoGlosa motivo in s.MotivosNegativa) {
                                ct_motivoGlosa g = new ct_motivoGlosa();
                                g.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(g, "codigoGlosa", motivo.CodigoGlosa);
                                g.descricaoGlosa = motivo.DescricaoGlosa;
                                m.motivosNegativa.Add(g);
                            }
                        }
                        autorizacaoWS.servicosAutorizados.Add(m);
                    }
                }
                autorizacaoWS.observacao = autorizacao.Observacao;
                // The attachments are converted by the overloads taking the model attachment
                // types. A false result returns immediately, with the nested erroTiss already in
                // the out parameter.
                if (autorizacao.AutorizacaoQuimio != null) {
                    ctm_autorizacaoQuimio q;
                    if (!Converter(autorizacao.AutorizacaoQuimio, out q, out erroTiss))
                        return false;
                    autorizacaoWS.autorizacaoQuimio = q;
                }
                if (autorizacao.AutorizacaoRadio != null) {
                    ctm_autorizacaoRadio r;
                    if (!Converter(autorizacao.AutorizacaoRadio, out r, out erroTiss))
                        return false;
                    autorizacaoWS.autorizacaoRadio = r;
                }
                #endregion
                return true;
            }
            catch (Exception e) {
                erroTiss = new ErroTiss(e, "AutorizacaoServico - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Builds a model AutorizacaoProrrogacao from a ctm_autorizacaoProrrogacao. It repeats the
        /// AutorizacaoServico reading steps on the nested autorizacaoDosServicos, then adds
        /// diariasAutorizadas, acomodacaoAutorizada and justificativaOperadora. A null
        /// autorizacaoDosServicos throws on first use and is reported by the catch.
        /// </summary>
        protected bool Converter(ctm_autorizacaoProrrogacao autorizacaoWS, out AutorizacaoProrrogacao autorizacao, out ErroTiss erroTiss) {
            erroTiss = null;
            autorizacao = new AutorizacaoProrrogacao();
            try {
                #region autorizacaoServico
                // a is the nested service authorization; nearly every following read of it goes
                // through this local.
                ctm_autorizacaoServico a = autorizacaoWS.autorizacaoDosServicos;
                autorizacao.NumeroGuiaPrestador = a.dadosAutorizacao.numeroGuiaPrestador;
                autorizacao.NumeroGuiaOperadora = a.dadosAutorizacao.numeroGuiaOperadora;
                if (a.dadosAutorizacao.dataAutorizacaoSpecified)
                    autorizacao.DataAutorizacao = a.dadosAutorizacao.dataAutorizacao;
                autorizacao.Senha = a.dadosAutorizacao.senha;
                if (a.dadosAutorizacao.dataValidadeSenhaSpecified)
                    autorizacao.DataValidadeSenha = a.dadosAutorizacao.dataValidadeSenha;
                autorizacao.NumeroCarteira = a.dadosBeneficiario.numeroCarteira;
                autorizacao.AtendimentoRN = a.dadosBeneficiario.atendimentoRN.ToString();
                autorizacao.NomeBeneficiario = a.dadosBeneficiario.nomeBeneficiario;
                autorizacao.NumeroCNS = a.dadosBeneficiario.numeroCNS;
                // On this model the target property is IdentificacaoBeneficiario, and the service
                // list below is ServicosAutorizado, so changes copied between this method and the
                // AutorizacaoServico reader must keep these names.
                autorizacao.IdentificacaoBeneficiario = a.dadosBeneficiario.identificadorBeneficiario;
                if (a.prestadorAutorizado != null) {
                    switch (a.prestadorAutorizado.dadosContratado.ItemElementName) {
                        case ItemChoiceType1.cnpjContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cnpj;
                            break;
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            autorizacao.TipoDadoContratado = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            autorizacao.TipoDadoContratado = DadosExecutante.Cpf;
                            break;
                    }
                    autorizacao.DadoContratado = a.prestadorAutorizado.dadosContratado.Item;
                    autorizacao.NomeContratado = a.prestadorAutorizado.dadosContratado.nomeContratado;
                    autorizacao.CnesContratado = a.prestadorAutorizado.cnesContratado;
                }
                autorizacao.StatusSolicitacao = Util.ReplaceItem(a.statusSolicitacao);
                if (a.motivosNegativa != null) {
                    autorizacao.MotivosNegativa = new List<MotivoGlosa>();
                    foreach (ct_motivoGlosa motivo in a.motivosNegativa) {
                        MotivoGlosa m = new MotivoGlosa();
                        m.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                        m.DescricaoGlosa = motivo.descricaoGlosa;
                        autorizacao.MotivosNegativa.Add(m);
                    }
                }
                if (a.servicosAutorizados != null) {
                    autorizacao.ServicosAutorizado = new List<ServicoAutorizado>();
                    foreach (ct_procedimentoAutorizado s in a.servicosAutorizados) {
                        ServicoAutorizado m = new ServicoAutorizado();
                        m.CodigoTabela = Util.ReplaceItem(s.procedimento.codigoTabela);
                        m.CodigoProcedimento = s.procedimento.codigoProcedimento;
                        m.DescricaoProcedimento = s.procedimento.descricaoProcedimento;
                        m.QuantidadeSolicitada = Util.Parse<Int16>(m, "QuantidadeSolicitada", s.quantidadeSolicitada);
                        m.QuantidadeAutorizada = Util.Parse<Int16>(m, "QuantidadeAutorizada", s.quantidadeAutorizada);
                        if (s.valorSolicitadoSpecified)
                            m.ValorSolicitado = s.valorSolicitado;
                        if (s.valorAutorizadoSpecified)
                            m.ValorAutorizado = s.valorAutorizado;
                        if (s.opcaoFabricanteSpecified)
                            m.OpcaoFabricante = Util.ReplaceItem(s.opcaoFabricante);
                        m.RegistroANVISA = s.registroANVISA;
                        m.CodigoRefFabricante = s.codigoRefFabricante;
                        m.AutorizacaoFuncionamento = s.autorizacaoFuncionamento;
                        if (s.motivosNegativa != null) {
                            m.MotivosNegativa = new List<MotivoGlosa>();
                            foreach (ct_motivoGlosa motivo in s.motivosNegativa) {
                                MotivoGlosa g = new MotivoGlosa();
                                g.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                                g.DescricaoGlosa = motivo.descricaoGlosa;
                                m.MotivosNegativa.Add(g);
                            }
                        }
                        autorizacao.ServicosAutorizado.Add(m);
                    }
                }
                autorizacao.Observacao = a.observacao;
                // The attachments here are reached through the full autorizacaoDosServicos path,
                // which is the same object as a. The delegation and early return work as in the
                // first reader.
                if (autorizacaoWS.autorizacaoDosServicos.autorizacaoQuimio != null) {
                    ctm_autorizacaoQuimio q = autorizacaoWS.autorizacaoDosServicos.autorizacaoQuimio;
                    AnexoQuimio qq = new AnexoQuimio();
                    if (!Converter(q, out qq, out erroTiss))
                        return false;
                    autorizacao.AutorizacaoQuimio = qq;
                }
                if (autorizacaoWS.autorizacaoDosServicos.autorizacaoRadio != null) {
                    ctm_autorizacaoRadio r = autorizacaoWS.autorizacaoDosServicos.autorizacaoRadio;
                    AnexoRadio rr = new AnexoRadio();
                    if (!Converter(r, out rr, out erroTiss))
                        return false;
                    autorizacao.AutorizacaoRadio = rr;
                }
                #endregion
                // diariasAutorizadas is tested for null rather than by a Specified flag, then
                // parsed to Byte. A Byte holds 0 to 255, so a text such as "300" cannot be
                // represented, and an exception from the parse fails the conversion.
                if (autorizacaoWS.diariasAutorizadas != null) {
                    autorizacao.DiariasAutorizadas = Util.Parse<Byte>(autorizacao, "DiariasAutorizadas", autorizacaoWS.diariasAutorizadas);
                }
                // acomodacaoAutorizada uses its Specified flag; when the flag is false,
                // AcomodacaoAutorizada keeps its default.
                if (autorizacaoWS.acomodacaoAutorizadaSpecified) {
                    autorizacao.AcomodacaoAutorizada = Util.ReplaceItem(autorizacaoWS.acomodacaoAutorizada);
                }
                // justificativaOperadora is copied as is, null included, as the last step before
                // success.
                autorizacao.JustificativaOperadora = autorizacaoWS.justificativaOperadora;
                return true;
            }
            catch (Exception e) {
                // The message names AutorizacaoProrrogacao so that a failure here can be told
                // apart from the AutorizacaoServico conversions.
                erroTiss = new ErroTiss(e, "AutorizacaoProrrogacao - Falha ao converter resposta");
                return false;
            }
        }
    }
}
