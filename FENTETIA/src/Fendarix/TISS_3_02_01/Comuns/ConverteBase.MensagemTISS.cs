/*
 * Converts TISS 3.02.01 authorization attachments between the Fendarix business objects and the
 * web service classes, and turns business requests into a mensagemTISS or an XML string. The
 * AnexoOPME conversion runs in both directions and the AnexoQuimio one only from business object
 * to service object. Each copies fields, creates nested service objects and lists, and turns
 * enumerations into text and back through Util. The generic Converter methods find the
 * type-specific Converter by reflection over metodosClasse and invoke it. One of them wraps the
 * result's loteGuias in a message whose epilogue hash comes from the serialized XML. Failures come
 * back as a false return with an ErroTiss, not as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    /// <summary>
    /// Classe base de conversão Fendarix x WS para os tipos de lote
    /// </summary>
    public abstract partial class ConverteBase
    {
        /// <summary>
        /// Converte do objeto de serviço para o objeto Fendarix
        /// </summary>
        /// <param name="anexoWS"></param>
        /// <param name="anexoOpme"></param>
        /// <param name="erroTiss"></param>
        /// <returns></returns>
        protected bool Converter(TISS.TISS_3_02_01.ctm_autorizacaoOPME anexoWS, out AnexoOPME anexoOpme, out ErroTiss erroTiss)
        {
            // Both out values are set before the try so every return path has them assigned; on
            // failure anexoOpme still holds the new object filled up to the field that threw, so
            // callers must check the return value before using it.
            erroTiss = null;
            anexoOpme = new AnexoOPME();

            try
            {
                // dadosAutorizacao and dadosBeneficiario are read without a null check, so a
                // service object lacking either throws here and the catch turns that into a false
                // return.
                anexoOpme.NumeroGuiaPrestador = anexoWS.dadosAutorizacao.numeroGuiaPrestador;
                anexoOpme.NumeroGuiaOperadora = anexoWS.dadosAutorizacao.numeroGuiaOperadora;

                // The service classes pair optional value fields with a Specified flag; the date
                // is copied only when the flag is set, so an absent element leaves DataAutorizacao
                // untouched instead of copying an unset value.
                if (anexoWS.dadosAutorizacao.dataAutorizacaoSpecified)
                    anexoOpme.DataAutorizacao = anexoWS.dadosAutorizacao.dataAutorizacao;

                anexoOpme.Senha = anexoWS.dadosAutorizacao.senha;

                if (anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified)
                    anexoOpme.DataValidadeSenha = anexoWS.dadosAutorizacao.dataValidadeSenha;

                anexoOpme.NumeroCarteira = anexoWS.dadosBeneficiario.numeroCarteira;
                // The enumeration is stored as its member name text; the reverse conversion hands
                // that text back to Util.ParseEnum<dm_simNao>, so both directions must stay in
                // step.
                anexoOpme.AtendimentoRN = anexoWS.dadosBeneficiario.atendimentoRN.ToString();
                anexoOpme.NomeBeneficiario = anexoWS.dadosBeneficiario.nomeBeneficiario;
                anexoOpme.NumeroCNS = anexoWS.dadosBeneficiario.numeroCNS;
                anexoOpme.IdentificadorBeneficiario = anexoWS.dadosBeneficiario.identificadorBeneficiario;
                // statusSolicitacao goes through Util.ReplaceItem rather than ToString, and the
                // reverse direction reads the result back with
                // Util.ParseEnum<dm_statusSolicitacao>.
                anexoOpme.StatusSolicitacao = Fendarix.TISS_3_02_01.Infra.Util.ReplaceItem(anexoWS.statusSolicitacao);


                // A null list on the service side stays null on the business side, while an empty
                // one becomes an empty list, so "no element" and "no entries" remain
                // distinguishable.
                if (anexoWS.motivosNegativa != null)
                {
                    anexoOpme.MotivosNegativa = new List<MotivoGlosa>();

                    // Entries are appended in source order, one MotivoGlosa per service reason.
                    foreach (var motivoWS in anexoWS.motivosNegativa)
                    {
                        anexoOpme.MotivosNegativa.Add(new MotivoGlosa
                        {
                            CodigoGlosa = Util.ReplaceItem(motivoWS.codigoGlosa),
                            DescricaoGlosa = motivoWS.descricaoGlosa
                        });
                    }
                }

                // The contractor identifier is an XML choice: Item holds the value and
                // ItemElementName says whether it is a CNPJ, a provider code or a CPF, which is
                // mapped onto DadosExecutante.
                if (anexoWS.prestadorAutorizado != null)
                {
                    switch (anexoWS.prestadorAutorizado.ItemElementName)
                    {
                        case TISS.TISS_3_02_01.ItemChoiceType1.cnpjContratado:
                            anexoOpme.TipoPrestadorAutorizado = DadosExecutante.Cnpj;
                            break;
                        case TISS.TISS_3_02_01.ItemChoiceType1.codigoPrestadorNaOperadora:
                            anexoOpme.TipoPrestadorAutorizado = DadosExecutante.CodigoPrestador;
                            break;
                        case TISS.TISS_3_02_01.ItemChoiceType1.cpfContratado:
                            anexoOpme.TipoPrestadorAutorizado = DadosExecutante.Cpf;
                            break;
                        // Any other choice value leaves TipoPrestadorAutorizado as it was, while
                        // Item is still copied below.
                        default:
                            break;
                    }

                    anexoOpme.PrestadorAutorizado = anexoWS.prestadorAutorizado.Item;
                    anexoOpme.NomeContratado = anexoWS.prestadorAutorizado.nomeContratado;
                }

                if (anexoWS.servicosAutorizadosOPME != null)
                {
                    anexoOpme.ServicosAutorizadosOPME = new List<ServicoAutorizado>();

                    // Each service entry becomes a new ServicoAutorizado, appended in turn so the
                    // source order is kept.
                    foreach (var servicoWS in anexoWS.servicosAutorizadosOPME)
                    {
                        var servicoAutorizado = new ServicoAutorizado();

                        // procedimento is dereferenced without a check, so an entry missing it
                        // throws into the catch and the whole conversion fails rather than
                        // skipping that entry.
                        servicoAutorizado.CodigoTabela = Util.ReplaceItem(servicoWS.procedimento.codigoTabela);
                        servicoAutorizado.CodigoProcedimento = servicoWS.procedimento.codigoProcedimento;
                        servicoAutorizado.DescricaoProcedimento = servicoWS.procedimento.descricaoProcedimento;
                        // The quantities arrive as strings; Util.Parse<short> receives the target
                        // object and property name along with the raw text, and the reverse
                        // direction writes them back with ToString, for example 3 becomes "3".
                        servicoAutorizado.QuantidadeSolicitada = Util.Parse<short>(servicoAutorizado, "QuantidadeSolicitada", servicoWS.quantidadeSolicitada);
                        servicoAutorizado.QuantidadeAutorizada = Util.Parse<short>(servicoAutorizado, "QuantidadeAutorizada", servicoWS.quantidadeAutorizada);

                        if (servicoWS.valorSolicitadoSpecified)
                            servicoAutorizado.ValorSolicitado = servicoWS.valorSolicitado;

                        if (servicoWS.valorAutorizadoSpecified)
                            servicoAutorizado.ValorAutorizado = servicoWS.valorAutorizado;

                        // opcaoFabricante is only copied when its Specified flag is set; otherwise
                        // OpcaoFabricante is left alone, which the reverse conversion treats as
                        // absent by its null check.
                        if (servicoWS.opcaoFabricanteSpecified)
                            servicoAutorizado.OpcaoFabricante = Util.ReplaceItem(servicoWS.opcaoFabricante);

                        servicoAutorizado.RegistroANVISA = servicoWS.registroANVISA;
                        servicoAutorizado.CodigoRefFabricante = servicoWS.codigoRefFabricante;
                        servicoAutorizado.AutorizacaoFuncionamento = servicoWS.autorizacaoFuncionamento;

                        // Per-service refusal reasons are converted like the attachment-level ones
                        // above, keeping null distinct from an empty list.
                        if (servicoWS.motivosNegativa != null)
                        {
                            servicoAutorizado.MotivosNegativa = new List<MotivoGlosa>();

                            foreach (var motivoWS in servicoWS.motivosNegativa)
                            {
                                servicoAutorizado.MotivosNegativa.Add(new MotivoGlosa
                                {
                                    CodigoGlosa = Util.ReplaceItem(motivoWS.codigoGlosa),
                                    DescricaoGlosa = motivoWS.descricaoGlosa
                                });
                            }
                        }

                        anexoOpme.ServicosAutorizadosOPME.Add(servicoAutorizado);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the copying, null dereferences and parse failures alike, is
                // wrapped under one fixed message; anexoOpme is not reset and keeps whatever was
                // filled before the failure.
                erroTiss = new ErroTiss(ex, "Falha ao converter anexo opme");
                return false;
            }
        }

        /// <summary>
        /// Converte do objeto de Fendarix para o objeto WS
        /// </summary>
        /// <param name="anexoOpme"></param>
        /// <param name="anexoWS"></param>
        /// <param name="erroTiss"></param>
        /// <returns></returns>
        protected bool Converter(AnexoOPME anexoOpme, out TISS.TISS_3_02_01.ctm_autorizacaoOPME anexoWS, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // The service object is created before the try so the out parameter is assigned on
            // every path; on failure the caller receives it partly filled.
            anexoWS = new TISS.TISS_3_02_01.ctm_autorizacaoOPME();

            try
            {
                anexoWS.dadosAutorizacao = new TISS.TISS_3_02_01.ct_autorizacaoDados();
                anexoWS.dadosAutorizacao.numeroGuiaPrestador = anexoOpme.NumeroGuiaPrestador;
                anexoWS.dadosAutorizacao.numeroGuiaOperadora = anexoOpme.NumeroGuiaOperadora;

                // Nullable business dates map to the value-plus-Specified pair; the flag must be
                // set or the XML serializer leaves the element out, so both are written together.
                if (anexoOpme.DataAutorizacao.HasValue)
                {
                    anexoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    anexoWS.dadosAutorizacao.dataAutorizacao = anexoOpme.DataAutorizacao.Value;
                }

                anexoWS.dadosAutorizacao.senha = anexoOpme.Senha;

                if (anexoOpme.DataValidadeSenha.HasValue)
                {
                    anexoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    anexoWS.dadosAutorizacao.dataValidadeSenha = anexoOpme.DataValidadeSenha.Value;
                }

                anexoWS.dadosBeneficiario = new TISS.TISS_3_02_01.ct_beneficiarioDados();
                anexoWS.dadosBeneficiario.numeroCarteira = anexoOpme.NumeroCarteira;
                // The member name text stored by the other direction is parsed back into
                // dm_simNao, with anexoWS and the member path passed to ParseEnum alongside it.
                anexoWS.dadosBeneficiario.atendimentoRN = (
                    Util.ParseEnum<TISS.TISS_3_02_01.dm_simNao>(anexoWS, "dadosBeneficiario.atendimentoRN", anexoOpme.AtendimentoRN));
                anexoWS.dadosBeneficiario.nomeBeneficiario = anexoOpme.NomeBeneficiario;
                anexoWS.dadosBeneficiario.numeroCNS = anexoOpme.NumeroCNS;
                anexoWS.dadosBeneficiario.identificadorBeneficiario = anexoOpme.IdentificadorBeneficiario;
                anexoWS.statusSolicitacao = (
                    Util.ParseEnum<TISS.TISS_3_02_01.dm_statusSolicitacao>(anexoWS, "statusSolicitacao", anexoOpme.StatusSolicitacao));


                if (anexoOpme.MotivosNegativa != null)
                {
                    // The list is rebuilt entry by entry because business and service types
                    // differ; a null source list leaves motivosNegativa unset.
                    anexoWS.motivosNegativa = new List<TISS.TISS_3_02_01.ct_motivoGlosa>();

                    foreach (var motivo in anexoOpme.MotivosNegativa)
                    {
                        var motivoWS = new TISS.TISS_3_02_01.ct_motivoGlosa();

                        motivoWS.codigoGlosa = Util.ParseEnum<TISS.TISS_3_02_01.dm_tipoGlosa>
                        (motivoWS, "codigoGlosa", motivo.CodigoGlosa);

                        motivoWS.descricaoGlosa = motivo.DescricaoGlosa;

                        anexoWS.motivosNegativa.Add(motivoWS);
                    }
                }

                // Unlike the other direction, prestadorAutorizado is always created here, even
                // when the business object carries no contractor data.
                anexoWS.prestadorAutorizado = new TISS.TISS_3_02_01.ct_contratadoDados();

                switch (anexoOpme.TipoPrestadorAutorizado)
                {
                    case DadosExecutante.CodigoPrestador:
                        anexoWS.prestadorAutorizado.ItemElementName = TISS.TISS_3_02_01.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        anexoWS.prestadorAutorizado.ItemElementName = TISS.TISS_3_02_01.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        anexoWS.prestadorAutorizado.ItemElementName = TISS.TISS_3_02_01.ItemChoiceType1.cnpjContratado;
                        break;
                    // A TipoPrestadorAutorizado outside the three cases leaves ItemElementName at
                    // its default value.
                    default:
                        break;
                }

                // Item is copied whatever the type, so a value without a matching
                // TipoPrestadorAutorizado still reaches the service object.
                anexoWS.prestadorAutorizado.Item = anexoOpme.PrestadorAutorizado;
                anexoWS.prestadorAutorizado.nomeContratado = anexoOpme.NomeContratado;

                if (anexoOpme.ServicosAutorizadosOPME != null)
                {
                    anexoWS.servicosAutorizadosOPME = new List<TISS.TISS_3_02_01.ctm_autorizacaoOPMEServicosAutorizadosOPME>();

                    foreach (var servicoOpme in anexoOpme.ServicosAutorizadosOPME)
                    {
                        var servicoWS = new TISS.TISS_3_02_01.ctm_autorizacaoOPMEServicosAutorizadosOPME();

                        servicoWS.procedimento = new TISS.TISS_3_02_01.ct_procedimentoDados();
                        servicoWS.procedimento.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_01.dm_tabela>
                        (servicoWS, "procedimento.codigoTabela", servicoOpme.CodigoTabela);
                        servicoWS.procedimento.codigoProcedimento = servicoOpme.CodigoProcedimento;
                        servicoWS.procedimento.descricaoProcedimento = servicoOpme.DescricaoProcedimento;

                        // Quantities go back to the service as text, for example a
                        // QuantidadeSolicitada of 12 becomes "12".
                        servicoWS.quantidadeSolicitada = servicoOpme.QuantidadeSolicitada.ToString();
                        servicoWS.quantidadeAutorizada = servicoOpme.QuantidadeAutorizada.ToString();

                        if (servicoOpme.ValorSolicitado.HasValue)
                        {
                            servicoWS.valorSolicitadoSpecified = true;
                            servicoWS.valorSolicitado = servicoOpme.ValorSolicitado.Value;
                        }

                        if (servicoOpme.ValorAutorizado.HasValue)
                        {
                            servicoWS.valorAutorizadoSpecified = true;
                            servicoWS.valorAutorizado = servicoOpme.ValorAutorizado.Value;
                        }

                        // Presence is signalled by null here rather than HasValue, matching the
                        // forward conversion that only sets OpcaoFabricante when
                        // opcaoFabricanteSpecified is true.
                        if (servicoOpme.OpcaoFabricante != null)
                        {
                            servicoWS.opcaoFabricanteSpecified = true;
                            servicoWS.opcaoFabricante = (Util.ParseEnum<TISS.TISS_3_02_01.dm_opcaoFabricante>
                            (servicoWS, "opcaoFabricante", servicoOpme.OpcaoFabricante));
                        }

                        servicoWS.registroANVISA = servicoOpme.RegistroANVISA;
                        servicoWS.codigoRefFabricante = servicoOpme.CodigoRefFabricante;
                        servicoWS.autorizacaoFuncionamento = servicoOpme.AutorizacaoFuncionamento;

                        // Per-service refusal reasons are rebuilt the same way as the
                        // attachment-level list above.
                        if (servicoOpme.MotivosNegativa != null)
                        {
                            servicoWS.motivosNegativa = new List<TISS.TISS_3_02_01.ct_motivoGlosa>();

                            foreach (var motivo in servicoOpme.MotivosNegativa)
                            {
                                var motivoWS = new TISS.TISS_3_02_01.ct_motivoGlosa();

                                motivoWS.codigoGlosa = Util.ParseEnum<TISS.TISS_3_02_01.dm_tipoGlosa>
                                (motivoWS, "codigoGlosa", motivo.CodigoGlosa);

                                motivoWS.descricaoGlosa = motivo.DescricaoGlosa;

                                servicoWS.motivosNegativa.Add(motivoWS);
                            }
                        }

                        anexoWS.servicosAutorizadosOPME.Add(servicoWS);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter anexo opme");
                return false;
            }
        }

        /// <summary>
        /// Converte objeto de negócio para MensagemTISs
        /// </summary>
        /// <typeparam name="TFendarixEnvio">Tipo do envio de lote/solicitacao fendarix</typeparam>
        /// <param name="objetoFendarix">Solicitação de envio de lote</param>
        /// <param name="cabecalhoTransacao"></param>
        /// <param name="mensagemTISS">Mensagem TISS</param>
        /// <param name="erroTiss"></param>
        /// <returns>Retorna verdadeiro se a conversão for válida e falso se a conversão falhar</returns>
        public bool Converter<TFendarixEnvio>(TFendarixEnvio objetoFendarix, CabecalhoTransacao cabecalhoTransacao, out TISS.TISS_3_02_01.mensagemTISS mensagemTISS, out ErroTiss erroTiss)
        {
            // The message is built in stages; early false returns hand back the partly built
            // mensagemTISS, while the catch sets it to null.
            erroTiss = null;
            mensagemTISS = new TISS.TISS_3_02_01.mensagemTISS();

            object objetoWS = null;

            try
            {
                TISS.TISS_3_02_01.cabecalhoTransacao cabecalhoTransacaoWS;

                // The header is always converted as ENVIO_LOTE_GUIAS, whatever TFendarixEnvio is;
                // a header failure returns with the ErroTiss that ConverterCabecalho produced.
                if (!ConverterCabecalho(cabecalhoTransacao, TISS.TISS_3_02_01.dm_tipoTransacao.ENVIO_LOTE_GUIAS, out cabecalhoTransacaoWS, out erroTiss))
                    return false;

                mensagemTISS.cabecalho = cabecalhoTransacaoWS;

                // The lookup must match exactly one method named Converter whose first parameter
                // is TFendarixEnvio; Single throws when there are none or several, and that lands
                // in the catch. It also assumes every Converter overload has at least one
                // parameter.
                var metodoConvert = (from m in metodosClasse where m.Name == "Converter"

                                         && m.GetParameters()[0].ParameterType == typeof(TFendarixEnvio)

                                     select m).Single();

                // The array order mirrors the target's parameters: business object, header, then
                // the two out slots. Reflection writes out arguments back into this array after
                // Invoke, so the result and error are read from indexes 2 and 3; the locals
                // objetoWS and erroTiss are not updated by the call.
                object[] parametros = new object[] { objetoFendarix, cabecalhoTransacao, objetoWS, erroTiss };

                // The reflected Converter is expected to follow the same bool return plus out
                // error convention as the methods in this class.
                if (!((Boolean)metodoConvert.Invoke(this, parametros)))
                {
                    erroTiss = parametros[3] as ErroTiss;
                    return false;
                }

                // The converted object is taken from its array slot only after a true return.
                objetoWS = parametros[2];

                // Only the loteGuias property of the converted object is used, read by name
                // through reflection; a type without it makes GetProperty return null and the
                // GetValue call throw, which the catch reports.
                mensagemTISS.Item = new TISS.TISS_3_02_01.prestadorOperadora()
                {
                    Item = objetoWS.GetType().GetProperty("loteGuias").GetValue(objetoWS, null),
                    ItemElementName = TISS.TISS_3_02_01.ItemChoiceType8.loteGuias
                };

                string mensagemXML;

                // The message is serialized before the epilogue is attached, so the hash covers
                // the header and body only; attaching the epilogue first would put it inside the
                // hashed text.
                if (!Util.SerializarTISS(mensagemTISS, out mensagemXML, out erroTiss))
                    return false;

                mensagemTISS.epilogo = new TISS.TISS_3_02_01.epilogo();

                // The XML text used for the hash is then discarded; callers wanting XML serialize
                // the finished message again, as the overload below does.
                mensagemTISS.epilogo.hash = Util.GerarHash(mensagemXML);

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha de conversão do objeto Fendarix para objeto MensagemTISS");
                mensagemTISS = null;
                return false;
            }
        }

        /// <summary>
        /// Converte objeto de negócio para MensagemXML
        /// </summary>
        /// <typeparam name="TFendarixEnvio">Tipo do envio de lote/solicitacao fendarix</typeparam>
        /// <param name="solicitacao">Solicitação de envio de lote</param>
        /// <param name="cabecalhoTransacao"></param>
        /// <param name="tipoConversao"></param>
        /// <param name="mensagemXML">Mensagem XML</param>
        /// <param name="erroTiss"></param>
        /// <returns>Retorna verdadeiro se a conversão for válida e falso se a conversão falhar</returns>
        public bool Converter<TFendarixEnvio>(TFendarixEnvio solicitacao, CabecalhoTransacao cabecalhoTransacao,
            TipoConversao tipoConversao, out string mensagemXML, out ErroTiss erroTiss)
        {
            erroTiss = null;
            mensagemXML = null;

            try
            {
                // OnlineNonTISS skips the mensagemTISS envelope: the type-specific service object
                // is serialized on its own, with no epilogue hash, and then adjusted by
                // FormatarXML using the object's type name.
                if (tipoConversao == TipoConversao.OnlineNonTISS)
                {
                    object objetoWS = null;

                    // Same reflection lookup as in the mensagemTISS overload; Single throws into
                    // the catch when zero or several Converter methods take TFendarixEnvio first.
                    var metodoConvert = (from m in metodosClasse

                                         where m.Name == "Converter"

                                             && m.GetParameters()[0].ParameterType == typeof(TFendarixEnvio)

                                         select m).Single();

                    object[] parametros = new object[] { solicitacao, cabecalhoTransacao, objetoWS, erroTiss };

                    if (!((Boolean)metodoConvert.Invoke(this, parametros)))
                    {
                        erroTiss = parametros[3] as ErroTiss;
                        return false;
                    }

                    objetoWS = parametros[2];

                    if (!Util.SerializarTISS(objetoWS, out mensagemXML, out erroTiss))
                        return false;

                    FormatarXML(objetoWS.GetType().Name, ref mensagemXML);
                }
                else
                {
                    // Any other conversion type goes through the envelope overload above and
                    // serializes the finished message, epilogue included, so this XML is not the
                    // exact text that was hashed.
                    TISS.TISS_3_02_01.mensagemTISS mensagemTISS;

                    if (!Converter(solicitacao, cabecalhoTransacao, out mensagemTISS, out erroTiss))
                        return false;

                    if (!Util.SerializarTISS(mensagemTISS, out mensagemXML, out erroTiss))
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação para xml");
                return false;
            }
        }

        /// <summary>
        /// Converte objeto de negócio para MensagemXML
        /// </summary>
        /// <param name="solicitacao">Solicitação</param>
        /// <param name="tipoConversao">TipoConversao</param>
        /// <param name="mensagemXML">Mensagem XML</param>
        /// <param name="erroTiss"></param>
        /// <returns>Retorna verdadeiro se a conversão for válida e falso se a conversão falhar</returns>
        public bool Converter(object solicitacao, TipoConversao tipoConversao, out string mensagemXML, out ErroTiss erroTiss)
        {
            // Serializes an already built service object as it is; tipoConversao only decides
            // whether FormatarXML runs afterwards, with the object's runtime type name.
            erroTiss = null;
            mensagemXML = null;

            try
            {
                if (!Util.SerializarTISS(solicitacao, out mensagemXML, out erroTiss))
                    return false;

                if (tipoConversao == TipoConversao.OnlineNonTISS)
                    FormatarXML(solicitacao.GetType().Name, ref mensagemXML);

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação para xml");
                return false;
            }
        }

        /// <summary>
        /// Converte do objeto de Fendarix para o objeto WS
        /// </summary>
        /// <param name="autorizacao"></param>
        /// <param name="autorizacaoWS"></param>
        /// <param name="erroTiss"></param>
        /// <returns></returns>
        protected bool Converter(AnexoQuimio autorizacao, out global::FENTETIA.TISS.TISS_3_02_01.ctm_autorizacaoQuimio autorizacaoWS, out ErroTiss erroTiss)
        {
            // Only the business-to-service direction exists for AnexoQuimio here; the nested
            // service objects and the drug list are created first so every later assignment can
            // write into them without checks.
            erroTiss = null;
            autorizacaoWS = new global::FENTETIA.TISS.TISS_3_02_01.ctm_autorizacaoQuimio();

            try
            {
                autorizacaoWS.dadosAutorizacao = new global::FENTETIA.TISS.TISS_3_02_01.ct_autorizacaoDados();
                autorizacaoWS.dadosComplementaresBeneficiario = new global::FENTETIA.TISS.TISS_3_02_01.ct_dadosComplementaresBeneficiario();
                autorizacaoWS.medicoSolicitante = new global::FENTETIA.TISS.TISS_3_02_01.ctm_anexoSolicitante();
                autorizacaoWS.diagnosticoOncologicoQuimioterapia = new global::FENTETIA.TISS.TISS_3_02_01.ctm_autorizacaoQuimioDiagnosticoOncologicoQuimioterapia();
                autorizacaoWS.drogasSolicitadas = new List<global::FENTETIA.TISS.TISS_3_02_01.ct_drogasSolicitadas>();

                autorizacaoWS.dadosAutorizacao.numeroGuiaPrestador = autorizacao.NumeroGuiaPrestador;
                autorizacaoWS.dadosAutorizacao.numeroGuiaOperadora = autorizacao.NumeroGuiaOperadora;

                if (autorizacao.DataAutorizacao.HasValue)
                {
                    autorizacaoWS.dadosAutorizacao.dataAutorizacaoSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataAutorizacao = autorizacao.DataAutorizacao.Value;
                }

                autorizacaoWS.dadosAutorizacao.senha = autorizacao.Senha;

                if (autorizacao.DataValidadeSenha.HasValue)
                {
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenhaSpecified = true;
                    autorizacaoWS.dadosAutorizacao.dataValidadeSenha = autorizacao.DataValidadeSenha.Value;
                }

                // Beneficiary fields sit directly on ctm_autorizacaoQuimio rather than in a
                // dadosBeneficiario block as in the OPME attachment.
                autorizacaoWS.numeroCarteira = autorizacao.NumeroCarteira;
                autorizacaoWS.statusSolicitacao = (Util.ParseEnum<TISS.TISS_3_02_01.dm_statusSolicitacao>(autorizacaoWS, "statusSolicitacao", autorizacao.StatusSolicitacao));
                autorizacaoWS.nomeBeneficiario = autorizacao.NomeBeneficiario;
                autorizacaoWS.numeroCNS = autorizacao.NumeroCNS;

                autorizacaoWS.dadosComplementaresBeneficiario.peso = autorizacao.Peso;
                autorizacaoWS.dadosComplementaresBeneficiario.altura = autorizacao.Altura;
                autorizacaoWS.dadosComplementaresBeneficiario.superficieCorporal = autorizacao.SuperficieCorporal;
                // Age is sent as the text produced by ToString.
                autorizacaoWS.dadosComplementaresBeneficiario.idade = autorizacao.Idade.ToString();
                // Here the nested object itself and the plain name "sexo" are passed to ParseEnum,
                // whereas the diagnosis fields below pass autorizacaoWS with a dotted member path.
                autorizacaoWS.dadosComplementaresBeneficiario.sexo = (Util.ParseEnum<TISS.TISS_3_02_01.dm_sexo>(autorizacaoWS.dadosComplementaresBeneficiario, "sexo", autorizacao.Sexo));

                autorizacaoWS.medicoSolicitante.nomeProfissional = autorizacao.NomeProfissional;
                autorizacaoWS.medicoSolicitante.telefoneProfissional = autorizacao.TelefoneProfissional;
                autorizacaoWS.medicoSolicitante.emailProfissional = autorizacao.EmailProfissional;

                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio = new global::FENTETIA.TISS.TISS_3_02_01.ct_diagnosticoOncologico();

                // diagQuimio is created unconditionally just above; only its date needs the
                // Specified flag.
                if (autorizacao.DataDiagnostico.HasValue)
                {
                    autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified = true;
                    autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico = autorizacao.DataDiagnostico.Value;
                }

                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID = autorizacao.DiagnosticoCID;
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento = (Util.ParseEnum<TISS.TISS_3_02_01.dm_estadiamento>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento", autorizacao.Estadiamento));
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade = (Util.ParseEnum<TISS.TISS_3_02_01.dm_finalidadeTratamento>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade", autorizacao.Finalidade));
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog = (Util.ParseEnum<TISS.TISS_3_02_01.dm_ecog>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.ecog", autorizacao.Ecog));
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico = autorizacao.DiagnosticoHispatologico;
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes = autorizacao.InfoRelevantes;

                autorizacaoWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia = (Util.ParseEnum<TISS.TISS_3_02_01.dm_tipoQuimioterapia>(autorizacaoWS, "diagnosticoOncologicoQuimioterapia.tipoQuimioterapia", autorizacao.TipoQuimioterapia));
                autorizacaoWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico = autorizacao.PlanoTerapeutico;

                //DrogasSolicitadas
                foreach (var item in autorizacao.DrogasSolicitadas)
                {
                    // DrogasSolicitadas is iterated without a null check, so a null list throws
                    // into the catch; each entry becomes one ct_drogasSolicitadas with its own
                    // ct_procedimentoDados.
                    var ct_DrogasSolicitadas = new global::FENTETIA.TISS.TISS_3_02_01.ct_drogasSolicitadas();

                    ct_DrogasSolicitadas.dataProvavel = item.DataProvavel;
                    ct_DrogasSolicitadas.identificacao = new global::FENTETIA.TISS.TISS_3_02_01.ct_procedimentoDados();
                    ct_DrogasSolicitadas.identificacao.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_01.dm_tabela>(ct_DrogasSolicitadas, "identificacao.codigoTabela", item.CodigoTabela);
                    ct_DrogasSolicitadas.identificacao.codigoProcedimento = item.CodigoProcedimento;
                    ct_DrogasSolicitadas.identificacao.descricaoProcedimento = item.DescricaoProcedimento;
                    ct_DrogasSolicitadas.qtDoses = item.QtDoses;
                    ct_DrogasSolicitadas.viaAdministracao = Util.ParseEnum<TISS.TISS_3_02_01.dm_viaAdministracao>(ct_DrogasSolicitadas, "viaAdministracao", item.ViaAdministracao);
                    // qtDoses is copied as is, while the frequency goes out as text through
                    // ToString.
                    ct_DrogasSolicitadas.frequencia = item.Frequencia.ToString();

                    autorizacaoWS.drogasSolicitadas.Add(ct_DrogasSolicitadas);
                }

                // tratamentosAnteriores is created only when at least one of the four
                // prior-treatment values is present, so an attachment with none of them omits the
                // block; with only DataIrradiacao set it is still created, with cirurgia and
                // areaIrradiada null.
                if (autorizacao.Cirurgia != null || autorizacao.DataCirurgia.HasValue || autorizacao.AreaIrradiada != null || autorizacao.DataIrradiacao.HasValue)
                {
                    autorizacaoWS.tratamentosAnteriores = new global::FENTETIA.TISS.TISS_3_02_01.ctm_autorizacaoQuimioTratamentosAnteriores();
                    autorizacaoWS.tratamentosAnteriores.cirurgia = autorizacao.Cirurgia;

                    if (autorizacao.DataCirurgia.HasValue)
                    {
                        autorizacaoWS.tratamentosAnteriores.datacirurgiaSpecified = true;
                        autorizacaoWS.tratamentosAnteriores.datacirurgia = autorizacao.DataCirurgia.Value;
                    }
                    autorizacaoWS.tratamentosAnteriores.areaIrradiada = autorizacao.AreaIrradiada;

                    if (autorizacao.DataIrradiacao.HasValue)
                    {
                        autorizacaoWS.tratamentosAnteriores.dataIrradiacaoSpecified = true;
                        autorizacaoWS.tratamentosAnteriores.dataIrradiacao = autorizacao.DataIrradiacao.Value;
                    }
                }

                // Cycle count, current cycle and interval are written as text via ToString, for
                // example a NumeroCiclos of 6 becomes "6".
                autorizacaoWS.numeroCiclos = autorizacao.NumeroCiclos.ToString();
                autorizacaoWS.cicloAtual = autorizacao.CicloAtual.ToString();
                autorizacaoWS.intervaloCiclos = autorizacao.IntervaloCiclos.ToString();

                // Refusal reasons follow the same rule as in the OPME attachment: a null list
                // stays unset and each code is parsed into dm_tipoGlosa.
                if (autorizacao.MotivosNegativa != null)
                {
                    autorizacaoWS.motivosNegativa = new List<global::FENTETIA.TISS.TISS_3_02_01.ct_motivoGlosa>();

                    foreach (var motivo in autorizacao.MotivosNegativa)
                    {
                        var motivoWS = new global::FENTETIA.TISS.TISS_3_02_01.ct_motivoGlosa();

                        motivoWS.codigoGlosa = Util.ParseEnum<TISS.TISS_3_02_01.dm_tipoGlosa>(motivoWS, "codigoGlosa", motivo.CodigoGlosa);
                        motivoWS.descricaoGlosa = motivo.DescricaoGlosa;

                        autorizacaoWS.motivosNegativa.Add(motivoWS);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure inside, including a null drug list or any exception raised by
                // ParseEnum, is reported under one message, and autorizacaoWS is handed back
                // partly filled.
                erroTiss = new ErroTiss(ex, "AnexoQuimio - Falha ao converter");
                return false;
            }
        }
    }
}
