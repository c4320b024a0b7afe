/*
 * Converts protocol-status messages both ways between the TISS web-service classes and the
 * Fendarix model classes. The request goes through a pair of public overloads: one from the model
 * to solicitacaoStatusProtocoloWS and one back. For replies, a public entry on each side finds the
 * payload object. It then hands that object to a protected Converter overload picked by reflection
 * from metodosClasse, by matching the object's runtime type to the overload's first parameter
 * type. Lower overloads handle batch details, medical and dental guides, and attachment batches,
 * and attachments are again dispatched by reflection. Every overload creates its out object before
 * the try block, returns true on success, and on an exception returns false with an ErroTiss that
 * carries a context message.
 */
using System;
using System.Collections.Generic;
using FENTETIA.TISS.TISS_3_02_01;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using System.Reflection;
using System.Linq;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusProtocolo
{
    /// <summary>
    /// Derives from ConverteBase, whose inherited ConverterCabecalho and metodosClasse are used
    /// here. All conversions share the name Converter so that the reflective dispatch can find them
    /// by name plus first parameter type. Adding an overload whose first parameter type is already
    /// taken by another Converter makes those Single lookups throw.
    /// </summary>
    public class ConverteSolicitacaoStatusProtocolo : ConverteBase
    {
        /// <summary>
        /// Maps each model type produced when reading a reply to the TipoSituacaoAnexo value that
        /// is stored in SituacaoProtocolo.Retorno.
        /// </summary>
        private Dictionary<Type, TipoSituacaoAnexo> dicionarioRetorno;

        /// <summary>
        /// Each instance builds its own map once. Dictionary.Add throws on a duplicate key, so each
        /// model type can be listed only once. A new returnable model type needs a line here as
        /// well as a property on SituacaoProtocolo.
        /// </summary>
        public ConverteSolicitacaoStatusProtocolo()
        {
            // Every model type that the reflective reply conversion can return needs an entry
            // here, or the lookup on Retorno throws.
            dicionarioRetorno = new Dictionary<Type, TipoSituacaoAnexo>();
            // A reply whose choice item converts to a MotivoGlosa is recorded with Retorno set to
            // MensagemErro.
            dicionarioRetorno.Add(typeof(MotivoGlosa), TipoSituacaoAnexo.MensagemErro);
            dicionarioRetorno.Add(typeof(SituacaoProtocoloResposta), TipoSituacaoAnexo.SituacaoProtocolo);
            dicionarioRetorno.Add(typeof(SituacaoProtocoloAnexo), TipoSituacaoAnexo.SituacaoProtocoloAnexo);
        }

        #region Solicitacao

        /// <summary>
        /// Builds the web-service status request from the model. Returns false with erroTiss set if
        /// the header or any field fails to convert; solicitacaoTiss is never null, even on
        /// failure.
        /// </summary>
        public bool Converter(SolicitacaoStatusProtocolo solicitacao, CabecalhoTransacao cabecalhoTransacao, out solicitacaoStatusProtocoloWS solicitacaoTiss, out ErroTiss erroTiss)
        {
            // erroTiss is cleared first, so a successful call always hands back null.
            erroTiss = null;
            // Created before the try block, so on failure the caller gets a partly filled object:
            // the fields written before the exception keep their values.
            solicitacaoTiss = new solicitacaoStatusProtocoloWS();
            try
            {
                // Receives the TISS header built by the inherited ConverterCabecalho for the
                // status-request transaction type.
                cabecalhoTransacao cabecalho;
                // Header conversion failures are passed through as they are; erroTiss already
                // comes back filled in from ConverterCabecalho.
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.SOLIC_STATUS_PROTOCOLO, out cabecalho, out erroTiss))
                    return false;
                // The header is attached before the body is built, so a body failure still leaves
                // the header in place.
                solicitacaoTiss.cabecalho = cabecalho;

                // The body and its provider block must both exist before the switch below writes
                // ItemElementName into dadosPrestador.
                solicitacaoTiss.solicitacaoStatusProtocolo = new ct_protocoloSolicitacaoStatus();
                // The provider block carries one identifier plus a name. Which kind of identifier
                // it is lives apart, in ItemElementName.
                solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador = new ct_contratadoDados();
                // A TipoDadosPrestador outside the three handled cases leaves ItemElementName at
                // its default while Item is still set.
                switch (solicitacao.TipoDadosPrestador)
                {
                    // Maps the model's DadosExecutante to the schema choice name. The reading
                    // overloads further down reverse this same three-way mapping.
                    case DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    // For example, TipoDadosPrestador Cpf with DadoPrestador set writes that
                    // string into Item, with ItemElementName cpfContratado.
                    case DadosExecutante.Cpf:
                        solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                // DadoPrestador is copied the same way for all three kinds of identifier; no
                // format check on the CPF, CNPJ or provider code happens here.
                solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.Item = solicitacao.DadoPrestador;
                // The contracted party's name travels beside the identifier inside the same
                // dadosPrestador block.
                solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.nomeContratado = solicitacao.NomeContratado;
                // The protocol number is copied unchanged. It is the only request field outside
                // the provider block.
                solicitacaoTiss.solicitacaoStatusProtocolo.numeroProtocolo = solicitacao.NumeroProtocolo;
            }
            catch (Exception ex)
            {
                // Exceptions here include a null solicitacao or a failing property access. Each is
                // wrapped with this request-specific message, in place of the header message
                // returned above.
                erroTiss = new ErroTiss(ex, "SolicitacaoStatusProtocolo - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        #endregion

        #region Situacao Protocolo

        /// <summary>
        /// Each item of guiasWS must be a ct_loteStatusGuiasTISSGuiasMedicas; the foreach cast
        /// throws on any other type, and the catch turns that into a conversion error.
        /// </summary>
        protected bool Converter(List<object> guiasWS, out List<GuiaMedica> guiasMedica, out ErroTiss erroTiss)
        {
            // Cleared first so that a successful return hands back no error.
            erroTiss = null;
            // The list starts empty, so an empty guiasWS returns true with an empty list.
            guiasMedica = new List<GuiaMedica>();
            try
            {
                ct_guiaDados guiaWS;
                GuiaMedica guiaMedicaFendarix;
                ProcedimentoRealizado procedimentoFendarix;
                // guiaWS and the model objects are declared outside the loop and reassigned for
                // each item. Each pass creates a new GuiaMedica, so no values carry over from one
                // guide to the next.
                foreach (ct_loteStatusGuiasTISSGuiasMedicas itemGuia in guiasWS)
                {
                    // Each list item is a wrapper whose guias property holds the actual guide
                    // data.
                    guiaWS = itemGuia.guias;
                    guiaMedicaFendarix = new GuiaMedica();
                    guiaMedicaFendarix.NumeroGuiaPrestador = guiaWS.numeroGuiaPrestador;
                    guiaMedicaFendarix.NumeroGuiaOperadora = guiaWS.numeroGuiaOperadora;
                    // dadosBeneficiario is read without a null check. A guide that lacks it
                    // throws, and the whole batch fails, not just that guide.
                    guiaMedicaFendarix.NumeroCarteira = guiaWS.dadosBeneficiario.numeroCarteira;
                    // The enum is stored as text through ToString. The writer side parses it back
                    // with ParseEnum<dm_simNao>, so both sides depend on the same spelling.
                    guiaMedicaFendarix.AtendimentoRN = guiaWS.dadosBeneficiario.atendimentoRN.ToString();
                    guiaMedicaFendarix.NomeBeneficiario = guiaWS.dadosBeneficiario.nomeBeneficiario;
                    guiaMedicaFendarix.NumeroCNS = guiaWS.dadosBeneficiario.numeroCNS;
                    guiaMedicaFendarix.IdentificadorBeneficiario = guiaWS.dadosBeneficiario.identificadorBeneficiario;
                    // The *Specified flags show whether the optional XML value was present; when a
                    // flag is false, the model field keeps its default.
                    if (guiaWS.dataRealizacaoSpecified)
                        guiaMedicaFendarix.DataRealizacao = guiaWS.dataRealizacao;
                    // When vlInformadoGuia is absent, the three nullable totals stay null. The
                    // writer then treats them as not informed and omits the element.
                    if (guiaWS.vlInformadoGuia != null)
                    {
                        // The three totals are copied together, from the same ct_valorTotal
                        // instance.
                        guiaMedicaFendarix.ValorProcessado = guiaWS.vlInformadoGuia.valorProcessado;
                        guiaMedicaFendarix.ValorGlosa = guiaWS.vlInformadoGuia.valorGlosa;
                        guiaMedicaFendarix.ValorLiberado = guiaWS.vlInformadoGuia.valorLiberado;
                    }
                    // A non-null but empty glosaGuia gives an empty list here, while the dental
                    // converter leaves the list null in the same case.
                    if (guiaWS.glosaGuia != null)
                    {
                        guiaMedicaFendarix.GlosaGuia = new List<MotivoGlosa>();
                        foreach (ct_motivoGlosa itemGlosa in guiaWS.glosaGuia)
                        {
                            // codigoGlosa goes through Infra.Util.ReplaceItem, and the writer
                            // rebuilds it with ParseEnum<dm_tipoGlosa>. A round trip therefore
                            // depends on ReplaceItem producing text that ParseEnum accepts.
                            guiaMedicaFendarix.GlosaGuia.Add(new MotivoGlosa()
                            {
                                CodigoGlosa = Infra.Util.ReplaceItem(itemGlosa.codigoGlosa),
                                DescricaoGlosa = itemGlosa.descricaoGlosa
                            });
                        }
                    }
                    // Procedures are optional. When the collection is absent,
                    // ProcedimentosRealizados stays null.
                    if (guiaWS.procedimentosRealizados != null)
                    {
                        // The list is created whenever procedimentosRealizados is non-null, so an
                        // empty source collection gives an empty list.
                        guiaMedicaFendarix.ProcedimentosRealizados = new List<ProcedimentoRealizado>();
                        foreach (ct_guiaDadosProcedimentoRealizado itemProcedimento in guiaWS.procedimentosRealizados)
                        {
                            procedimentoFendarix = new ProcedimentoRealizado();
                            // dataExecucao is copied without a Specified check, unlike the
                            // optional hours below.
                            procedimentoFendarix.DataExecucao = itemProcedimento.dataExecucao;
                            if (itemProcedimento.horaInicialSpecified)
                                procedimentoFendarix.HoraInicial = itemProcedimento.horaInicial;
                            if (itemProcedimento.horaFinalSpecified)
                                procedimentoFendarix.HoraFinal = itemProcedimento.horaFinal;
                            // procedimento is read without a null check. Its table code goes
                            // through ReplaceItem, while the code and the description are plain
                            // copies.
                            procedimentoFendarix.CodigoTabela = Infra.Util.ReplaceItem(itemProcedimento.procedimento.codigoTabela);
                            procedimentoFendarix.CodigoProcedimento = itemProcedimento.procedimento.codigoProcedimento;
                            procedimentoFendarix.DescricaoProcedimento = itemProcedimento.procedimento.descricaoProcedimento;
                            if (itemProcedimento.unidadeMedidaSpecified)
                                procedimentoFendarix.UnidadeMedida = Infra.Util.ReplaceItem(itemProcedimento.unidadeMedida);
                            // quantidadeExecutada has no Specified flag and is always copied.
                            procedimentoFendarix.QuantidadeExecutada = itemProcedimento.quantidadeExecutada;
                            if (itemProcedimento.viaAcessoSpecified)
                                procedimentoFendarix.ViaAcesso = Infra.Util.ReplaceItem(itemProcedimento.viaAcesso);
                            if (itemProcedimento.tecnicaUtilizadaSpecified)
                                procedimentoFendarix.TecnicaUtilizada = Infra.Util.ReplaceItem(itemProcedimento.tecnicaUtilizada);
                            // Unit and total values are copied as they are; the total is not
                            // recomputed from quantity and unit value.
                            procedimentoFendarix.ValorUnitario = itemProcedimento.valorUnitario;
                            procedimentoFendarix.ValorTotal = itemProcedimento.valorTotal;
                            if (itemProcedimento.codigoDespesaSpecified)
                                procedimentoFendarix.CodigoDespesa = Infra.Util.ReplaceItem(itemProcedimento.codigoDespesa);
                            if (itemProcedimento.fatorReducaoAcrescimoSpecified)
                                procedimentoFendarix.FatorReducaoAcrescimo = itemProcedimento.fatorReducaoAcrescimo;
                            // The list is created only when there are denial reasons, so with an
                            // empty list MotivoGlosa stays null. When glosasProcedimento is absent,
                            // MotivoGlosa and ValorGlosaProcedimento stay unset.
                            if (itemProcedimento.glosasProcedimento != null)
                            {
                                if (itemProcedimento.glosasProcedimento.motivoGlosa.Count > 0)
                                    procedimentoFendarix.MotivoGlosa = new List<MotivoGlosa>();

                                // When motivoGlosa is empty, the loop body never runs, so the
                                // MotivoGlosa list that was not created is never used.
                                foreach (ct_motivoGlosa itemGlosa in itemProcedimento.glosasProcedimento.motivoGlosa)
                                {
                                    procedimentoFendarix.MotivoGlosa.Add(new MotivoGlosa()
                                    {
                                        CodigoGlosa = Infra.Util.ReplaceItem(itemGlosa.codigoGlosa),
                                        DescricaoGlosa = itemGlosa.descricaoGlosa
                                    });
                                }
                                // The procedure-level denial amount is copied whenever
                                // glosasProcedimento exists, whatever the number of reasons it
                                // lists.
                                procedimentoFendarix.ValorGlosaProcedimento = itemProcedimento.glosasProcedimento.valorGlosaProcedimento;
                            }
                            // Procedures are appended in source order, and guides are added below
                            // in the same way, so the model keeps the message order.
                            guiaMedicaFendarix.ProcedimentosRealizados.Add(procedimentoFendarix);
                        }
                    }
                    // The guide is added only after all of its fields and lists are filled.
                    guiasMedica.Add(guiaMedicaFendarix);
                }
            }
            catch (Exception ex)
            {
                // One bad guide fails the whole batch. guiasMedica still holds the guides
                // converted before it, but the caller sees only false and this error.
                erroTiss = new ErroTiss(ex, "GuiaMedica - Falha ao converter resposta");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same as the medical converter, but the items must be ct_loteStatusGuiasTISSGuiasOdonto.
        /// An empty glosa or procedure collection leaves the matching model list null.
        /// </summary>
        protected bool Converter(List<object> guiasWS, out List<GuiaOdontoProtocolo> guiasOdonto, out ErroTiss erroTiss)
        {
            // Same contract as the medical overload: erroTiss is null on success.
            erroTiss = null;
            // Starts empty, so an empty guiasWS returns true with no guides.
            guiasOdonto = new List<GuiaOdontoProtocolo>();
            try
            {
                ct_guiaDadosOdonto guiaWS;
                GuiaOdontoProtocolo guiaOdontoFendarix;
                ProcedimentoRealizadoOdonto procedimentoFendarix;
                // The typed foreach casts each item. A medical wrapper, or any other type, throws
                // here and ends in the catch.
                foreach (ct_loteStatusGuiasTISSGuiasOdonto itemGuia in guiasWS)
                {
                    // Unlike a medical guide, the beneficiary fields sit directly on
                    // ct_guiaDadosOdonto, so no nested block needs to exist.
                    guiaWS = itemGuia.guias;
                    guiaOdontoFendarix = new GuiaOdontoProtocolo();
                    guiaOdontoFendarix.NumeroGuiaPrestador = guiaWS.numeroGuiaPrestador;
                    guiaOdontoFendarix.NumeroGuiaOperadora = guiaWS.numeroGuiaOperadora;
                    guiaOdontoFendarix.NumeroCarteira = guiaWS.numeroCarteira;
                    // Stored as text through ToString. The writer side reverses this with
                    // ParseEnum<dm_simNao>.
                    guiaOdontoFendarix.AtendimentoRN = guiaWS.atendimentoRN.ToString();
                    guiaOdontoFendarix.NomeBeneficiario = guiaWS.nomeBeneficiario;
                    guiaOdontoFendarix.NumeroCNS = guiaWS.numeroCNS;
                    guiaOdontoFendarix.IdentificadorBeneficiario = guiaWS.identificadorBeneficiario;
                    // Totals are copied only when vlInformadoGuia exists; otherwise the three
                    // nullable values stay null.
                    if (guiaWS.vlInformadoGuia != null)
                    {
                        guiaOdontoFendarix.ValorProcessado = guiaWS.vlInformadoGuia.valorProcessado;
                        guiaOdontoFendarix.ValorGlosa = guiaWS.vlInformadoGuia.valorGlosa;
                        guiaOdontoFendarix.ValorLiberado = guiaWS.vlInformadoGuia.valorLiberado;
                    }
                    if (guiaWS.glosaGuia != null && guiaWS.glosaGuia.Count > 0)
                    {
                        guiaOdontoFendarix.GlosaGuia = new List<MotivoGlosa>();
                        foreach (ct_motivoGlosa itemGlosa in guiaWS.glosaGuia)
                        {
                            guiaOdontoFendarix.GlosaGuia.Add(new MotivoGlosa()
                            {
                                CodigoGlosa = Infra.Util.ReplaceItem(itemGlosa.codigoGlosa),
                                DescricaoGlosa = itemGlosa.descricaoGlosa
                            });
                        }
                    }
                    if (guiaWS.procedimentosRealizados != null && guiaWS.procedimentosRealizados.Count > 0)
                    {
                        guiaOdontoFendarix.ProcedimentosRealizados = new List<ProcedimentoRealizadoOdonto>();
                        foreach (ct_guiaDadosOdontoProcedimentoRealizado itemProcedimento in guiaWS.procedimentosRealizados)
                        {
                            procedimentoFendarix = new ProcedimentoRealizadoOdonto();
                            // Only the table code goes through ReplaceItem; the procedure code and
                            // description are plain copies.
                            procedimentoFendarix.CodigoTabela = Infra.Util.ReplaceItem(itemProcedimento.procedimento.codigoTabela);
                            procedimentoFendarix.CodigoProcedimento = itemProcedimento.procedimento.codigoProcedimento;
                            procedimentoFendarix.DescricaoProcedimento = itemProcedimento.procedimento.descricaoProcedimento;
                            // The dente/região choice is told apart by the CLR type of Item,
                            // dm_dente versus anything else, because the schema choice has no
                            // element-name field here. An absent denteRegiao is skipped.
                            if (itemProcedimento.denteRegiao != null)
                            {
                                // For example, an Item holding a dm_dente value sets CodDente,
                                // while a dm_regiao value, or any other type, sets CodRegiao. A
                                // denteRegiao with a null Item throws on GetType.
                                if (itemProcedimento.denteRegiao.Item.GetType() == typeof(dm_dente))
                                    procedimentoFendarix.TipoDenteRegiao = DenteRegiao.CodDente;
                                else
                                    procedimentoFendarix.TipoDenteRegiao = DenteRegiao.CodRegiao;
                                // The tooth and region codes go through the same ReplaceItem call,
                                // so DenteRegiao alone does not tell them apart. TipoDenteRegiao
                                // must travel with it, because the writer uses it to choose the
                                // enum.
                                procedimentoFendarix.DenteRegiao = Infra.Util.ReplaceItem(itemProcedimento.denteRegiao.Item);
                            }
                            // denteFace is copied as it is, with no conversion.
                            procedimentoFendarix.DenteFace = itemProcedimento.denteFace;
                            // qtdProc arrives as a string and is parsed to Int16; a value outside
                            // Int16 range or a non-numeric value fails through Util.Parse.
                            procedimentoFendarix.QtdProc = Infra.Util.Parse<Int16>(procedimentoFendarix, "QtdProc", itemProcedimento.qtdProc);
                            // Each optional numeric field is copied only when its Specified flag
                            // is true. Otherwise the nullable model value stays null.
                            if (itemProcedimento.qtdUSSpecified)
                                procedimentoFendarix.QtdUS = itemProcedimento.qtdUS;
                            if (itemProcedimento.valorProcSpecified)
                                procedimentoFendarix.ValorProc = itemProcedimento.valorProc;
                            if (itemProcedimento.valorFranquiaSpecified)
                                procedimentoFendarix.ValorFranquia = itemProcedimento.valorFranquia;
                            // autorizado is stored as text through ToString and parsed back with
                            // ParseEnum<dm_simNao> on the writer side.
                            if (itemProcedimento.autorizadoSpecified)
                                procedimentoFendarix.Autorizado = itemProcedimento.autorizado.ToString();
                            // dataRealizacao is copied without a Specified check, so it is treated
                            // as always present.
                            procedimentoFendarix.DataRealizacao = itemProcedimento.dataRealizacao;
                            if (itemProcedimento.glosasProcedimento != null)
                            {
                                if (itemProcedimento.glosasProcedimento.motivoGlosa.Count > 0)
                                    procedimentoFendarix.MotivoGlosa = new List<MotivoGlosa>();
                                // With an empty motivoGlosa, this loop never runs, so the
                                // MotivoGlosa list that was not created is never used.
                                foreach (ct_motivoGlosa itemGlosa in itemProcedimento.glosasProcedimento.motivoGlosa)
                                {
                                    procedimentoFendarix.MotivoGlosa.Add(new MotivoGlosa()
                                    {
                                        CodigoGlosa = Infra.Util.ReplaceItem(itemGlosa.codigoGlosa),
                                        DescricaoGlosa = itemGlosa.descricaoGlosa
                                    });
                                }
                                // The denial amount is copied whenever glosasProcedimento exists,
                                // even with no reasons.
                                procedimentoFendarix.ValorGlosaProcedimento = itemProcedimento.glosasProcedimento.valorGlosaProcedimento;
                            }
                            // The list exists at this point because the enclosing branch needs a
                            // non-empty procedimentosRealizados.
                            guiaOdontoFendarix.ProcedimentosRealizados.Add(procedimentoFendarix);
                        }
                    }
                    // Guides are added in source order, after all their parts have converted.
                    guiasOdonto.Add(guiaOdontoFendarix);
                }
            }
            catch (Exception ex)
            {
                // A failure in any guide fails the whole dental batch, with this message.
                erroTiss = new ErroTiss(ex, "GuiaOdontoProtocolo - Falha ao converter resposta");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads a protocol-status reply. The lote choice is either a ct_motivoGlosa error message
        /// or a ct_loteStatus holding the claim details.
        /// </summary>
        protected bool Converter(ct_protocoloStatus situacaoWS, out SituacaoProtocoloResposta situacaoProtocolo, out ErroTiss erroTiss)
        {
            // Cleared first so that a successful return carries no error.
            erroTiss = null;
            // Created before the try block, so on failure the caller gets a partly filled object
            // and never null.
            situacaoProtocolo = new SituacaoProtocoloResposta();
            try
            {
                // Operator identification is copied unchanged.
                situacaoProtocolo.IdentificacaoOperadora = situacaoWS.identificacaoOperadora;
                // Reverses the request writer's mapping. An ItemElementName outside the three
                // cases leaves TipoDadosPrestador at its default.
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
                // Item is copied whatever kind of identifier it holds; the kind is kept only in
                // TipoDadosPrestador.
                situacaoProtocolo.DadosPrestador = situacaoWS.dadosPrestador.Item;
                situacaoProtocolo.NomeContratado = situacaoWS.dadosPrestador.nomeContratado;
                // A null lote.Item throws here and is reported as a conversion error.
                if (situacaoWS.lote.Item.GetType() == typeof(ct_motivoGlosa))
                {
                    // The error branch fills only MensagemErro; DetalheLote stays unset.
                    situacaoProtocolo.TipoLote = TipoLoteProtocolo.MensagemErro;
                    // The as-cast cannot give null here, because the exact type was checked just
                    // above.
                    ct_motivoGlosa mensagemErroWS = situacaoWS.lote.Item as ct_motivoGlosa;
                    situacaoProtocolo.MensagemErro = new MotivoGlosa()
                    {
                        CodigoGlosa = Infra.Util.ReplaceItem(mensagemErroWS.codigoGlosa),
                        DescricaoGlosa = mensagemErroWS.descricaoGlosa
                    };
                }
                else
                {
                    // Every Item that is not a ct_motivoGlosa is taken as a batch detail.
                    situacaoProtocolo.TipoLote = TipoLoteProtocolo.DetalheLote;
                    // If Item is of some other type, the as-cast gives null, the next field read
                    // throws, and the catch reports it.
                    ct_loteStatus loteStatusWS = situacaoWS.lote.Item as ct_loteStatus;
                    DetalheLoteStatus detalheLote = new DetalheLoteStatus();
                    // The status code goes through ReplaceItem. The writer side parses it back
                    // with ParseEnum<dm_statusProtocolo>.
                    detalheLote.StatusProtocolo = Infra.Util.ReplaceItem(loteStatusWS.statusProtocolo);
                    detalheLote.NumeroProtocolo = loteStatusWS.numeroProtocolo;
                    detalheLote.NumeroLote = loteStatusWS.numeroLote;
                    detalheLote.DataEnvioLote = loteStatusWS.dataEnvioLote;
                    // valorTotalLote is read without a null check; the three totals come from that
                    // one block.
                    detalheLote.ValorProcessado = loteStatusWS.valorTotalLote.valorProcessado;
                    detalheLote.ValorGlosa = loteStatusWS.valorTotalLote.valorGlosa;
                    detalheLote.ValorLiberado = loteStatusWS.valorTotalLote.valorLiberado;
                    // Only the first item decides whether the whole batch is medical or dental, so
                    // a mixed batch fails in the typed foreach. An empty Items list throws on
                    // index 0.
                    if (loteStatusWS.guiasTISS.Items[0].GetType() == typeof(ct_loteStatusGuiasTISSGuiasMedicas))
                    {
                        // The medical tag is set before the guides convert, but detalheLote is
                        // attached only on success.
                        detalheLote.TipoGuiaTiss = TipoGuiaTiss.Medicas;
                        List<GuiaMedica> listaGuias;
                        // The inner converter's erroTiss is passed on unchanged, so the caller
                        // sees the guide-level message rather than this method's message.
                        if (!Converter(loteStatusWS.guiasTISS.Items, out listaGuias, out erroTiss))
                            return false;
                        detalheLote.GuiasMedicas = listaGuias;
                    }
                    else
                    {
                        // Any first item that is not a medical wrapper selects the dental path.
                        // The dental converter's typed foreach then requires every item to be a
                        // ct_loteStatusGuiasTISSGuiasOdonto.
                        detalheLote.TipoGuiaTiss = TipoGuiaTiss.Odonto;
                        List<GuiaOdontoProtocolo> listaGuiasOdonto;
                        // As with medical guides, the dental converter's own error is passed back
                        // unchanged.
                        if (!Converter(loteStatusWS.guiasTISS.Items, out listaGuiasOdonto, out erroTiss))
                            return false;
                        detalheLote.GuiasOdonto = listaGuiasOdonto;
                    }
                    // Attached only after guide conversion succeeds, so a failure leaves
                    // DetalheLote unset.
                    situacaoProtocolo.DetalheLote = detalheLote;
                }
            }
            catch (Exception ex)
            {
                // Covers failures outside the guide converters, such as a null lote, a null Items
                // list or a bad cast.
                erroTiss = new ErroTiss(ex, "SituacaoProtocoloResposta - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads an attachment-batch status. The attachment itself is converted by reflective
        /// dispatch on its runtime type, so that new attachment kinds only need a new Converter
        /// overload.
        /// </summary>
        protected bool Converter(ct_protocoloAnexoStatus situacaoWS, out SituacaoProtocoloAnexo situacaoProtocolo, out ErroTiss erroTiss)
        {
            // Cleared first; the reflective call below may replace it with the inner error.
            erroTiss = null;
            // Created before the try block, so the caller never gets null.
            situacaoProtocolo = new SituacaoProtocoloAnexo();
            try
            {
                situacaoProtocolo.IdentificacaoOperadora = situacaoWS.identificacaoOperadora;
                // Same mapping from ItemElementName to DadosExecutante as in the protocol-status
                // reader. Unmatched values leave the default.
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
                situacaoProtocolo.DadosPrestador = situacaoWS.dadosPrestador.Item;
                situacaoProtocolo.NomeContratado = situacaoWS.dadosPrestador.nomeContratado;

                // A null loteAnexo or a null Item throws on this line and is reported by the
                // catch.
                if (situacaoWS.loteAnexo.Item.GetType() == typeof(ct_motivoGlosa))
                {
                    // The error branch fills only MensagemErro; DetalheLoteAnexo stays unset.
                    situacaoProtocolo.TipoLoteAnexo = TipoLoteAnexo.MensagemErro;
                    ct_motivoGlosa mensagemErroWS = situacaoWS.loteAnexo.Item as ct_motivoGlosa;
                    situacaoProtocolo.MensagemErro = new MotivoGlosa()
                    {
                        CodigoGlosa = Infra.Util.ReplaceItem(mensagemErroWS.codigoGlosa),
                        DescricaoGlosa = mensagemErroWS.descricaoGlosa
                    };
                }
                else
                {
                    // Every Item that is not a ct_motivoGlosa is taken as a ct_loteAnexoStatus.
                    situacaoProtocolo.TipoLoteAnexo = TipoLoteAnexo.DetalheLoteAnexo;
                    DetalheLoteAnexo detalheLoteAnexo = new DetalheLoteAnexo();

                    // If Item is of some other type, the as-cast gives null, the next line throws,
                    // and the catch reports it.
                    ct_loteAnexoStatus loteAnexoStatus = situacaoWS.loteAnexo.Item as ct_loteAnexoStatus;
                    // The status code goes through ReplaceItem, the inverse of the writer's
                    // ParseEnum<dm_statusProtocolo>.
                    detalheLoteAnexo.StatusProtocolo = Infra.Util.ReplaceItem(loteAnexoStatus.statusProtocolo);
                    detalheLoteAnexo.NumeroProtocolo = loteAnexoStatus.numeroProtocolo;
                    detalheLoteAnexo.NumeroLote = loteAnexoStatus.numeroLote;
                    detalheLoteAnexo.DataEnvioLote = loteAnexoStatus.dataEnvioLote;

                    // The single clinical attachment. Its CLR type alone decides which converter
                    // handles it.
                    object objetoTiss = loteAnexoStatus.anexosClinicos.Item;
                    // Stays null. It only fills the out slot of the argument array built below.
                    object objetoFendarix = null;
                    // Chooses the overload by the exact runtime type of the attachment item;
                    // metodosClasse must hold exactly one Converter whose first parameter is that
                    // type, otherwise Single throws and the catch reports a conversion error.
                    var converter = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());
                    // The null slots stand in for the out parameters; after Invoke, reflection
                    // writes the out values back into this array, so results are read from indexes
                    // 1 and 2, not from the local variables.
                    object[] parametrosChamada = new object[] { objetoTiss, objetoFendarix, erroTiss };
                    // The invoked overload's bool return comes back boxed and is unboxed by the
                    // cast.
                    bool convertido = (bool)converter.Invoke(this, parametrosChamada);
                    if (!convertido)
                    {
                        // On failure, the inner overload's ErroTiss, written into slot 2, replaces
                        // the local null one.
                        erroTiss = parametrosChamada[2] as ErroTiss;
                        return false;
                    }
                    // The converted attachment model is read from the slot that reflection filled.
                    objetoFendarix = parametrosChamada[1];

                    #region Atribuir Resultado ao AnexoClinico

                    // Assigns the result to the single DetalheLoteAnexo property whose declared
                    // type equals the returned type; zero or two such properties make Single
                    // throw.
                    Type tipoRetornado = objetoFendarix.GetType();
                    detalheLoteAnexo.GetType().GetProperties()
                        .Single(p => p.PropertyType == tipoRetornado)
                        .SetValue(detalheLoteAnexo, objetoFendarix, null);
                    // The enum value is derived from the returned class name with "Anexo" removed,
                    // so renaming a model class or a TipoAnexo member breaks this mapping. For
                    // example, a class named AnexoX would give the value "X".
                    detalheLoteAnexo.TipoAnexoClinico = Infra.Util.ParseEnum<TipoAnexo>(detalheLoteAnexo, "TipoAnexoClinico", tipoRetornado.Name.Replace("Anexo", ""));

                    #endregion

                    // Attached only after the attachment, its property and its type enum are all
                    // set.
                    situacaoProtocolo.DetalheLoteAnexo = detalheLoteAnexo;
                }
            }
            catch (Exception ex)
            {
                // Covers failures in dispatch, property assignment and enum parsing, as well as
                // null inputs.
                erroTiss = new ErroTiss(ex, "SolicitacaoStatusProtocolo - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Public entry for a status reply. The choice item is converted by the overload that
        /// matches its runtime type, and the result is recorded both in Retorno and in the matching
        /// typed property.
        /// </summary>
        public bool Converter(situacaoProtocoloWS situacaoTiss, out SituacaoProtocolo situacao, out ErroTiss erroTiss)
        {
            // Cleared first; on an inner failure it is replaced by the inner overload's error.
            erroTiss = null;
            // Created before the try block, so the caller always gets an object, with its
            // properties unset on failure.
            situacao = new SituacaoProtocolo();
            try
            {
                // situacaoProtocolo and its Item are read without null checks; a null throws and
                // ends in the catch.
                object objetoTiss = situacaoTiss.situacaoProtocolo.Item;
                // For example, a ct_protocoloStatus item is handled by the overload that returns
                // SituacaoProtocoloResposta, so Retorno becomes SituacaoProtocolo and the result
                // goes into the property of that type.
                object objetoFendarix = null;

                // Dispatch depends on the runtime type of the choice item: ct_protocoloStatus,
                // ct_protocoloAnexoStatus or a glosa type. There must be one matching Converter
                // overload for each, or Single throws.
                var converter = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());
                // The array follows every Converter signature here: the input, then the out
                // result, then the out error. Reflection fills slots 1 and 2.
                object[] parametrosChamada = new object[] { objetoTiss, objetoFendarix, erroTiss };
                // Runs the chosen overload on this instance, so inherited state such as
                // metodosClasse is shared with it.
                bool convertido = (bool)converter.Invoke(this, parametrosChamada);
                if (!convertido)
                {
                    // The inner ErroTiss is passed back, so the caller sees the message of the
                    // overload that failed.
                    erroTiss = parametrosChamada[2] as ErroTiss;
                    return false;
                }
                // The out value of the invoked overload comes back only through the parameter
                // array, at index 1.
                objetoFendarix = parametrosChamada[1];
                // The returned model type must be a key in dicionarioRetorno; a type without an
                // entry throws KeyNotFoundException, which is reported as a conversion error.
                situacao.Retorno = dicionarioRetorno[objetoFendarix.GetType()];

                #region Atribuir Resultado ao objeto
                // Stores the result in the only property of SituacaoProtocolo whose type matches
                // it, so SituacaoProtocolo must keep exactly one property per returnable type.
                situacao.GetType().GetProperties()
                    .Single(p => p.PropertyType == objetoFendarix.GetType())
                    .SetValue(situacao, objetoFendarix, null);
                #endregion

            }
            catch (Exception ex)
            {
                // Covers a null Item, a lookup that finds no overload or several, a type missing
                // from dicionarioRetorno, and property assignment failures.
                erroTiss = new ErroTiss(ex, "SolicitacaoStatusProtocolo - Falha ao converter resposta");
                return false;
            }
            return true;
        }

        #endregion

        #region Solicitacao Status Protocolo

        /// <summary>
        /// Reverse of the request conversion, from web-service message to model. The header is not
        /// read.
        /// </summary>
        public bool Converter(solicitacaoStatusProtocoloWS solicitacaoTiss, out SolicitacaoStatusProtocolo solicitacao, out ErroTiss erroTiss)
        {
            // Cleared first so that a successful return carries no error.
            erroTiss = null;
            // Created before the try block, so on failure the caller gets a partly filled object.
            solicitacao = new SolicitacaoStatusProtocolo();
            try
            {
                #region Dados Prestador
                // A null body or provider block throws here and is reported through the catch.
                // Unmatched choice names leave TipoDadosPrestador at its default.
                switch (solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        solicitacao.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        solicitacao.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        solicitacao.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }

                // Item is copied into DadoPrestador whatever its kind; the kind goes only into
                // TipoDadosPrestador.
                solicitacao.DadoPrestador = solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.Item;
                solicitacao.NomeContratado = solicitacaoTiss.solicitacaoStatusProtocolo.dadosPrestador.nomeContratado;
                #endregion
                // With the provider fields, this completes the fields that the request writer sets
                // from the model.
                solicitacao.NumeroProtocolo = solicitacaoTiss.solicitacaoStatusProtocolo.numeroProtocolo;
            }
            catch (Exception ex)
            {
                // This overload uses its own message, unlike the request writer's message.
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação status protocolo");
                return false;
            }
            return true;
        }

        #endregion

        #region Protocolo Status

        /// <summary>
        /// Writes a protocol-status reply. TipoLote decides whether details or LoteMensagemErro are
        /// written, and the chosen source must be non-null.
        /// </summary>
        protected bool Converter(SituacaoProtocoloResposta situacaoProtocolo, out ct_protocoloStatus situacaoProtocoloTiss, out ErroTiss erroTiss)
        {
            // Cleared first so that a successful return carries no error.
            erroTiss = null;
            // Created before the try block, so the reflective caller always gets an object in slot
            // 1.
            situacaoProtocoloTiss = new ct_protocoloStatus();
            try
            {
                situacaoProtocoloTiss.identificacaoOperadora = situacaoProtocolo.IdentificacaoOperadora;
                // Created before the switch so that ItemElementName has a target.
                situacaoProtocoloTiss.dadosPrestador = new ct_contratadoDados();
                // Mirrors the request writer. A TipoDadosPrestador outside the three cases leaves
                // ItemElementName at its default.
                switch (situacaoProtocolo.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        situacaoProtocoloTiss.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        situacaoProtocoloTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        situacaoProtocoloTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                // Copied unchanged; ItemElementName alone marks the identifier's kind.
                situacaoProtocoloTiss.dadosPrestador.Item = situacaoProtocolo.DadosPrestador;
                situacaoProtocoloTiss.dadosPrestador.nomeContratado = situacaoProtocolo.NomeContratado;
                // Any TipoLote other than DetalheLote takes the error-message branch below.
                if (situacaoProtocolo.TipoLote == TipoLoteProtocolo.DetalheLote)
                {
                    // DetalheLote is read without a null check; a null detail throws on the first
                    // field read.
                    DetalheLoteStatus detalheLote = situacaoProtocolo.DetalheLote;
                    ct_loteStatus loteStatus = new ct_loteStatus();
                    // ParseEnum turns the model's string codes back into schema enums; an unknown
                    // code fails the whole conversion.
                    loteStatus.statusProtocolo = Infra.Util.ParseEnum<dm_statusProtocolo>(loteStatus, "statusProtocolo", detalheLote.StatusProtocolo);
                    // Protocol number, batch number and send date are plain copies.
                    loteStatus.numeroProtocolo = detalheLote.NumeroProtocolo;
                    loteStatus.numeroLote = detalheLote.NumeroLote;
                    loteStatus.dataEnvioLote = detalheLote.DataEnvioLote;
                    // The batch totals are written without HasValue checks, unlike the per-guide
                    // totals below.
                    loteStatus.valorTotalLote = new ct_valorTotal();
                    loteStatus.valorTotalLote.valorProcessado = detalheLote.ValorProcessado;
                    loteStatus.valorTotalLote.valorGlosa = detalheLote.ValorGlosa;
                    loteStatus.valorTotalLote.valorLiberado = detalheLote.ValorLiberado;
                    loteStatus.guiasTISS = new ct_loteStatusGuiasTISS();
                    // Items starts empty and gets one wrapper per guide, in model order.
                    loteStatus.guiasTISS.Items = new List<object>();

                    #region Tipo Guia

                    // TipoGuiaTiss decides which list is read. Any value other than Medicas reads
                    // GuiasOdonto, and the chosen list must be non-null for the foreach.
                    if (detalheLote.TipoGuiaTiss == TipoGuiaTiss.Medicas)
                    {
                        foreach (GuiaMedica guiaMedica in detalheLote.GuiasMedicas)
                        {
                            // Each guide gets a fresh ct_guiaDados. dadosBeneficiario is created
                            // before its fields are set.
                            ct_guiaDados guiaMedicaWS = new ct_guiaDados();
                            guiaMedicaWS.numeroGuiaPrestador = guiaMedica.NumeroGuiaPrestador;
                            guiaMedicaWS.numeroGuiaOperadora = guiaMedica.NumeroGuiaOperadora;
                            guiaMedicaWS.dadosBeneficiario = new ct_beneficiarioDados();
                            guiaMedicaWS.dadosBeneficiario.numeroCarteira = guiaMedica.NumeroCarteira;
                            // AtendimentoRN must be text that ParseEnum<dm_simNao> accepts, such
                            // as what the reader produced with ToString. Otherwise the whole
                            // conversion fails.
                            guiaMedicaWS.dadosBeneficiario.atendimentoRN = Infra.Util.ParseEnum<dm_simNao>(guiaMedicaWS, "dadosBeneficiario.atendimentoRN", guiaMedica.AtendimentoRN);
                            guiaMedicaWS.dadosBeneficiario.nomeBeneficiario = guiaMedica.NomeBeneficiario;
                            guiaMedicaWS.dadosBeneficiario.numeroCNS = guiaMedica.NumeroCNS;
                            guiaMedicaWS.dadosBeneficiario.identificadorBeneficiario = guiaMedica.IdentificadorBeneficiario;
                            if (guiaMedica.DataRealizacao.HasValue)
                            {
                                // The Specified flag is set along with the value, because the XML
                                // serializer writes an optional value-type element only when its
                                // Specified flag is true.
                                guiaMedicaWS.dataRealizacaoSpecified = true;
                                guiaMedicaWS.dataRealizacao = guiaMedica.DataRealizacao.Value;
                            }
                            // If any one of the three totals is set, all three are written; a null
                            // partner then throws on .Value, and the catch reports a conversion
                            // error.
                            if (guiaMedica.ValorProcessado.HasValue || guiaMedica.ValorGlosa.HasValue || guiaMedica.ValorLiberado.HasValue)
                            {
                                // vlInformadoGuia is created only when at least one of the three
                                // totals is present.
                                guiaMedicaWS.vlInformadoGuia = new ct_valorTotal();
                                guiaMedicaWS.vlInformadoGuia.valorProcessado = guiaMedica.ValorProcessado.Value;
                                guiaMedicaWS.vlInformadoGuia.valorGlosa = guiaMedica.ValorGlosa.Value;
                                guiaMedicaWS.vlInformadoGuia.valorLiberado = guiaMedica.ValorLiberado.Value;
                            }
                            // A non-null but empty GlosaGuia writes an empty glosaGuia list; null
                            // writes none.
                            if (guiaMedica.GlosaGuia != null)
                            {
                                guiaMedicaWS.glosaGuia = new List<ct_motivoGlosa>();
                                foreach (MotivoGlosa itemGlosa in guiaMedica.GlosaGuia)
                                {
                                    ct_motivoGlosa glosaGuiaWS = new ct_motivoGlosa();
                                    // Each guide-level denial code must parse as dm_tipoGlosa.
                                    glosaGuiaWS.codigoGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(glosaGuiaWS, "codigoGlosa", itemGlosa.CodigoGlosa);
                                    glosaGuiaWS.descricaoGlosa = itemGlosa.DescricaoGlosa;
                                    guiaMedicaWS.glosaGuia.Add(glosaGuiaWS);
                                }
                            }

                            // A null ProcedimentosRealizados leaves the element out; an empty list
                            // writes an empty one.
                            if (guiaMedica.ProcedimentosRealizados != null)
                            {
                                guiaMedicaWS.procedimentosRealizados = new List<ct_guiaDadosProcedimentoRealizado>();
                                foreach (ProcedimentoRealizado itemProcedimento in guiaMedica.ProcedimentosRealizados)
                                {
                                    ct_guiaDadosProcedimentoRealizado procedimentoWS = new ct_guiaDadosProcedimentoRealizado();
                                    // dataExecucao is always copied, matching the reader, which
                                    // reads it without a flag.
                                    procedimentoWS.dataExecucao = itemProcedimento.DataExecucao;
                                    // HoraInicial is compared with null, and its Specified flag is
                                    // set only when a value exists. The same holds for HoraFinal.
                                    if (itemProcedimento.HoraInicial != null)
                                    {
                                        procedimentoWS.horaInicialSpecified = true;
                                        procedimentoWS.horaInicial = itemProcedimento.HoraInicial;
                                    }
                                    if (itemProcedimento.HoraFinal != null)
                                    {
                                        procedimentoWS.horaFinalSpecified = true;
                                        procedimentoWS.horaFinal = itemProcedimento.HoraFinal;
                                    }
                                    procedimentoWS.procedimento = new ct_procedimentoDados();
                                    // CodigoTabela has no null check and is always parsed, so it
                                    // must hold a valid dm_tabela code.
                                    procedimentoWS.procedimento.codigoTabela = Infra.Util.ParseEnum<dm_tabela>(procedimentoWS, "procedimento.codigoTabela", itemProcedimento.CodigoTabela);
                                    procedimentoWS.procedimento.codigoProcedimento = itemProcedimento.CodigoProcedimento;
                                    procedimentoWS.procedimento.descricaoProcedimento = itemProcedimento.DescricaoProcedimento;
                                    // Each optional coded field follows the same pattern. Null
                                    // leaves the Specified flag false and the element out; a value
                                    // sets the flag and is parsed into its schema enum.
                                    if (itemProcedimento.UnidadeMedida != null)
                                    {
                                        procedimentoWS.unidadeMedidaSpecified = true;
                                        procedimentoWS.unidadeMedida = Infra.Util.ParseEnum<dm_unidadeMedida>(procedimentoWS, "unidadeMedida", itemProcedimento.UnidadeMedida);
                                    }
                                    // quantidadeExecutada, valorUnitario and valorTotal are always
                                    // written.
                                    procedimentoWS.quantidadeExecutada = itemProcedimento.QuantidadeExecutada;
                                    if (itemProcedimento.ViaAcesso != null)
                                    {
                                        procedimentoWS.viaAcessoSpecified = true;
                                        procedimentoWS.viaAcesso = Infra.Util.ParseEnum<dm_viaDeAcesso>(procedimentoWS, "viaAcesso", itemProcedimento.ViaAcesso);
                                    }
                                    if (itemProcedimento.TecnicaUtilizada != null)
                                    {
                                        procedimentoWS.tecnicaUtilizadaSpecified = true;
                                        procedimentoWS.tecnicaUtilizada = Infra.Util.ParseEnum<dm_tecnicaUtilizada>(procedimentoWS, "tecnicaUtilizada", itemProcedimento.TecnicaUtilizada);
                                    }
                                    procedimentoWS.valorUnitario = itemProcedimento.ValorUnitario;
                                    procedimentoWS.valorTotal = itemProcedimento.ValorTotal;
                                    if (itemProcedimento.CodigoDespesa != null)
                                    {
                                        procedimentoWS.codigoDespesaSpecified = true;
                                        procedimentoWS.codigoDespesa = Infra.Util.ParseEnum<dm_outrasDespesas>(procedimentoWS, "codigoDespesa", itemProcedimento.CodigoDespesa);
                                    }
                                    // FatorReducaoAcrescimo is nullable; HasValue decides the
                                    // flag, the same as the other optional numbers.
                                    if (itemProcedimento.FatorReducaoAcrescimo.HasValue)
                                    {
                                        procedimentoWS.fatorReducaoAcrescimoSpecified = true;
                                        procedimentoWS.fatorReducaoAcrescimo = itemProcedimento.FatorReducaoAcrescimo.Value;
                                    }
                                    // glosasProcedimento is written when either the reasons or the
                                    // amount exist, but ValorGlosaProcedimento.Value throws when
                                    // only the reasons are present.
                                    if (itemProcedimento.MotivoGlosa != null || itemProcedimento.ValorGlosaProcedimento.HasValue)
                                    {
                                        procedimentoWS.glosasProcedimento = new ct_guiaDadosProcedimentoRealizadoGlosasProcedimento();
                                        // The reason list is always created inside this branch, so
                                        // a procedure with only an amount writes an empty list.
                                        procedimentoWS.glosasProcedimento.motivoGlosa = new List<ct_motivoGlosa>();
                                        if (itemProcedimento.MotivoGlosa != null)
                                        {
                                            foreach (MotivoGlosa itemGlosa in itemProcedimento.MotivoGlosa)
                                            {
                                                ct_motivoGlosa glosaWS = new ct_motivoGlosa();
                                                // Procedure-level denial codes must parse as
                                                // dm_tipoGlosa, like the guide-level ones.
                                                glosaWS.codigoGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(glosaWS, "codigoGlosa", itemGlosa.CodigoGlosa);
                                                glosaWS.descricaoGlosa = itemGlosa.DescricaoGlosa;
                                                procedimentoWS.glosasProcedimento.motivoGlosa.Add(glosaWS);
                                            }
                                        }
                                        procedimentoWS.glosasProcedimento.valorGlosaProcedimento = itemProcedimento.ValorGlosaProcedimento.Value;
                                    }
                                    // Procedures keep their model order.
                                    guiaMedicaWS.procedimentosRealizados.Add(procedimentoWS);
                                }
                            }
                            // Each guide is wrapped in ct_loteStatusGuiasTISSGuiasMedicas, the
                            // type the reader checks at Items[0] to choose the medical path.
                            loteStatus.guiasTISS.Items.Add(
                                new ct_loteStatusGuiasTISSGuiasMedicas()
                                {
                                    guias = guiaMedicaWS
                                });
                        }
                    }
                    else
                    {
                        // The dental branch reads GuiasOdonto, and each of its guides is wrapped
                        // so that a reader sees the batch as dental.
                        foreach (GuiaOdontoProtocolo guiaOdonto in detalheLote.GuiasOdonto)
                        {
                            ct_guiaDadosOdonto guiaOdontoWS = new ct_guiaDadosOdonto();
                            guiaOdontoWS.numeroGuiaPrestador = guiaOdonto.NumeroGuiaPrestador;
                            guiaOdontoWS.numeroGuiaOperadora = guiaOdonto.NumeroGuiaOperadora;
                            guiaOdontoWS.numeroCarteira = guiaOdonto.NumeroCarteira;
                            // Parsed from the same text form that the dental reader produces with
                            // ToString.
                            guiaOdontoWS.atendimentoRN = Infra.Util.ParseEnum<dm_simNao>(guiaOdontoWS, "atendimentoRN", guiaOdonto.AtendimentoRN);
                            guiaOdontoWS.nomeBeneficiario = guiaOdonto.NomeBeneficiario;
                            guiaOdontoWS.numeroCNS = guiaOdonto.NumeroCNS;
                            guiaOdontoWS.identificadorBeneficiario = guiaOdonto.IdentificadorBeneficiario;
                            // Same pattern as for medical guides: the element is written only when
                            // at least one total is present.
                            if (guiaOdonto.ValorProcessado.HasValue || guiaOdonto.ValorGlosa.HasValue || guiaOdonto.ValorLiberado.HasValue)
                            {
                                guiaOdontoWS.vlInformadoGuia = new ct_valorTotal();
                                guiaOdontoWS.vlInformadoGuia.valorProcessado = guiaOdonto.ValorProcessado.Value;
                                guiaOdontoWS.vlInformadoGuia.valorGlosa = guiaOdonto.ValorGlosa.Value;
                                guiaOdontoWS.vlInformadoGuia.valorLiberado = guiaOdonto.ValorLiberado.Value;
                            }
                            // Non-null GlosaGuia writes its reasons, including an empty list.
                            if (guiaOdonto.GlosaGuia != null)
                            {
                                guiaOdontoWS.glosaGuia = new List<ct_motivoGlosa>();
                                foreach (MotivoGlosa itemGlosa in guiaOdonto.GlosaGuia)
                                {
                                    ct_motivoGlosa glosaGuiaWS = new ct_motivoGlosa();
                                    glosaGuiaWS.codigoGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(glosaGuiaWS, "codigoGlosa", itemGlosa.CodigoGlosa);
                                    glosaGuiaWS.descricaoGlosa = itemGlosa.DescricaoGlosa;
                                    guiaOdontoWS.glosaGuia.Add(glosaGuiaWS);
                                }
                            }
                            // Null ProcedimentosRealizados leaves the element out.
                            if (guiaOdonto.ProcedimentosRealizados != null)
                            {
                                guiaOdontoWS.procedimentosRealizados = new List<ct_guiaDadosOdontoProcedimentoRealizado>();
                                foreach (ProcedimentoRealizadoOdonto itemProcedimento in guiaOdonto.ProcedimentosRealizados)
                                {
                                    ct_guiaDadosOdontoProcedimentoRealizado procedimentoOdontoWS = new ct_guiaDadosOdontoProcedimentoRealizado();
                                    // procedimento is created before its three fields are set; the
                                    // table code must parse as dm_tabela.
                                    procedimentoOdontoWS.procedimento = new ct_procedimentoDados();
                                    procedimentoOdontoWS.procedimento.codigoTabela = Infra.Util.ParseEnum<dm_tabela>(procedimentoOdontoWS, "procedimento.codigoTabela", itemProcedimento.CodigoTabela);
                                    procedimentoOdontoWS.procedimento.codigoProcedimento = itemProcedimento.CodigoProcedimento;
                                    procedimentoOdontoWS.procedimento.descricaoProcedimento = itemProcedimento.DescricaoProcedimento;
                                    // When DenteRegiao is null, denteRegiao stays unset, and the
                                    // reverse conversion then skips it.
                                    if (itemProcedimento.DenteRegiao != null)
                                    {
                                        // Created only when there is a code to write.
                                        procedimentoOdontoWS.denteRegiao = new ct_procedimentoExecutadoOdontoDenteRegiao();
                                        // TipoDenteRegiao picks the schema enum, so the same code
                                        // string is parsed as either a tooth or a region.
                                        if (itemProcedimento.TipoDenteRegiao == DenteRegiao.CodDente)
                                            procedimentoOdontoWS.denteRegiao.Item = Infra.Util.ParseEnum<dm_dente>(procedimentoOdontoWS, "denteRegiao", itemProcedimento.DenteRegiao);
                                        else
                                            procedimentoOdontoWS.denteRegiao.Item = Infra.Util.ParseEnum<dm_regiao>(procedimentoOdontoWS, "denteRegiao", itemProcedimento.DenteRegiao);
                                    }
                                    // denteFace is copied as it is, the reverse of the reader.
                                    procedimentoOdontoWS.denteFace = itemProcedimento.DenteFace;
                                    // QtdProc is written as text with ToString, the reverse of the
                                    // Int16 parse on the reading side. For example, a QtdProc of 2
                                    // is written as "2".
                                    if (itemProcedimento.QtdProc != null)
                                        procedimentoOdontoWS.qtdProc = itemProcedimento.QtdProc.ToString();
                                    // QtdUS, ValorProc and ValorFranquia each set their Specified
                                    // flag only when the nullable value is present.
                                    if (itemProcedimento.QtdUS.HasValue)
                                    {
                                        procedimentoOdontoWS.qtdUSSpecified = true;
                                        procedimentoOdontoWS.qtdUS = itemProcedimento.QtdUS.Value;
                                    }
                                    if (itemProcedimento.ValorProc.HasValue)
                                    {
                                        procedimentoOdontoWS.valorProcSpecified = true;
                                        procedimentoOdontoWS.valorProc = itemProcedimento.ValorProc.Value;
                                    }
                                    if (itemProcedimento.ValorFranquia.HasValue)
                                    {
                                        procedimentoOdontoWS.valorFranquiaSpecified = true;
                                        procedimentoOdontoWS.valorFranquia = itemProcedimento.ValorFranquia.Value;
                                    }
                                    // Autorizado is text that must parse as dm_simNao; null leaves
                                    // autorizadoSpecified false.
                                    if (itemProcedimento.Autorizado != null)
                                    {
                                        procedimentoOdontoWS.autorizadoSpecified = true;
                                        procedimentoOdontoWS.autorizado = Infra.Util.ParseEnum<dm_simNao>(procedimentoOdontoWS, "autorizado", itemProcedimento.Autorizado);
                                    }
                                    // Always copied, because the reader takes dataRealizacao
                                    // without a flag.
                                    procedimentoOdontoWS.dataRealizacao = itemProcedimento.DataRealizacao;
                                    if (itemProcedimento.MotivoGlosa != null || itemProcedimento.ValorGlosaProcedimento.HasValue)
                                    {
                                        procedimentoOdontoWS.glosasProcedimento = new ct_guiaDadosOdontoProcedimentoRealizadoGlosasProcedimento();
                                        // The reason list is always created inside this branch, as
                                        // on the medical side.
                                        procedimentoOdontoWS.glosasProcedimento.motivoGlosa = new List<ct_motivoGlosa>();
                                        if (itemProcedimento.MotivoGlosa != null)
                                        {
                                            foreach (MotivoGlosa itemGlosa in itemProcedimento.MotivoGlosa)
                                            {
                                                ct_motivoGlosa glosaWS = new ct_motivoGlosa();
                                                glosaWS.codigoGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(glosaWS, "codigoGlosa", itemGlosa.CodigoGlosa);
                                                glosaWS.descricaoGlosa = itemGlosa.DescricaoGlosa;
                                                procedimentoOdontoWS.glosasProcedimento.motivoGlosa.Add(glosaWS);
                                            }
                                        }
                                        procedimentoOdontoWS.glosasProcedimento.valorGlosaProcedimento = itemProcedimento.ValorGlosaProcedimento.Value;
                                    }
                                    // Procedures keep their model order.
                                    guiaOdontoWS.procedimentosRealizados.Add(procedimentoOdontoWS);
                                }
                            }
                            // The ct_loteStatusGuiasTISSGuiasOdonto wrapper marks each guide as
                            // dental for a reader.
                            loteStatus.guiasTISS.Items.Add(new ct_loteStatusGuiasTISSGuiasOdonto()
                            {
                                guias = guiaOdontoWS
                            });
                        }
                    }

                    #endregion

                    // The lote wrapper is built only after every guide converts, so a failure
                    // leaves lote unset on the returned object.
                    situacaoProtocoloTiss.lote = new ct_protocoloStatusLote();
                    situacaoProtocoloTiss.lote.Item = loteStatus;
                }
                else
                {
                    // The error branch reads LoteMensagemErro, while reading a reply fills
                    // MensagemErro.
                    ct_motivoGlosa mensagemErro = new ct_motivoGlosa();
                    // LoteMensagemErro is read without a null check. Its code must parse as
                    // dm_tipoGlosa, and its description is copied.
                    mensagemErro.codigoGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(mensagemErro, "codigoGlosa", situacaoProtocolo.LoteMensagemErro.CodigoGlosa);
                    mensagemErro.descricaoGlosa = situacaoProtocolo.LoteMensagemErro.DescricaoGlosa;
                    situacaoProtocoloTiss.lote = new ct_protocoloStatusLote();
                    situacaoProtocoloTiss.lote.Item = mensagemErro;
                }

            }
            catch (Exception ex)
            {
                // One message covers every failure in this writer, including enum parsing in any
                // guide.
                erroTiss = new ErroTiss(ex, "Falha ao converter SituacaoProtocolo");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes an attachment-batch status. The attachment model is found by reflection and
        /// converted by the overload that matches its type.
        /// </summary>
        protected bool Converter(SituacaoProtocoloAnexo protocoloAnexo, out ct_protocoloAnexoStatus protocoloAnexoTiss, out ErroTiss erroTiss)
        {
            // Cleared first; the reflective call may replace it with the inner error.
            erroTiss = null;
            // Created before the try block, so the reflective caller always gets an object in slot
            // 1.
            protocoloAnexoTiss = new ct_protocoloAnexoStatus();
            try
            {
                protocoloAnexoTiss.identificacaoOperadora = protocoloAnexo.IdentificacaoOperadora;
                protocoloAnexoTiss.dadosPrestador = new ct_contratadoDados();
                // Same mapping from DadosExecutante to choice name as the other writers.
                switch (protocoloAnexo.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        protocoloAnexoTiss.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        protocoloAnexoTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        protocoloAnexoTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                protocoloAnexoTiss.dadosPrestador.Item = protocoloAnexo.DadosPrestador;
                protocoloAnexoTiss.dadosPrestador.nomeContratado = protocoloAnexo.NomeContratado;
                // loteAnexo is created before the branch, so both paths only set its Item.
                protocoloAnexoTiss.loteAnexo = new ct_protocoloAnexoStatusLoteAnexo();
                if (protocoloAnexo.TipoLoteAnexo == TipoLoteAnexo.DetalheLoteAnexo)
                {
                    // Receives the converted attachment through the out slot of the reflective
                    // call.
                    object objetoTiss = null;
                    // DetalheLoteAnexo is read without a null check.
                    DetalheLoteAnexo loteAnexo = protocoloAnexo.DetalheLoteAnexo;
                    ct_loteAnexoStatus loteAnexoStatus = new ct_loteAnexoStatus();
                    // The status must parse as dm_statusProtocolo. The three plain fields follow.
                    loteAnexoStatus.statusProtocolo = Infra.Util.ParseEnum<dm_statusProtocolo>(loteAnexoStatus, "statusProtocolo", loteAnexo.StatusProtocolo);
                    loteAnexoStatus.numeroProtocolo = loteAnexo.NumeroProtocolo;
                    loteAnexoStatus.numeroLote = loteAnexo.NumeroLote;
                    loteAnexoStatus.dataEnvioLote = loteAnexo.DataEnvioLote;
                    // Takes the first non-null property whose name starts with "Anexo". Any other
                    // non-null attachment properties are ignored, and if all are null, First
                    // throws and the catch reports a conversion error.
                    object objetoFendarix = loteAnexo.GetType().GetProperties()
                        .Where(p => p.Name.StartsWith("Anexo") && p.GetValue(loteAnexo, null) != null)
                        .Select(p => p.GetValue(loteAnexo, null))
                        .First();
                    // The attachment model's runtime type selects the Converter overload, so each
                    // attachment model type needs exactly one overload that takes it as the first
                    // parameter.
                    var converter = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoFendarix.GetType());
                    // The slots are input, out result and out error, in the same order as every
                    // Converter signature here.
                    object[] parametrosChamada = new object[] { objetoFendarix, objetoTiss, erroTiss };
                    // Runs the overload chosen for the attachment model's runtime type.
                    bool convertido = (bool)converter.Invoke(this, parametrosChamada);
                    if (!convertido)
                    {
                        // The inner error is passed back unchanged, so the caller sees the
                        // attachment converter's message.
                        erroTiss = parametrosChamada[2] as ErroTiss;
                        return false;
                    }
                    // Created only after the attachment converts, so a failure leaves
                    // anexosClinicos unset.
                    loteAnexoStatus.anexosClinicos = new ct_loteAnexoStatusAnexosClinicos();
                    // Index 1 holds the TISS attachment object that reflection wrote back as the
                    // out argument.
                    loteAnexoStatus.anexosClinicos.Item = parametrosChamada[1];
                    // The batch detail becomes the loteAnexo choice item.
                    protocoloAnexoTiss.loteAnexo.Item = loteAnexoStatus;
                }
                else
                {
                    // Any TipoLoteAnexo other than DetalheLoteAnexo is treated as an error
                    // message, read from LoteAnexoMensagemErro.
                    ct_motivoGlosa mensagemErro = new ct_motivoGlosa();
                    // LoteAnexoMensagemErro is read without a null check; its code must parse as
                    // dm_tipoGlosa.
                    mensagemErro.codigoGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(mensagemErro, "codigoGlosa", protocoloAnexo.LoteAnexoMensagemErro.CodigoGlosa);
                    mensagemErro.descricaoGlosa = protocoloAnexo.LoteAnexoMensagemErro.DescricaoGlosa;
                    protocoloAnexoTiss.loteAnexo.Item = mensagemErro;
                }
            }
            catch (Exception ex)
            {
                // One message covers dispatch, parsing and null-input failures in this writer.
                erroTiss = new ErroTiss(ex, "Falha ao converter SituacaoProtocoloAnexo");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Public entry for sending a status reply. Whichever reply object is set on the model
        /// decides the TISS choice item written into situacaoProtocolo.
        /// </summary>
        public bool Converter(SituacaoProtocolo protocolo, CabecalhoTransacao cabecalhoResposta, out situacaoProtocoloWS protocoloTiss, out ErroTiss erroTiss)
        {
            // Cleared first so that a successful return carries no error.
            erroTiss = null;
            // Created before the try block; on failure it may still hold the header.
            protocoloTiss = new situacaoProtocoloWS();
            try
            {
                // Receives the reply header built by the inherited ConverterCabecalho.
                cabecalhoTransacao cabecalho;
                // The reply header is built with transaction type SITUACAO_PROTOCOLO; header
                // errors return false before the body is converted.
                if (!ConverterCabecalho(cabecalhoResposta, dm_tipoTransacao.SITUACAO_PROTOCOLO, out cabecalho, out erroTiss))
                    return false;
                // The header is attached before the body is converted, so a body failure leaves it
                // in place.
                protocoloTiss.cabecalho = cabecalho;
                // Exactly one non-enum property of SituacaoProtocolo may be non-null. Enum
                // properties such as Retorno are skipped because they are never null, and Single
                // throws on zero or several candidates.
                object objetoFendarix = protocolo.GetType().GetProperties()
                    .Where(p => p.GetValue(protocolo, null) != null && !p.PropertyType.IsEnum)
                    .Select(p => p.GetValue(protocolo, null))
                    .Single();
                // Stays null. It only fills the out slot of the argument array.
                object objetoTiss = null;
                // Overload selected by the runtime model type: SituacaoProtocoloResposta goes to
                // ct_protocoloStatus and SituacaoProtocoloAnexo goes to ct_protocoloAnexoStatus.
                var converter = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoFendarix.GetType());
                // Same slot order as every Converter: input, out result, out error.
                object[] parametrosChamada = new object[] { objetoFendarix, objetoTiss, erroTiss };
                // The chosen overload's boxed bool return is unboxed by the cast.
                bool convertido = (bool)converter.Invoke(this, parametrosChamada);
                if (!convertido)
                {
                    // The failing overload's own error is passed up, in place of this method's
                    // generic message.
                    erroTiss = parametrosChamada[2] as ErroTiss;
                    return false;
                }
                // The choice wrapper is created only after the inner conversion succeeds, so on
                // failure situacaoProtocolo stays unset.
                protocoloTiss.situacaoProtocolo = new ct_situacaoProtocolo();
                // For example, a model holding a SituacaoProtocoloResposta ends with Item set to
                // the ct_protocoloStatus built by that overload.
                protocoloTiss.situacaoProtocolo.Item = parametrosChamada[1];
            }
            catch (Exception ex)
            {
                // Covers failures in finding the single model object, in the overload lookup and
                // in the invoke itself.
                erroTiss = new ErroTiss(ex, "Falha ao converter resposta de status protocolo");
                return false;
            }
            return true;
        }

        #endregion

    }
}
