/*
 * Converts TISS 3.02.01 glosa-appeal messages in both directions between the Fendarix domain
 * objects and the TISS web-service classes. It handles an outgoing lote that carries either a
 * ctm_recursoGlosa guide or a cto_recursoGlosaOdonto guide, and the protocoloRecebimentoRecursoWS
 * reply, which is either a reception protocol or an error. The public lote converters pick the
 * guide-level overload at runtime by reflection: they match the guide's runtime type against the
 * first parameter of the methods in metodosClasse, then read the out values back from the Invoke
 * argument array. Every overload here creates its out values before the try, catches any exception
 * into an ErroTiss with a stage message, and reports success through its Boolean result. The
 * header is converted through ConverterCabecalho before any body mapping, and the reply is hashed
 * only after it is fully built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa
{
    using TISS = FENTETIA.TISS.TISS_3_02_01;

    /// <summary>
    /// Realiza a conversão de um loteEnviarRecursoGlosaWS para um loteRecursoGlosaWS e vice-versa 
    /// </summary>
    public class ConverteLoteRecursoGlosa : ConverteBase
    {
        /// <summary>
        /// Converte <see cref="GuiaRecursoGlosa"/> para GuiaRecursoGlosaTiss
        /// </summary>
        /// <param name="guiaRecurso"><see cref="GuiaRecursoGlosa"/></param>
        /// <param name="guiaRecursoTiss">GuiaRecursoGlosaTiss</param>
        /// <param name="erroTiss"><see cref="Comuns.ErroTiss"/></param>
        /// <returns></returns>
        protected Boolean Converter(GuiaRecursoGlosa guiaRecurso, out TISS.ctm_recursoGlosa guiaRecursoTiss, out ErroTiss erroTiss)
        {
            // Out parameters must be assigned before any return, so erroTiss starts null and a
            // fresh ctm_recursoGlosa is created up front. When an exception ends the mapping, the
            // caller still receives this partly filled object alongside the ErroTiss.
            erroTiss = null;
            guiaRecursoTiss = new TISS.ctm_recursoGlosa();
            try
            {
                #region Converter

                guiaRecursoTiss.registroANS = guiaRecurso.RegistroANS;
                guiaRecursoTiss.nomeOperadora = guiaRecurso.NomeOperadora;
                guiaRecursoTiss.numeroGuiaRecGlosaPrestador = guiaRecurso.NumeroGuiaRecGlosaPrestador;
                guiaRecursoTiss.numeroGuiaRecGlosaOperadora = guiaRecurso.NumeroGuiaRecGlosaOperadora;
                // ParseEnum receives the target object and a member name next to the source value,
                // and every enum field below uses the same call shape. If the call throws, the
                // remaining fields are skipped and the catch reports the request-conversion
                // message.
                guiaRecursoTiss.objetoRecurso = Infra.Util.ParseEnum<TISS.dm_objetoRecurso>(guiaRecursoTiss, "objetoRecurso", guiaRecurso.ObjetoRecurso);
                guiaRecursoTiss.dadosContratado = new TISS.ct_contratadoDados();
                // The contractor identifier is an XML choice: Item holds the raw value and
                // ItemElementName says which element it is written as. Only the three
                // DadosExecutante values are mapped. Any other value leaves ItemElementName at its
                // default, while Item is still copied below.
                switch (guiaRecurso.TipoDadoContratado)
                {
                    case DadosExecutante.CodigoPrestador: guiaRecursoTiss.dadosContratado.ItemElementName = TISS.ItemChoiceType1.codigoPrestadorNaOperadora; break;
                    case DadosExecutante.Cpf: guiaRecursoTiss.dadosContratado.ItemElementName = TISS.ItemChoiceType1.cpfContratado; break;
                    case DadosExecutante.Cnpj: guiaRecursoTiss.dadosContratado.ItemElementName = TISS.ItemChoiceType1.cnpjContratado; break;
                }
                guiaRecursoTiss.dadosContratado.Item = guiaRecurso.DadoContratado;
                guiaRecursoTiss.dadosContratado.nomeContratado = guiaRecurso.NomeContratado;
                guiaRecursoTiss.numeroLote = guiaRecurso.NumeroLote;
                // The protocol number is written as text through ToString(). The reverse
                // ctm_recursoGlosa overload copies numeroProtocolo straight back without parsing
                // it.
                guiaRecursoTiss.numeroProtocolo = guiaRecurso.NumeroProtocolo.ToString();
                guiaRecursoTiss.opcaoRecurso = new TISS.ctm_recursoGlosaOpcaoRecurso();
                // opcaoRecurso is a choice list. It holds either exactly one protocol-level appeal
                // or one entry per appealed guide. The reverse overload decides which kind it
                // holds by looking only at Items[0]. When RecursosGuia is empty, the list stays
                // empty.
                guiaRecursoTiss.opcaoRecurso.Items = new List<object>();
                // Any TipoOpcaoRecurso other than RecursoProtocolo is treated as a per-guide
                // appeal. In that case RecursosGuia must be non-null, or the foreach throws and
                // the whole conversion fails.
                if (guiaRecurso.TipoOpcaoRecurso == TipoOpcaoRecurso.RecursoProtocolo)
                {
                    // The protocol-level appeal is a single element carrying one glosa code and
                    // one justification for the whole protocol.
                    TISS.ctm_recursoGlosaOpcaoRecursoRecursoProtocolo recursoProtocolo = new TISS.ctm_recursoGlosaOpcaoRecursoRecursoProtocolo();
                    recursoProtocolo.codigoGlosaProtocolo = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(recursoProtocolo, "codigoGlosaProtocolo", guiaRecurso.CodigoGlosaProtocolo);
                    recursoProtocolo.justificativaProtocolo = guiaRecurso.JustificativaProtocolo;
                    guiaRecursoTiss.opcaoRecurso.Items.Add(recursoProtocolo);
                }
                else
                {
                    foreach (RecursoGuiaLoteRecursoGlosa itemRecurso in guiaRecurso.RecursosGuia)
                    {
                        // One TISS guide entry is built per RecursosGuia element, so the output
                        // keeps the input order.
                        TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuia recursoGuia = new TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuia();
                        recursoGuia.numeroGuiaOrigem = itemRecurso.NumeroGuiaOrigem;
                        recursoGuia.numeroGuiaOperadora = itemRecurso.NumeroGuiaOperadora;
                        recursoGuia.senha = itemRecurso.Senha;
                        recursoGuia.opcaoRecursoGuia = new TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuia();
                        recursoGuia.opcaoRecursoGuia.Items = new List<object>();
                        // The same choice repeats one level down. RecursoGuiaCompleta appeals the
                        // guide as a whole, with one entry per glosa code. Any other
                        // TipoOpcaoRecursoGuia appeals individual items from ItensGuia. Whichever
                        // list is chosen must be non-null.
                        if (itemRecurso.TipoOpcaoRecursoGuia == TipoOpcaoRecursoGuia.RecursoGuiaCompleta)
                        {
                            foreach (RecursoGuiaCompleta itemRecursoGuia in itemRecurso.RecursoGuiaCompleta)
                            {
                                TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta recursoGuiaCompleta = new TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta();
                                recursoGuiaCompleta.codGlosaGuia = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(recursoGuiaCompleta, "codGlosaGuia", itemRecursoGuia.CodGlosaGuia);
                                recursoGuiaCompleta.justificativaGuia = itemRecursoGuia.JustificativaGuia;
                                recursoGuia.opcaoRecursoGuia.Items.Add(recursoGuiaCompleta);
                            }
                        }
                        else
                        {
                            foreach (ItemGuiaSolicitacao itemGuia in itemRecurso.ItensGuia)
                            {
                                TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaItensGuia itemGuiaRecurso = new TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaItensGuia();
                                itemGuiaRecurso.dataInicio = itemGuia.DataInicio;
                                // dataFim is an optional value-type element. Under the
                                // XmlSerializer convention it is emitted only when
                                // dataFimSpecified is true. A null DataFim therefore keeps the
                                // flag false and leaves the element out of the XML.
                                if (itemGuia.DataFim.HasValue)
                                {
                                    itemGuiaRecurso.dataFimSpecified = true;
                                    itemGuiaRecurso.dataFim = itemGuia.DataFim.Value;
                                }
                                itemGuiaRecurso.procRecurso = new TISS.ct_procedimentoDados();
                                // ParseEnum is given itemGuiaRecurso as the object but
                                // procRecurso.codigoTabela as the member path, which names the
                                // nested field the value belongs to.
                                itemGuiaRecurso.procRecurso.codigoTabela = Infra.Util.ParseEnum<TISS.dm_tabela>(itemGuiaRecurso, "procRecurso.codigoTabela", itemGuia.CodigoTabela);
                                itemGuiaRecurso.procRecurso.codigoProcedimento = itemGuia.CodigoProcedimento;
                                itemGuiaRecurso.procRecurso.descricaoProcedimento = itemGuia.DescricaoProcedimento;
                                // Participation degree is optional. The flag and the value are set
                                // together only when GrauParticipacao is present. The reverse
                                // ctm_recursoGlosa overload reads it back only when
                                // grauParticipacaoSpecified is true.
                                if (itemGuia.GrauParticipacao != null)
                                {
                                    itemGuiaRecurso.grauParticipacaoSpecified = true;
                                    itemGuiaRecurso.grauParticipacao = Infra.Util.ParseEnum<TISS.dm_grauPart>(itemGuiaRecurso, "grauParticipacao", itemGuia.GrauParticipacao);
                                }
                                itemGuiaRecurso.codGlosaItem = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(itemGuiaRecurso, "codGlosaItem", itemGuia.CodGlosaItem);
                                itemGuiaRecurso.valorRecursado = itemGuia.ValorRecursado;
                                itemGuiaRecurso.justificativaItem = itemGuia.JustificativaItem;                                
                                recursoGuia.opcaoRecursoGuia.Items.Add(itemGuiaRecurso);
                            }
                        }
                        // Each guide entry is added only after its inner list has been filled.
                        guiaRecursoTiss.opcaoRecurso.Items.Add(recursoGuia);
                    }
                }
                // The total and the date are copied as given; valorTotalRecursado is not
                // recomputed from the item values above.
                guiaRecursoTiss.valorTotalRecursado = guiaRecurso.ValorTotalRecursado;
                guiaRecursoTiss.dataRecurso = guiaRecurso.DataRecurso;
                
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                // The exception is wrapped rather than rethrown. The public lote converter reads
                // this ErroTiss back from slot 2 of its reflection argument array.
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Converte <see cref="GuiaRecursoGlosaOdonto"/> para GuiaRecursoGlosaOdontoTiss
        /// </summary>
        /// <param name="guiaRecurso"><see cref="GuiaRecursoGlosaOdonto"/></param>
        /// <param name="guiaRecursoTiss">GuiaRecursoGlosaOdontoTiss</param>
        /// <param name="erroTiss"><see cref="ErroTiss"/></param>
        /// <returns></returns>
        protected Boolean Converter(GuiaRecursoGlosaOdonto guiaRecurso, out TISS.cto_recursoGlosaOdonto guiaRecursoTiss, out ErroTiss erroTiss)
        {
            // Dental counterpart of the ctm_recursoGlosa conversion. It has the same header
            // fields, contractor choice and protocol-or-guide layout. At guide level, however, the
            // glosa code and justification sit directly on the guide, and procedure appeals are
            // nested instead of a second choice.
            erroTiss = null;
            guiaRecursoTiss = new TISS.cto_recursoGlosaOdonto();
            try
            {
                #region Converter
                guiaRecursoTiss.registroANS = guiaRecurso.RegistroANS;
                guiaRecursoTiss.numeroGuiaRecGlosaPrestador = guiaRecurso.NumeroGuiaRecGlosaPrestador;
                guiaRecursoTiss.nomeOperadora = guiaRecurso.NomeOperadora;
                guiaRecursoTiss.objetoRecurso = Infra.Util.ParseEnum<TISS.dm_objetoRecurso>(guiaRecursoTiss, "objetoRecurso", guiaRecurso.ObjetoRecurso);
                guiaRecursoTiss.numeroGuiaRecGlosaOperadora = guiaRecurso.NumeroGuiaRecGlosaOperadora;
                guiaRecursoTiss.dadosContratado = new TISS.ct_contratadoDados();
                switch (guiaRecurso.TipoDadosContratado)
                {
                    case DadosExecutante.CodigoPrestador: guiaRecursoTiss.dadosContratado.ItemElementName = TISS.ItemChoiceType1.codigoPrestadorNaOperadora; break;
                    case DadosExecutante.Cpf: guiaRecursoTiss.dadosContratado.ItemElementName = TISS.ItemChoiceType1.cpfContratado; break;
                    case DadosExecutante.Cnpj: guiaRecursoTiss.dadosContratado.ItemElementName = TISS.ItemChoiceType1.cnpjContratado; break;
                }
                guiaRecursoTiss.dadosContratado.Item = guiaRecurso.DadosContratado;
                guiaRecursoTiss.dadosContratado.nomeContratado = guiaRecurso.NomeContratado;
                guiaRecursoTiss.numeroLote = guiaRecurso.NumeroLote;
                // The protocol number is written as text here. The cto_recursoGlosaOdonto reverse
                // overload parses it back with Parse<Int64>, so a round trip needs a numeric
                // value.
                guiaRecursoTiss.numeroProtocolo = guiaRecurso.NumeroProtocolo.ToString();
                guiaRecursoTiss.opcaoRecurso = new TISS.cto_recursoGlosaOdontoOpcaoRecurso();
                guiaRecursoTiss.opcaoRecurso.Items = new List<object>();
                if (guiaRecurso.TipoOpcaoRecurso == TipoOpcaoRecurso.RecursoProtocolo)
                {
                    TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo recursoProtocolo = new TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo();
                    recursoProtocolo.codigoGlosaProtocolo = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(recursoProtocolo, "codigoGlosaProtocolo", guiaRecurso.CodigoGlosaProtocolo);
                    recursoProtocolo.justificativaProtocolo = guiaRecurso.JustificativaProtocolo;
                    guiaRecursoTiss.opcaoRecurso.Items.Add(recursoProtocolo);
                }
                else
                {
                    // Each dental guide appeal carries its own glosa code and justification. There
                    // is no whole-guide versus per-item choice at this level.
                    foreach (RecursoGuiaGlosaOdonto itemRecurso in guiaRecurso.RecursosGuia)
                    {
                        TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuia recursoGuia = new TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuia();
                        recursoGuia.numeroGuiaPrestador = itemRecurso.NumeroGuiaPrestador;
                        recursoGuia.numeroGuiaOperadora = itemRecurso.NumeroGuiaOperadora;
                        recursoGuia.senha = itemRecurso.Senha;
                        recursoGuia.nomeBeneficiario = itemRecurso.NomeBeneficiario;
                        recursoGuia.codGlosaGuia = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(recursoGuia, "codGlosaGuia", itemRecurso.CodGlosaGuia);
                        recursoGuia.justificativaGuia = itemRecurso.JustificativaGuia;
                        // A null RecursosProcedimento leaves recursoProcedimento unset instead of
                        // creating an empty list. The reverse overload mirrors this null check.
                        if (itemRecurso.RecursosProcedimento != null)
                        {
                            recursoGuia.recursoProcedimento = new List<TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento>();
                            foreach (RecursoProcedimentoGlosa itemRecursoProc in itemRecurso.RecursosProcedimento)
                            {
                                TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento recursoProc = new TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento();
                                // denteRegiao stays null unless a tooth or region value is
                                // supplied below.
                                recursoProc.denteRegiao = null;                                
                                recursoProc.dataRealizacao = itemRecursoProc.DataRealizacao;
                                if (itemRecursoProc.DenteRegiao != null)
                                {
                                    recursoProc.denteRegiao = new TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimentoDenteRegiao();
                                    // denteRegiao.Item is a choice between a tooth code and a
                                    // region code. TipoDenteRegiao decides which enum parses the
                                    // same DenteRegiao value: CodDente selects dm_dente, and any
                                    // other value selects dm_regiao. The reverse overload recovers
                                    // the kind from the runtime type of Item.
                                    if (itemRecursoProc.TipoDenteRegiao == TipoDenteRegiao.CodDente)
                                    {
                                        recursoProc.denteRegiao.Item = Infra.Util.ParseEnum<TISS.dm_dente>(recursoProc, "denteRegiao.Item", itemRecursoProc.DenteRegiao);
                                    }
                                    else
                                    {
                                        recursoProc.denteRegiao.Item = Infra.Util.ParseEnum<TISS.dm_regiao>(recursoProc, "denteRegiao.Item", itemRecursoProc.DenteRegiao);
                                    }
                                }
                                recursoProc.denteFace = itemRecursoProc.DenteFace;
                                // quantidade is text in the TISS class, and the reverse overload
                                // parses it back with Parse<Int32>.
                                recursoProc.quantidade = itemRecursoProc.Quantidade.ToString();
                                recursoProc.procRecurso = new TISS.ct_procedimentoDados();
                                recursoProc.procRecurso.codigoTabela = Infra.Util.ParseEnum<TISS.dm_tabela>(recursoProc, "procRecurso.codigoTabela", itemRecursoProc.CodigoTabela);
                                recursoProc.procRecurso.codigoProcedimento = itemRecursoProc.CodigoProcedimento;
                                recursoProc.procRecurso.descricaoProcedimento = itemRecursoProc.DescricaoProcedimento;
                                // The glosa code for each procedure is parsed into dm_tipoGlosa
                                // with the same ParseEnum call shape as the codes above.
                                recursoProc.codGlosaProc = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(recursoProc, "codGlosaProc", itemRecursoProc.CodGlosaProc);
                                recursoProc.justificativaProc = itemRecursoProc.JustificativaProc;
                                recursoProc.valorRecursado = itemRecursoProc.ValorRecursado;
                                 
                                recursoGuia.recursoProcedimento.Add(recursoProc);
                            }
                        }
                        guiaRecursoTiss.opcaoRecurso.Items.Add(recursoGuia);
                    }
                }
                // As in the other guide overload, the total is copied as given and is not summed
                // from the procedure values.
                guiaRecursoTiss.valorTotalRecursado = guiaRecurso.ValorTotalRecursado;
                guiaRecursoTiss.dataRecurso = guiaRecurso.DataRecurso;
                
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                // This overload uses the same failure message as the ctm_recursoGlosa overload, so
                // the message text alone does not tell which guide type failed.
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Converte opção LoteRecursoGlosa para LoteRecursoGlosaWS
        /// </summary>
        /// <param name="loteRecurso">LoteRecursoGlosa</param>
        /// <param name="cabecalhoTransacao">Cabeçalho da transação</param>
        /// <param name="loteRecursoTiss">LoteRecursoGlosaWS</param>
        /// <param name="erroTiss">ErroTiss</param>
        /// <returns></returns>
        public Boolean Converter(LoteRecursoGlosa loteRecurso, CabecalhoTransacao cabecalhoTransacao, out TISS.loteRecursoGlosaWS loteRecursoTiss, out ErroTiss erroTiss)
        {
            // Converts a Fendarix LoteRecursoGlosa into the loteRecursoGlosaWS request. The header
            // is converted first, with transaction type RECURSO_GLOSA. If that step fails, the
            // header's own ErroTiss is returned as is, without the lote message.
            loteRecursoTiss = new TISS.loteRecursoGlosaWS();
            erroTiss = null;

            try
            {
                Object solicitacaoFendarix = null;
                TISS.cabecalhoTransacao cabecalhoTISS;
                if (!ConverterCabecalho(cabecalhoTransacao, TISS.dm_tipoTransacao.RECURSO_GLOSA, out cabecalhoTISS, out erroTiss))
                    return false;
                loteRecursoTiss.cabecalho = cabecalhoTISS;
   
                // The guide is found by reflection. Every property whose name starts with Guia and
                // whose current value is non-null is a candidate, and only the first one returned
                // is converted. With no guide set, First throws and the catch reports the lote
                // failure. With several set, all but the first are ignored.
                PropertyInfo[] propertyList = loteRecurso.GetType().GetProperties();
                IEnumerable<PropertyInfo> propertiesGuia = propertyList.Where(p => p.Name.StartsWith("Guia") && p.GetValue(loteRecurso, null) != null);

                Object solicitacao = propertiesGuia.Select(p => p.GetValue(loteRecurso, null)).First();
                
                // metodosClasse must contain exactly one method named Converter whose first
                // parameter type equals the guide's runtime type. For example, a
                // GuiaRecursoGlosaOdonto selects the overload that outputs cto_recursoGlosaOdonto.
                // Zero or several matches make Single throw, and the catch turns that into an
                // ErroTiss. Adding another Converter overload with the same first parameter type
                // would therefore break this lookup.
                MethodInfo meth = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == solicitacao.GetType());
                // Out arguments travel as array slots. Invoke writes the selected overload's out
                // values back into parametros[1] and parametros[2], which is why the results are
                // read from the array and not from the local variables.
                Object[] parametros = new Object[] { solicitacao, solicitacaoFendarix, erroTiss };
                Boolean resultado = (Boolean)meth.Invoke(this, parametros);
                if (!resultado)
                {
                    // On failure, the guide overload's own ErroTiss, with its request-conversion
                    // message, is passed to the caller unchanged.
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }

                // On success, the converted TISS guide becomes the untyped Item of
                // ct_guiaRecursoLote. Item holds whichever guide type the selected overload
                // produced.
                loteRecursoTiss.loteRecurso = new TISS.ct_guiaRecursoLote();
                loteRecursoTiss.loteRecurso.Item = parametros[1];
                
                return true;
            }
            catch (Exception ex)
            {
                // Reached by reflection lookup errors, a missing guide, or exceptions thrown
                // outside the invoked overload.
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter lote");
                return false;
            }

        }

        /// <summary>
        /// Reads a protocoloRecebimentoRecursoWS reply into a ProtocoloRecebimentoRecurso. When
        /// recebimentoRecurso.Item is a ct_recursoGlosaRecebimento, Retorno becomes
        /// ProtocoloRecebimento. Otherwise Item is cast to ct_motivoGlosa and Retorno becomes
        /// MensagemErro. A null recebimentoRecurso or Item, or an Item of any third type, throws
        /// and ends in the catch with the response message.
        /// </summary>
        public Boolean Converter(TISS.protocoloRecebimentoRecursoWS protocoloRecebimentoTiss, out ProtocoloRecebimentoRecurso protocoloRecebimento, out ErroTiss erroTiss)
        {
            erroTiss = null;
            protocoloRecebimento = new ProtocoloRecebimentoRecurso();

            try
            {
                // The test compares exact runtime types rather than using is, so only an Item
                // whose type is exactly ct_recursoGlosaRecebimento takes this branch.
                if (protocoloRecebimentoTiss.recebimentoRecurso.Item.GetType() == typeof(TISS.ct_recursoGlosaRecebimento))
                {
                    #region ct_recursoGlosaRecebimento

                    protocoloRecebimento.Retorno = TipoRecebimentoLote.ProtocoloRecebimento;
                    TISS.ct_recursoGlosaRecebimento recebimentoTiss = (TISS.ct_recursoGlosaRecebimento)protocoloRecebimentoTiss.recebimentoRecurso.Item;
                    protocoloRecebimento.NrProtocoloRecursoGlosa = recebimentoTiss.nrProtocoloRecursoGlosa;
                    protocoloRecebimento.DataEnvioRecurso = recebimentoTiss.dataEnvioRecurso;
                    protocoloRecebimento.DataRecebimentoRecurso = recebimentoTiss.dataRecebimentoRecurso;
                    protocoloRecebimento.NumeroLote = recebimentoTiss.numeroLote;
                    protocoloRecebimento.RegistroANS = recebimentoTiss.registroANS;                   
                    protocoloRecebimento.Observacao = recebimentoTiss.observacao;
                    protocoloRecebimento.ValorTotalRecursado = recebimentoTiss.valorTotalRecursado;                    
                    // Maps the XML choice back to DadosExecutante. An unmatched element name
                    // leaves TipoDadoPrestador at its initial value, while DadoPrestador is still
                    // copied.
                    switch (recebimentoTiss.dadosPrestador.ItemElementName)
                    {
                        case TISS.ItemChoiceType1.codigoPrestadorNaOperadora: protocoloRecebimento.TipoDadoPrestador = DadosExecutante.CodigoPrestador; break;
                        case TISS.ItemChoiceType1.cpfContratado: protocoloRecebimento.TipoDadoPrestador = DadosExecutante.Cpf; break;
                        case TISS.ItemChoiceType1.cnpjContratado: protocoloRecebimento.TipoDadoPrestador = DadosExecutante.Cnpj; break;
                    }
                    protocoloRecebimento.DadoPrestador = recebimentoTiss.dadosPrestador.Item;
                    protocoloRecebimento.NomeContratado = recebimentoTiss.dadosPrestador.nomeContratado;

                    protocoloRecebimento.NrProtocoloRecursado = recebimentoTiss.nrProtocoloRecursado;
                    // recursoProtocolo is optional. When it is absent, CodigoGlosaProtocolo and
                    // JustificativaProtocolo keep their initial values. The opposite overload
                    // accepts either both of them or neither.
                    if (recebimentoTiss.recursoProtocolo != null)
                    {
                        protocoloRecebimento.CodigoGlosaProtocolo = Util.ReplaceItem(recebimentoTiss.recursoProtocolo.codigoGlosaProtocolo);
                        protocoloRecebimento.JustificativaProtocolo = recebimentoTiss.recursoProtocolo.justificativaProtocolo;                     
                    }
                    
                    // qtGuiasRecurso arrives as text and is parsed into Int32 only when present;
                    // for example, "3" becomes 3.
                    if (recebimentoTiss.qtGuiasRecurso != null)
                        protocoloRecebimento.QtGuiasRecurso = Infra.Util.Parse<Int32>(protocoloRecebimento, "QtGuiasRecurso", recebimentoTiss.qtGuiasRecurso);
                    
                    // GuiasRecurso is created only for a non-empty list, so an empty list and a
                    // missing one both leave it at its initial value.
                    if (recebimentoTiss.guiasRecurso != null && recebimentoTiss.guiasRecurso.Count > 0)
                    {
                        protocoloRecebimento.GuiasRecurso = new List<GuiaRecurso>();
                        foreach (TISS.ct_recursoGlosaRecebimentoGuiasRecurso guiasTiss in recebimentoTiss.guiasRecurso)
                        {
                            GuiaRecurso guiaRecurso = new GuiaRecurso();                                                       
                            guiaRecurso.NumeroGuiaOrigem = guiasTiss.numeroGuiaOrigem;
                            guiaRecurso.NumeroGuiaOperadora = guiasTiss.numeroGuiaOperadora;
                            guiaRecurso.Senha = guiasTiss.senha;
                            // The kind of guide appeal is chosen from Items[0] alone. A
                            // RecursoGuia element means whole-guide appeals, and anything else
                            // means item appeals. The foreach then casts every element to the
                            // chosen type, so a list mixing both kinds, or an empty Items, throws
                            // and fails the whole reply.
                            if (guiasTiss.opcaoRecursoGuia.Items[0].GetType() == typeof(TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaRecursoGuia))
                            {
                                guiaRecurso.RecursoGuia = new List<RecursoGuiaCompleta>();
                                foreach (TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaRecursoGuia recursoTiss in guiasTiss.opcaoRecursoGuia.Items)
                                {
                                    // This assignment sits inside the loop, so it runs once per
                                    // element with the same value each time.
                                    guiaRecurso.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuiaRecebimento.RecursoGuia;
                                    RecursoGuiaCompleta recursoGuiaCompleta = new RecursoGuiaCompleta();
                                    recursoGuiaCompleta.CodGlosaGuia = Util.ReplaceItem(recursoTiss.codGlosaGuia);
                                    recursoGuiaCompleta.JustificativaGuia = recursoTiss.justificativaGuia;
                                    guiaRecurso.RecursoGuia.Add(recursoGuiaCompleta);
                                }
                            }
                            else
                            {
                                guiaRecurso.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuiaRecebimento.ItensGuia;
                                guiaRecurso.ItensGuia = new List<ItemGuia>();
                                foreach (TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaItensGuia itensGuiaTiss in guiasTiss.opcaoRecursoGuia.Items)
                                {
                                    ItemGuia itemGuia = new ItemGuia();
                                    itemGuia.DataInicio = itensGuiaTiss.dataInicio;
                                    // dataFim is read only when dataFimSpecified is true;
                                    // otherwise DataFim keeps its initial value.
                                    if (itensGuiaTiss.dataFimSpecified)
                                        itemGuia.DataFim = itensGuiaTiss.dataFim;
                                    itemGuia.CodigoTabela = Util.ReplaceItem(itensGuiaTiss.procRecurso.codigoTabela);
                                    itemGuia.CodigoProcedimento = itensGuiaTiss.procRecurso.codigoProcedimento;
                                    itemGuia.DescricaoProcedimento = itensGuiaTiss.procRecurso.descricaoProcedimento;
                                    if (itensGuiaTiss.denteRegiao != null)
                                    {
                                        object item = itensGuiaTiss.denteRegiao.Item;
                                        // The tooth-or-region kind is recovered from the runtime
                                        // type of Item: dm_dente means CodDente, and any other
                                        // type means CodRegiao. Either way, DenteRegiao receives
                                        // the value through ReplaceItem.
                                        itemGuia.TipoDenteRegiao = (item.GetType() == typeof(TISS.dm_dente) ? TipoDenteRegiao.CodDente : TipoDenteRegiao.CodRegiao);
                                        itemGuia.DenteRegiao = Util.ReplaceItem(item);
                                    }
                                    itemGuia.DenteFace = itensGuiaTiss.denteFace;
                                    itemGuia.CodGlosaItem = Util.ReplaceItem(itensGuiaTiss.codGlosaItem);
                                    itemGuia.ValorRecursado = itensGuiaTiss.valorRecursado;
                                    itemGuia.JustificativaItem = itensGuiaTiss.justificativaItem;
                                    guiaRecurso.ItensGuia.Add(itemGuia);
                                }
                            }
                            protocoloRecebimento.GuiasRecurso.Add(guiaRecurso);
                        }
                    }
                    protocoloRecebimento.Observacao = recebimentoTiss.observacao;
                    protocoloRecebimento.ValorTotalRecursado = recebimentoTiss.valorTotalRecursado;

                    #endregion
                }
                else
                {
                    #region ct_motivoGlosa

                    // This is the error branch. The cast throws InvalidCastException for an Item
                    // that is neither expected type, and the catch below turns that into an
                    // ErroTiss.
                    protocoloRecebimento.Retorno = TipoRecebimentoLote.MensagemErro;
                    TISS.ct_motivoGlosa mensagemErro = (TISS.ct_motivoGlosa)protocoloRecebimentoTiss.recebimentoRecurso.Item;
                    protocoloRecebimento.MensagemErro = new MotivoGlosa();
                    protocoloRecebimento.MensagemErro.CodigoGlosa = Util.ReplaceItem(mensagemErro.codigoGlosa);
                    protocoloRecebimento.MensagemErro.DescricaoGlosa = mensagemErro.descricaoGlosa;

                    #endregion
                }

                // True is returned for both a protocol reply and an error reply; Retorno tells the
                // caller which one arrived.
                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Converte <see cref="ProtocoloRecebimentoRecurso"/> para protocoloRecebimentoRecursoWS
        /// </summary>
        /// <param name="protocoloRecebimento"><see cref="ProtocoloRecebimentoRecurso"/></param>
        /// <param name="cabecalho"><see cref="CabecalhoTransacao"/></param>
        /// <param name="protocoloRecebimentoRecursoTiss">ProtocoloRecebimentoRecursoWS</param>
        /// <param name="erroTiss"><see cref="ErroTiss"/></param>
        /// <returns></returns>
        public Boolean Converter(ProtocoloRecebimentoRecurso protocoloRecebimento, CabecalhoTransacao cabecalho, out TISS.protocoloRecebimentoRecursoWS protocoloRecebimentoRecursoTiss, out ErroTiss erroTiss)
        {
            // Builds the protocoloRecebimentoRecursoWS reply from a ProtocoloRecebimentoRecurso,
            // with header transaction type RESPOSTA_RECURSO_GLOSA. Retorno decides the body:
            // ProtocoloRecebimento builds a ct_recursoGlosaRecebimento, and any other value builds
            // a ct_motivoGlosa from MensagemErro.
            protocoloRecebimentoRecursoTiss = new TISS.protocoloRecebimentoRecursoWS();
            erroTiss = null;
            try
            {
                #region Converter
                TISS.cabecalhoTransacao cabecalhoTISS;
                if (!ConverterCabecalho(cabecalho, TISS.dm_tipoTransacao.RESPOSTA_RECURSO_GLOSA, out cabecalhoTISS, out erroTiss))
                    return false;
                protocoloRecebimentoRecursoTiss.cabecalho = cabecalhoTISS;
                
                if (protocoloRecebimento.Retorno == TipoRecebimentoLote.ProtocoloRecebimento)
                {
                    #region ProtocoloRecebimento
                    TISS.ct_recursoGlosaRecebimento recebimento = new TISS.ct_recursoGlosaRecebimento();
                    recebimento.nrProtocoloRecursoGlosa = protocoloRecebimento.NrProtocoloRecursoGlosa;
                    recebimento.dataEnvioRecurso = protocoloRecebimento.DataEnvioRecurso;
                    recebimento.dataRecebimentoRecurso = protocoloRecebimento.DataRecebimentoRecurso;
                    recebimento.numeroLote = protocoloRecebimento.NumeroLote;
                    recebimento.registroANS = protocoloRecebimento.RegistroANS;
                    recebimento.dadosPrestador = new TISS.ct_contratadoDados();
                    switch (protocoloRecebimento.TipoDadoPrestador)
                    {
                        case DadosExecutante.CodigoPrestador: recebimento.dadosPrestador.ItemElementName = TISS.ItemChoiceType1.codigoPrestadorNaOperadora; break;
                        case DadosExecutante.Cpf: recebimento.dadosPrestador.ItemElementName = TISS.ItemChoiceType1.cpfContratado; break;
                        case DadosExecutante.Cnpj: recebimento.dadosPrestador.ItemElementName = TISS.ItemChoiceType1.cnpjContratado; break;
                    }
                    recebimento.dadosPrestador.Item = protocoloRecebimento.DadoPrestador;
                    recebimento.dadosPrestador.nomeContratado = protocoloRecebimento.NomeContratado;
                    recebimento.nrProtocoloRecursado = protocoloRecebimento.NrProtocoloRecursado;
                    
                    // The code and justification of a protocol-level appeal must come together. If
                    // exactly one of them is non-null, for example a code with a null
                    // justification, an exception is thrown and the catch reports a failed
                    // conversion. When both are null, recursoProtocolo is simply omitted.
                    if((protocoloRecebimento.CodigoGlosaProtocolo != null && protocoloRecebimento.JustificativaProtocolo == null) || 
                       (protocoloRecebimento.CodigoGlosaProtocolo == null && protocoloRecebimento.JustificativaProtocolo != null))
                        throw new Exception("Recurso protocolo informado incorretamente");
                        
                    if (protocoloRecebimento.CodigoGlosaProtocolo != null)
                    {
                        recebimento.recursoProtocolo = new TISS.ct_recursoGlosaRecebimentoRecursoProtocolo();
                        recebimento.recursoProtocolo.codigoGlosaProtocolo = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(recebimento, "recursoProtocolo.codigoGlosaProtocolo", protocoloRecebimento.CodigoGlosaProtocolo);
                        recebimento.recursoProtocolo.justificativaProtocolo = protocoloRecebimento.JustificativaProtocolo;
                    }
                    
                    // QtGuiasRecurso is nullable, and when it has no value qtGuiasRecurso stays
                    // unset. Its count is not checked against the number of entries in
                    // GuiasRecurso.
                    if (protocoloRecebimento.QtGuiasRecurso.HasValue)
                        recebimento.qtGuiasRecurso = protocoloRecebimento.QtGuiasRecurso.ToString();
                    // A null GuiasRecurso leaves guiasRecurso unset, while an empty list produces
                    // an empty guiasRecurso list. The reading overload treats both the same way.
                    if (protocoloRecebimento.GuiasRecurso != null)
                    {
                        recebimento.guiasRecurso = new List<TISS.ct_recursoGlosaRecebimentoGuiasRecurso>();
                        foreach (GuiaRecurso guiaRecurso in protocoloRecebimento.GuiasRecurso)
                        {
                            TISS.ct_recursoGlosaRecebimentoGuiasRecurso guiaRecursoTiss = new TISS.ct_recursoGlosaRecebimentoGuiasRecurso();
                            guiaRecursoTiss.numeroGuiaOrigem = guiaRecurso.NumeroGuiaOrigem;
                            guiaRecursoTiss.numeroGuiaOperadora = guiaRecurso.NumeroGuiaOperadora;
                            guiaRecursoTiss.senha = guiaRecurso.Senha;
                            guiaRecursoTiss.opcaoRecursoGuia = new TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuia();
                            guiaRecursoTiss.opcaoRecursoGuia.Items = new List<object>();
                            // RecursoGuia selects whole-guide appeals. Any other
                            // TipoOpcaoRecursoGuia reads ItensGuia, which must then be non-null.
                            if (guiaRecurso.TipoOpcaoRecursoGuia == TipoOpcaoRecursoGuiaRecebimento.RecursoGuia)
                            {
                                foreach (RecursoGuiaCompleta itemRecurso in guiaRecurso.RecursoGuia)
                                {
                                    TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaRecursoGuia recursoGuia = new TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaRecursoGuia();
                                    recursoGuia.codGlosaGuia = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(recursoGuia, "codGlosaGuia", itemRecurso.CodGlosaGuia);
                                    recursoGuia.justificativaGuia = itemRecurso.JustificativaGuia;

                                    guiaRecursoTiss.opcaoRecursoGuia.Items.Add(recursoGuia);
                                }
                            }
                            else
                            {
                                foreach (ItemGuia itemGuia in guiaRecurso.ItensGuia)
                                {
                                    TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaItensGuia itemGuiaRecurso = new TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaItensGuia();
                                    itemGuiaRecurso.dataInicio = itemGuia.DataInicio;
                                    if (itemGuia.DataFim.HasValue)
                                    {
                                        itemGuiaRecurso.dataFimSpecified = true;
                                        itemGuiaRecurso.dataFim = itemGuia.DataFim.Value;
                                    }
                                    itemGuiaRecurso.procRecurso = new TISS.ct_procedimentoDados();
                                    itemGuiaRecurso.procRecurso.codigoTabela = Infra.Util.ParseEnum<TISS.dm_tabela>(itemGuiaRecurso, "procRecurso.codigoTabela", itemGuia.CodigoTabela);
                                    itemGuiaRecurso.procRecurso.codigoProcedimento = itemGuia.CodigoProcedimento;
                                    itemGuiaRecurso.procRecurso.descricaoProcedimento = itemGuia.DescricaoProcedimento;
                                    // Tooth or region is optional. TipoDenteRegiao selects
                                    // dm_dente for CodDente and dm_regiao otherwise, which matches
                                    // the reading overload that infers the kind from the runtime
                                    // type of Item.
                                    if (itemGuia.DenteRegiao != null)
                                    {
                                        itemGuiaRecurso.denteRegiao = new TISS.ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaItensGuiaDenteRegiao();
                                        if (itemGuia.TipoDenteRegiao == TipoDenteRegiao.CodDente)
                                            itemGuiaRecurso.denteRegiao.Item = Infra.Util.ParseEnum<TISS.dm_dente>(itemGuiaRecurso, "denteRegiao", itemGuia.DenteRegiao);
                                        else
                                            itemGuiaRecurso.denteRegiao.Item = Infra.Util.ParseEnum<TISS.dm_regiao>(itemGuiaRecurso, "denteRegiao", itemGuia.DenteRegiao);
                                    }
                                    itemGuiaRecurso.denteFace = itemGuia.DenteFace;
                                    // Every item must carry a glosa code, parsed into
                                    // dm_tipoGlosa, while the tooth and end-date fields above are
                                    // optional.
                                    itemGuiaRecurso.codGlosaItem = Infra.Util.ParseEnum<TISS.dm_tipoGlosa>(itemGuiaRecurso, "codGlosaItem", itemGuia.CodGlosaItem);
                                    itemGuiaRecurso.valorRecursado = itemGuia.ValorRecursado;
                                    itemGuiaRecurso.justificativaItem = itemGuia.JustificativaItem;
                                    guiaRecursoTiss.opcaoRecursoGuia.Items.Add(itemGuiaRecurso);
                                }
                            }
                            recebimento.guiasRecurso.Add(guiaRecursoTiss);
                        }
                    }
                    recebimento.observacao = protocoloRecebimento.Observacao;
                    recebimento.valorTotalRecursado = protocoloRecebimento.ValorTotalRecursado;
                    protocoloRecebimentoRecursoTiss.recebimentoRecurso = new TISS.ct_recebimentoRecurso();
                    protocoloRecebimentoRecursoTiss.recebimentoRecurso.Item = recebimento;
                    #endregion
                }
                else
                {
                    #region ct_motivoGlosa
                    TISS.ct_motivoGlosa mensagemErroTiss = new TISS.ct_motivoGlosa();
                    // The error body is built by the MotivoGlosa overload of Converter. If that
                    // overload fails, its ErroTiss is returned directly and no hash is computed.
                    if (!Converter(protocoloRecebimento.MensagemErro, out mensagemErroTiss, out erroTiss))
                        return false;
                    protocoloRecebimentoRecursoTiss.recebimentoRecurso = new TISS.ct_recebimentoRecurso();
                    protocoloRecebimentoRecursoTiss.recebimentoRecurso.Item = mensagemErroTiss;
                    #endregion
                }

                // The hash is computed last. The whole reply, header and body, is serialized while
                // hash is still unassigned, and the GerarHash result over that XML is stored in
                // hash. Any field changed after this point would not be covered by the hash. A
                // serialization failure is rethrown with its message and then wrapped again by the
                // catch.
                string xml;
                if (!Infra.Util.SerializarTISS(protocoloRecebimentoRecursoTiss, out xml, out erroTiss))
                    throw new Exception(erroTiss.Message);
                protocoloRecebimentoRecursoTiss.hash = Infra.Util.GerarHash(xml);
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter ProtocoloRecebimentoRecurso");
                return false;
            }
        }
        

        /// <summary>
        /// Converte ctm_recursoGlosa para GuiaRecursoGlosa
        /// </summary>
        /// <param name="guiaRecursoTiss">ctm_recursoGlosa</param>
        /// <param name="guiaRecurso"><see cref="GuiaRecursoGlosa"/></param>
        /// <param name="erroTiss"><see cref="ErroTiss"/></param>
        /// <returns></returns>
        protected Boolean Converter(TISS.ctm_recursoGlosa guiaRecursoTiss, out GuiaRecursoGlosa guiaRecurso, out ErroTiss erroTiss)
        {
            // Reads a ctm_recursoGlosa back into a GuiaRecursoGlosa. It is reached by reflection
            // from the loteRecursoGlosaWS overload when loteRecurso.Item has this type.
            guiaRecurso = new GuiaRecursoGlosa();
            erroTiss = null;
            try
            {
                #region Converter
                guiaRecurso.RegistroANS = guiaRecursoTiss.registroANS;
                guiaRecurso.NumeroGuiaRecGlosaPrestador = guiaRecursoTiss.numeroGuiaRecGlosaPrestador;
                guiaRecurso.NomeOperadora = guiaRecursoTiss.nomeOperadora;
                guiaRecurso.ObjetoRecurso = Util.ReplaceItem(guiaRecursoTiss.objetoRecurso);
                guiaRecurso.NumeroGuiaRecGlosaOperadora = guiaRecursoTiss.numeroGuiaRecGlosaOperadora;
                // Maps the contractor choice back to DadosExecutante. An unmatched element name
                // leaves TipoDadoContratado at its initial value.
                switch (guiaRecursoTiss.dadosContratado.ItemElementName)
                {
                    case TISS.ItemChoiceType1.cnpjContratado: guiaRecurso.TipoDadoContratado = FENTETIA.Fendarix.TISS_3_02_01.Comuns.DadosExecutante.Cnpj; break;
                    case TISS.ItemChoiceType1.codigoPrestadorNaOperadora: guiaRecurso.TipoDadoContratado = FENTETIA.Fendarix.TISS_3_02_01.Comuns.DadosExecutante.CodigoPrestador; break;
                    case TISS.ItemChoiceType1.cpfContratado: guiaRecurso.TipoDadoContratado = FENTETIA.Fendarix.TISS_3_02_01.Comuns.DadosExecutante.Cpf; break;
                }
                guiaRecurso.DadoContratado = guiaRecursoTiss.dadosContratado.Item;
                guiaRecurso.NomeContratado = guiaRecursoTiss.dadosContratado.nomeContratado;
                guiaRecurso.NumeroLote = guiaRecursoTiss.numeroLote;
                // The protocol number is copied without parsing, unlike the dental overload, which
                // parses numeroProtocolo as Int64.
                guiaRecurso.NumeroProtocolo = guiaRecursoTiss.numeroProtocolo;

                // Items[0] decides the appeal kind for the whole list. A protocol element gives
                // RecursoProtocolo, and only that first element is read. Otherwise every element
                // is cast to a guide appeal. An empty Items throws and the conversion fails.
                if ((guiaRecursoTiss.opcaoRecurso.Items[0]) is TISS.ctm_recursoGlosaOpcaoRecursoRecursoProtocolo)
                {
                    TISS.ctm_recursoGlosaOpcaoRecursoRecursoProtocolo recursoProtocolo = (guiaRecursoTiss.opcaoRecurso.Items[0]) as TISS.ctm_recursoGlosaOpcaoRecursoRecursoProtocolo;
                    guiaRecurso.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoProtocolo;
                    guiaRecurso.CodigoGlosaProtocolo = Util.ReplaceItem(recursoProtocolo.codigoGlosaProtocolo);
                    guiaRecurso.JustificativaProtocolo = recursoProtocolo.justificativaProtocolo;
                }
                else
                {
                    guiaRecurso.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoGuia;
                    guiaRecurso.RecursosGuia = new List<RecursoGuiaLoteRecursoGlosa>();
                    foreach (TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuia opcaoRecursoGuia in guiaRecursoTiss.opcaoRecurso.Items)
                    {
                        RecursoGuiaLoteRecursoGlosa recursoGuia = new RecursoGuiaLoteRecursoGlosa();
                        recursoGuia.NumeroGuiaOrigem = opcaoRecursoGuia.numeroGuiaOrigem;
                        recursoGuia.NumeroGuiaOperadora = opcaoRecursoGuia.numeroGuiaOperadora;
                        recursoGuia.Senha = opcaoRecursoGuia.senha;
                        // The same rule applies one level down: Items[0] decides between
                        // whole-guide glosa codes and appealed items, and each element is then
                        // cast to that type.
                        if ((opcaoRecursoGuia.opcaoRecursoGuia.Items[0]) is TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta)
                        {
                            recursoGuia.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuia.RecursoGuiaCompleta;
                            recursoGuia.RecursoGuiaCompleta = new List<RecursoGuiaCompleta>();
                            foreach (TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta recursoTiss in opcaoRecursoGuia.opcaoRecursoGuia.Items)
                            {
                                RecursoGuiaCompleta recursoGuiaCompleta = new RecursoGuiaCompleta();
                                recursoGuiaCompleta.CodGlosaGuia = Util.ReplaceItem(recursoTiss.codGlosaGuia);
                                recursoGuiaCompleta.JustificativaGuia = recursoTiss.justificativaGuia;
                                recursoGuia.RecursoGuiaCompleta.Add(recursoGuiaCompleta);
                            }
                        }
                        else
                        {
                            recursoGuia.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuia.ItensGuia;
                            recursoGuia.ItensGuia = new List<ItemGuiaSolicitacao>();
                            foreach (TISS.ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaItensGuia itensGuiaTiss in opcaoRecursoGuia.opcaoRecursoGuia.Items)
                            {
                                ItemGuiaSolicitacao itemGuia = new ItemGuiaSolicitacao();
                                itemGuia.DataInicio = itensGuiaTiss.dataInicio;
                                if (itensGuiaTiss.dataFimSpecified)
                                    itemGuia.DataFim = itensGuiaTiss.dataFim;
                                itemGuia.CodigoTabela = Util.ReplaceItem(itensGuiaTiss.procRecurso.codigoTabela);
                                itemGuia.CodigoProcedimento = itensGuiaTiss.procRecurso.codigoProcedimento;
                                itemGuia.DescricaoProcedimento = itensGuiaTiss.procRecurso.descricaoProcedimento;
                                // grauParticipacao is a value type, so its Specified flag, not a
                                // null check, tells whether the element was sent.
                                if (itensGuiaTiss.grauParticipacaoSpecified)
                                    itemGuia.GrauParticipacao = Util.ReplaceItem(itensGuiaTiss.grauParticipacao);
                                itemGuia.CodGlosaItem = Util.ReplaceItem(itensGuiaTiss.codGlosaItem);
                                itemGuia.ValorRecursado = itensGuiaTiss.valorRecursado;
                                itemGuia.JustificativaItem = itensGuiaTiss.justificativaItem;
                                recursoGuia.ItensGuia.Add(itemGuia);
                            }
                        }
                        
                        guiaRecurso.RecursosGuia.Add(recursoGuia);
                    }
                }                
                guiaRecurso.ValorTotalRecursado = guiaRecursoTiss.valorTotalRecursado;
                guiaRecurso.DataRecurso = guiaRecursoTiss.dataRecurso;
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter ctm_recursoGlosa");
                return false;
            }
        }

        /// <summary>
        /// Reads a cto_recursoGlosaOdonto back into a GuiaRecursoGlosaOdonto, mirroring the dental
        /// output overload. It is reached by reflection when loteRecurso.Item has this type. The
        /// protocol number and each procedure quantity are parsed from text, as Int64 and Int32.
        /// </summary>
        protected Boolean Converter(TISS.cto_recursoGlosaOdonto recursoGlosaOdontoTiss, out GuiaRecursoGlosaOdonto recursoGlosaOdonto, out ErroTiss erroTiss)
        {
            recursoGlosaOdonto = new GuiaRecursoGlosaOdonto();
            erroTiss = null;
            try
            {
                #region Converter
                recursoGlosaOdonto.RegistroANS = recursoGlosaOdontoTiss.registroANS;
                recursoGlosaOdonto.NumeroGuiaRecGlosaPrestador = recursoGlosaOdontoTiss.numeroGuiaRecGlosaPrestador;
                recursoGlosaOdonto.NomeOperadora = recursoGlosaOdontoTiss.nomeOperadora;
                recursoGlosaOdonto.ObjetoRecurso = Util.ReplaceItem(recursoGlosaOdontoTiss.objetoRecurso);
                recursoGlosaOdonto.NumeroGuiaRecGlosaOperadora = recursoGlosaOdontoTiss.numeroGuiaRecGlosaOperadora;
                switch (recursoGlosaOdontoTiss.dadosContratado.ItemElementName)
                {
                    case TISS.ItemChoiceType1.cnpjContratado: recursoGlosaOdonto.TipoDadosContratado = FENTETIA.Fendarix.TISS_3_02_01.Comuns.DadosExecutante.Cnpj; break;
                    case TISS.ItemChoiceType1.codigoPrestadorNaOperadora: recursoGlosaOdonto.TipoDadosContratado = FENTETIA.Fendarix.TISS_3_02_01.Comuns.DadosExecutante.CodigoPrestador; break;
                    case TISS.ItemChoiceType1.cpfContratado: recursoGlosaOdonto.TipoDadosContratado = FENTETIA.Fendarix.TISS_3_02_01.Comuns.DadosExecutante.Cpf; break;
                }
                recursoGlosaOdonto.DadosContratado = recursoGlosaOdontoTiss.dadosContratado.Item;
                recursoGlosaOdonto.NomeContratado = recursoGlosaOdontoTiss.dadosContratado.nomeContratado;
                recursoGlosaOdonto.NumeroLote = recursoGlosaOdontoTiss.numeroLote;
                recursoGlosaOdonto.NumeroProtocolo = Infra.Util.Parse<Int64>(recursoGlosaOdonto, "NumeroProtocolo", recursoGlosaOdontoTiss.numeroProtocolo);

                // Items[0] alone decides between a protocol-level appeal and a list of guide
                // appeals. Every element after it is cast to the guide type, and an empty list
                // throws into the catch.
                if ((recursoGlosaOdontoTiss.opcaoRecurso.Items[0]) is TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo)
                {
                    TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo recursoProtocolo = (recursoGlosaOdontoTiss.opcaoRecurso.Items[0]) as TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo;
                    recursoGlosaOdonto.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoProtocolo;
                    recursoGlosaOdonto.CodigoGlosaProtocolo = Util.ReplaceItem(recursoProtocolo.codigoGlosaProtocolo);
                    recursoGlosaOdonto.JustificativaProtocolo = recursoProtocolo.justificativaProtocolo;
                }
                else
                {
                    recursoGlosaOdonto.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoGuia;
                    recursoGlosaOdonto.RecursosGuia = new List<RecursoGuiaGlosaOdonto>();
                    foreach (TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuia recursoGuiaTiss in recursoGlosaOdontoTiss.opcaoRecurso.Items)
                    {
                        RecursoGuiaGlosaOdonto recursoGuia = new RecursoGuiaGlosaOdonto();

                        recursoGuia.NumeroGuiaPrestador = recursoGuiaTiss.numeroGuiaPrestador;
                        recursoGuia.NumeroGuiaOperadora = recursoGuiaTiss.numeroGuiaOperadora;
                        recursoGuia.Senha = recursoGuiaTiss.senha;
                        recursoGuia.NomeBeneficiario = recursoGuiaTiss.nomeBeneficiario;
                        recursoGuia.CodGlosaGuia = Util.ReplaceItem(recursoGuiaTiss.codGlosaGuia);
                        recursoGuia.JustificativaGuia = recursoGuiaTiss.justificativaGuia;
                        
                        // A null procedure list stays null on the Fendarix side, matching the
                        // output overload.
                        if (recursoGuiaTiss.recursoProcedimento != null)
                        {
                            recursoGuia.RecursosProcedimento = new List<RecursoProcedimentoGlosa>();
                            foreach (TISS.cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento recursoProcTiss in recursoGuiaTiss.recursoProcedimento)
                            {
                                RecursoProcedimentoGlosa recursoProc = new RecursoProcedimentoGlosa();
                                recursoProc.DataRealizacao = recursoProcTiss.dataRealizacao;
                                if (recursoProcTiss.denteRegiao != null)
                                {
                                    // The kind is inferred with is dm_dente, and anything else is
                                    // treated as a region code.
                                    if (recursoProcTiss.denteRegiao.Item is TISS.dm_dente)
                                        recursoProc.TipoDenteRegiao = TipoDenteRegiao.CodDente;
                                    else
                                        recursoProc.TipoDenteRegiao = TipoDenteRegiao.CodRegiao;
                                    recursoProc.DenteRegiao = Util.ReplaceItem(recursoProcTiss.denteRegiao.Item);
                                }
                                recursoProc.DenteFace = recursoProcTiss.denteFace;
                                recursoProc.Quantidade = Infra.Util.Parse<Int32>(recursoProc, "Quantidade", recursoProcTiss.quantidade);
                                recursoProc.CodigoTabela = Util.ReplaceItem(recursoProcTiss.procRecurso.codigoTabela);
                                recursoProc.CodigoProcedimento = recursoProcTiss.procRecurso.codigoProcedimento;
                                recursoProc.DescricaoProcedimento = recursoProcTiss.procRecurso.descricaoProcedimento;
                                recursoProc.CodGlosaProc = Util.ReplaceItem(recursoProcTiss.codGlosaProc);
                                recursoProc.JustificativaProc = recursoProcTiss.justificativaProc;
                                recursoProc.ValorRecursado = recursoProcTiss.valorRecursado;

                                recursoGuia.RecursosProcedimento.Add(recursoProc);
                            }
                        }

                        recursoGlosaOdonto.RecursosGuia.Add(recursoGuia);
                    }
                }
                recursoGlosaOdonto.ValorTotalRecursado = recursoGlosaOdontoTiss.valorTotalRecursado;
                recursoGlosaOdonto.DataRecurso = recursoGlosaOdontoTiss.dataRecurso;
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter cto_recursoGlosaOdonto");
                return false;
            }
        }
        
        /// <summary>
        /// Converte LoteRecursoGlosaWS para LoteRecursoGlosa
        /// </summary>
        /// <param name="loteRecursoTiss">LoteRecursoGlosaWS</param>
        /// <param name="loteRecurso">LoteRecursoGlosa</param>
        /// <param name="erroTiss">ErroTiss</param>
        /// <returns></returns>
        public Boolean Converter(TISS.loteRecursoGlosaWS loteRecursoTiss, out LoteRecursoGlosa loteRecurso, out ErroTiss erroTiss)
        {
            // Reverse of the LoteRecursoGlosa overload. The untyped loteRecurso.Item decides which
            // guide overload runs, found in metodosClasse by its runtime type. A null Item throws
            // at GetType and is reported through the catch.
            loteRecurso = new LoteRecursoGlosa();
            erroTiss = null;
            try
            {
                Object objetoFendarix = null;
                Object objeto = loteRecursoTiss.loteRecurso.Item;
                MethodInfo meth = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objeto.GetType());
                // Invoke fills parametros[1] and parametros[2] from the selected overload's out
                // parameters, and the code reads them from there.
                Object[] parametros = new Object[] { objeto, objetoFendarix, erroTiss };
                Boolean resultado = (Boolean)meth.Invoke(this, parametros);
                if (!resultado)
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                objetoFendarix = parametros[1];
                // TipoLoteRecurso is parsed from the CLR type name of the converted guide. For
                // example, a cto_recursoGlosaOdonto item yields GuiaRecursoGlosaOdonto, so the
                // enum needs a member spelled exactly like each guide class name.
                loteRecurso.TipoLoteRecurso = Util.ParseEnum<TipoLoteRecurso>(loteRecurso, "TipoLoteRecurso", objetoFendarix.GetType().Name);

                // The guide is stored in the only LoteRecursoGlosa property whose declared type
                // equals the guide's type. No such property, or two of them, makes Single throw.
                // All other properties are left as the constructor set them.
                loteRecurso.GetType()
                           .GetProperties()
                           .Single(p => p.PropertyType == objetoFendarix.GetType())
                           .SetValue(loteRecurso, objetoFendarix, null);
                
                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter loteRecursoGlosaWS");
                return false;
            }
        }

    }
}
