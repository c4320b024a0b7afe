/*
 * Converts TISS 3.02.00 recurso glosa messages between the program's own model classes and the
 * generated TISS schema classes, in both directions. On the sending side, a LoteRecursoGlosa and a
 * transaction header become a loteRecursoGlosaWS. The public lot converter finds whichever Guia
 * property is filled, then searches metodosClasse by reflection for the protected guide converter
 * that matches, medical (ctm_recursoGlosa) or dental (cto_recursoGlosaOdonto). On the receiving
 * side, the same reflective dispatch runs on the runtime type of the lot's Item, and the result is
 * stored in the LoteRecursoGlosa property of matching type. Receipt protocols are converted both
 * ways, and the outgoing receipt is serialized and hashed as its last step. Each converter catches
 * its own exceptions and reports them through a false return and an ErroTiss.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.TISS.TISS_3_02_00;
using System.Reflection;

namespace FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa
{
    /// <summary>
    /// Every overload is named Converter so that the two reflective dispatchers can find the
    /// guide-level ones by name plus the runtime type of their first parameter. Renaming an
    /// overload or changing its first parameter type takes it out of that dispatch, and the lookup
    /// then fails inside the caller's try block.
    /// </summary>
    public class ConverteLoteRecursoGlosa : ConverteBase
    {
        /// <summary>
        /// Maps a medical appeal guide from the model to ctm_recursoGlosa. The result object is
        /// created before the try, so on failure the caller still receives a partly filled instance
        /// along with the ErroTiss. Only the bool return says whether the object is complete.
        /// </summary>
        protected bool Converter(GuiaRecursoGlosa guiaRecurso, out ctm_recursoGlosa guiaRecursoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            guiaRecursoTiss = new ctm_recursoGlosa();

            try
            {
                guiaRecursoTiss.registroANS = guiaRecurso.RegistroANS;
                guiaRecursoTiss.nomeOperadora = guiaRecurso.NomeOperadora;
                guiaRecursoTiss.numeroGuiaRecGlosaPrestador = guiaRecurso.NumeroGuiaRecGlosaPrestador;
                guiaRecursoTiss.numeroGuiaRecGlosaOperadora = guiaRecurso.NumeroGuiaRecGlosaOperadora;
                // Util.ParseEnum receives the target object and the schema field name along with
                // the raw model value. Every enum field in this class is set through the same call
                // shape.
                guiaRecursoTiss.objetoRecurso = Util.ParseEnum<dm_objetoRecurso>(guiaRecursoTiss, "objetoRecurso", guiaRecurso.ObjetoRecurso);
                guiaRecursoTiss.dadosContratado = new ct_contratadoDados();
                // Turns the kind of contractor identifier into the choice tag, while the
                // identifier itself goes into Item below, so the tag and the value must describe
                // the same thing. A DadosExecutante value outside these three cases leaves
                // ItemElementName at the default that ct_contratadoDados starts with.
                switch (guiaRecurso.TipoDadoContratado)
                {
                    case DadosExecutante.CodigoPrestador:
                        guiaRecursoTiss.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        guiaRecursoTiss.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        guiaRecursoTiss.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                // Item carries the provider code, CPF or CNPJ text exactly as the model holds it,
                // with no formatting or validation here.
                guiaRecursoTiss.dadosContratado.Item = guiaRecurso.DadoContratado;
                guiaRecursoTiss.dadosContratado.nomeContratado = guiaRecurso.NomeContratado;

                guiaRecursoTiss.numeroLote = guiaRecurso.NumeroLote;
                // The schema stores the protocol number as text, hence ToString. The reverse
                // converter for this guide type copies the text straight back into the model.
                guiaRecursoTiss.numeroProtocolo = guiaRecurso.NumeroProtocolo.ToString();

                guiaRecursoTiss.opcaoRecurso = new ctm_recursoGlosaOpcaoRecurso();
                // Items is a list of object because it holds one of two shapes: a single
                // protocol-level appeal, or one entry for each appealed guide.
                guiaRecursoTiss.opcaoRecurso.Items = new List<object>();

                // Only RecursoProtocolo selects the protocol branch. Any other TipoOpcaoRecurso
                // value is treated as a per-guide appeal and enumerates RecursosGuia. If that list
                // is null, the foreach throws and the conversion ends in the catch below.
                if (guiaRecurso.TipoOpcaoRecurso == TipoOpcaoRecurso.RecursoProtocolo)
                {
                    var runRecursoProtocolo = new ctm_recursoGlosaOpcaoRecursoRecursoProtocolo();
                    // Protocol-level appeal: one glosa code and one justification cover the whole
                    // protocol, so exactly one item is added to Items.
                    runRecursoProtocolo.codigoGlosaProtocolo = Util.ParseEnum<dm_tipoGlosa>(runRecursoProtocolo, "codigoGlosaProtocolo", guiaRecurso.CodigoGlosaProtocolo);
                    runRecursoProtocolo.justificativaProtocolo = guiaRecurso.JustificativaProtocolo;
                    guiaRecursoTiss.opcaoRecurso.Items.Add(runRecursoProtocolo);
                }
                else
                {
                    // Each model guide becomes one ctm_recursoGlosaOpcaoRecursoRecursoGuia,
                    // appended to Items in the order of RecursosGuia.
                    foreach (RecursoGuiaLoteRecursoGlosa rec in guiaRecurso.RecursosGuia)
                    {
                        var runRecursoGuia = new ctm_recursoGlosaOpcaoRecursoRecursoGuia();
                        runRecursoGuia.numeroGuiaOrigem = rec.NumeroGuiaOrigem;
                        runRecursoGuia.numeroGuiaOperadora = rec.NumeroGuiaOperadora;
                        runRecursoGuia.senha = rec.Senha;
                        // Each guide has its own nested choice list. Because the branch below is
                        // chosen once per guide, the list is filled either with whole-guide
                        // appeals or with item-level appeals, never a mix of both.
                        runRecursoGuia.opcaoRecursoGuia = new ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuia();
                        runRecursoGuia.opcaoRecursoGuia.Items = new List<object>();

                        // Whole-guide appeals: each RecursoGuiaCompleta entry adds one code plus
                        // justification. Any TipoOpcaoRecursoGuia other than RecursoGuiaCompleta
                        // takes the item branch and reads ItensGuia instead.
                        if (rec.TipoOpcaoRecursoGuia == TipoOpcaoRecursoGuia.RecursoGuiaCompleta)
                        {
                            foreach (Comuns.RecursoGuiaCompleta rgc in rec.RecursoGuiaCompleta)
                            {
                                var runOpcaoRecurso = new ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta();
                                runOpcaoRecurso.codGlosaGuia = Util.ParseEnum<dm_tipoGlosa>(runOpcaoRecurso, "codGlosaGuia", rgc.CodGlosaGuia);
                                runOpcaoRecurso.justificativaGuia = rgc.JustificativaGuia;
                                runRecursoGuia.opcaoRecursoGuia.Items.Add(runOpcaoRecurso);
                            }
                        }
                        else
                        {
                            foreach (Comuns.ItemGuiaSolicitacao item in rec.ItensGuia)
                            {
                                var runOpcaoRecurso = new ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaItensGuia();
                                runOpcaoRecurso.dataInicio = item.DataInicio;
                                // The end date is optional. dataFimSpecified is set only when a
                                // value exists, which makes the XML serializer write the dataFim
                                // element only then. Setting dataFim while leaving the flag false
                                // would drop the date from the output.
                                if (item.DataFim != null)
                                {
                                    runOpcaoRecurso.dataFimSpecified = true;
                                    runOpcaoRecurso.dataFim = item.DataFim.Value;
                                }
                                // The procedure is identified by its table code (an enum), its
                                // procedure code and its description. The field name passed for
                                // the table is the nested path procRecurso.codigoTabela.
                                runOpcaoRecurso.procRecurso = new ct_procedimentoDados();
                                runOpcaoRecurso.procRecurso.codigoTabela = Util.ParseEnum<dm_tabela>(runOpcaoRecurso, "procRecurso.codigoTabela", item.CodigoTabela);
                                runOpcaoRecurso.procRecurso.codigoProcedimento = item.CodigoProcedimento;
                                runOpcaoRecurso.procRecurso.descricaoProcedimento = item.DescricaoProcedimento;
                                // The participation degree follows the same optional pattern as
                                // dataFim: its Specified flag and its value are set together, only
                                // when the model has one.
                                if (item.GrauParticipacao != null)
                                {
                                    runOpcaoRecurso.grauParticipacaoSpecified = true;
                                    runOpcaoRecurso.grauParticipacao = Util.ParseEnum<dm_grauPart>(runOpcaoRecurso, "grauParticipacao", item.GrauParticipacao);
                                }
                                // The item glosa code, the amount appealed and the justification
                                // are copied for every item. ValorRecursado is assigned as is,
                                // with no rounding.
                                runOpcaoRecurso.codGlosaItem = Util.ParseEnum<dm_tipoGlosa>(runOpcaoRecurso, "codGlosaItem", item.CodGlosaItem);
                                runOpcaoRecurso.valorRecursado = item.ValorRecursado;
                                runOpcaoRecurso.justificativaItem = item.JustificativaItem;
                                runRecursoGuia.opcaoRecursoGuia.Items.Add(runOpcaoRecurso);
                            }
                        }
                        guiaRecursoTiss.opcaoRecurso.Items.Add(runRecursoGuia);
                    }
                }

                // valorTotalRecursado is copied from the model as given and is not recomputed from
                // the item amounts.
                guiaRecursoTiss.valorTotalRecursado = guiaRecurso.ValorTotalRecursado;
                guiaRecursoTiss.dataRecurso = guiaRecurso.DataRecurso;
            }
            catch (Exception ex)
            {
                // Any exception in the mapping lands here, such as a failed enum parse or a null
                // collection. It is wrapped with a fixed message, and the dental converter uses
                // the same text.
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter solicitação");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Dental counterpart of the medical converter. The header fields are the same, but each
        /// guide carries its own glosa code and justification, plus an optional list of appealed
        /// procedures with tooth or region data.
        /// </summary>
        protected bool Converter(GuiaRecursoGlosaOdonto guiaRecurso, out cto_recursoGlosaOdonto guiaRecursoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            guiaRecursoTiss = new cto_recursoGlosaOdonto();
            try
            {
                guiaRecursoTiss.registroANS = guiaRecurso.RegistroANS;
                guiaRecursoTiss.numeroGuiaRecGlosaPrestador = guiaRecurso.NumeroGuiaRecGlosaPrestador;
                guiaRecursoTiss.nomeOperadora = guiaRecurso.NomeOperadora;
                guiaRecursoTiss.objetoRecurso = Util.ParseEnum<dm_objetoRecurso>(guiaRecursoTiss, "objetoRecurso", guiaRecurso.ObjetoRecurso);
                guiaRecursoTiss.numeroGuiaRecGlosaOperadora = guiaRecurso.NumeroGuiaRecGlosaOperadora;
                guiaRecursoTiss.dadosContratado = new ct_contratadoDados();
                // Uses the same identifier-to-choice mapping as the medical converter, but reads
                // TipoDadosContratado and DadosContratado, which have plural names on this model.
                switch (guiaRecurso.TipoDadosContratado)
                {
                    case DadosExecutante.CodigoPrestador:
                        guiaRecursoTiss.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        guiaRecursoTiss.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        guiaRecursoTiss.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                guiaRecursoTiss.dadosContratado.Item = guiaRecurso.DadosContratado;
                guiaRecursoTiss.dadosContratado.nomeContratado = guiaRecurso.NomeContratado;
                guiaRecursoTiss.numeroLote = guiaRecurso.NumeroLote;
                guiaRecursoTiss.numeroProtocolo = guiaRecurso.NumeroProtocolo.ToString();

                guiaRecursoTiss.opcaoRecurso = new cto_recursoGlosaOdontoOpcaoRecurso();
                guiaRecursoTiss.opcaoRecurso.Items = new List<object>();

                // Offers the same two-way choice between a protocol-level appeal and a list of
                // guides. Unlike the medical form, a dental guide has no nested option list; its
                // glosa code sits directly on the guide.
                if (guiaRecurso.TipoOpcaoRecurso == TipoOpcaoRecurso.RecursoProtocolo)
                {
                    var runCtoRecursoGlosaOdontoOpcaoRecursoRecursoProtocolo = new cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo();
                    runCtoRecursoGlosaOdontoOpcaoRecursoRecursoProtocolo.codigoGlosaProtocolo = Util.ParseEnum<dm_tipoGlosa>(runCtoRecursoGlosaOdontoOpcaoRecursoRecursoProtocolo, "codigoGlosaProtocolo", guiaRecurso.CodigoGlosaProtocolo);
                    runCtoRecursoGlosaOdontoOpcaoRecursoRecursoProtocolo.justificativaProtocolo = guiaRecurso.JustificativaProtocolo;
                    guiaRecursoTiss.opcaoRecurso.Items.Add(runCtoRecursoGlosaOdontoOpcaoRecursoRecursoProtocolo);
                }
                else
                {
                    foreach (RecursoGuiaGlosaOdonto rgo in guiaRecurso.RecursosGuia)
                    {
                        var runRecursoGuiaOdonto = new cto_recursoGlosaOdontoOpcaoRecursoRecursoGuia();
                        runRecursoGuiaOdonto.numeroGuiaPrestador = rgo.NumeroGuiaPrestador;
                        runRecursoGuiaOdonto.numeroGuiaOperadora = rgo.NumeroGuiaOperadora;
                        runRecursoGuiaOdonto.senha = rgo.Senha;
                        runRecursoGuiaOdonto.nomeBeneficiario = rgo.NomeBeneficiario;
                        // The guide-level glosa code and justification are always written, even
                        // when procedures are also listed below.
                        runRecursoGuiaOdonto.codGlosaGuia = Util.ParseEnum<dm_tipoGlosa>(runRecursoGuiaOdonto, "codGlosaGuia", rgo.CodGlosaGuia);
                        runRecursoGuiaOdonto.justificativaGuia = rgo.JustificativaGuia;

                        // A null RecursosProcedimento leaves recursoProcedimento unset, while an
                        // empty list produces an empty schema list. The reverse converter keeps
                        // this distinction, since it also tests for null.
                        if (rgo.RecursosProcedimento != null)
                        {
                            runRecursoGuiaOdonto.recursoProcedimento = new List<cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento>();
                            foreach (RecursoProcedimentoGlosa rpg in rgo.RecursosProcedimento)
                            {
                                var runRecursoGuiaOdonto_rpg = new cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento();
                                // denteRegiao starts null and is created only when the model has a
                                // tooth or region value.
                                runRecursoGuiaOdonto_rpg.denteRegiao = null;
                                runRecursoGuiaOdonto_rpg.dataRealizacao = rpg.DataRealizacao;
                                if (rpg.DenteRegiao != null)
                                {
                                    runRecursoGuiaOdonto_rpg.denteRegiao = new cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimentoDenteRegiao();
                                    // The model keeps tooth and region in one field.
                                    // TipoDenteRegiao decides whether the value is parsed as
                                    // dm_dente or as dm_regiao, and any value other than CodDente
                                    // is parsed as a region. The reverse converter recovers the
                                    // kind by checking which enum type the Item holds.
                                    if (rpg.TipoDenteRegiao == TipoDenteRegiao.CodDente)
                                    {
                                        runRecursoGuiaOdonto_rpg.denteRegiao.Item = Util.ParseEnum<dm_dente>(runRecursoGuiaOdonto_rpg, "denteRegiao.Item", rpg.DenteRegiao);
                                    }
                                    else
                                    {
                                        runRecursoGuiaOdonto_rpg.denteRegiao.Item = Util.ParseEnum<dm_regiao>(runRecursoGuiaOdonto_rpg, "denteRegiao.Item", rpg.DenteRegiao);
                                    }
                                }

                                // denteFace is copied as text without validation.
                                runRecursoGuiaOdonto_rpg.denteFace = rpg.DenteFace;
                                // The schema holds the quantity as text, so the number is written
                                // with ToString; for example, 3 becomes "3". The reverse converter
                                // reads it back with Util.Parse<int>.
                                runRecursoGuiaOdonto_rpg.quantidade = rpg.Quantidade.ToString();
                                runRecursoGuiaOdonto_rpg.procRecurso = new ct_procedimentoDados();
                                runRecursoGuiaOdonto_rpg.procRecurso.codigoTabela = Util.ParseEnum<dm_tabela>(runRecursoGuiaOdonto_rpg, "procRecurso.codigoTabela", rpg.CodigoTabela);
                                runRecursoGuiaOdonto_rpg.procRecurso.codigoProcedimento = rpg.CodigoProcedimento;
                                runRecursoGuiaOdonto_rpg.procRecurso.descricaoProcedimento = rpg.DescricaoProcedimento;
                                // codGlosaProc holds the glosa code for this procedure, separate
                                // from the guide-level codGlosaGuia set above.
                                runRecursoGuiaOdonto_rpg.codGlosaProc = Util.ParseEnum<dm_tipoGlosa>(runRecursoGuiaOdonto_rpg, "codGlosaProc", rpg.CodGlosaProc);
                                runRecursoGuiaOdonto_rpg.justificativaProc = rpg.JustificativaProc;
                                runRecursoGuiaOdonto_rpg.valorRecursado = rpg.ValorRecursado;
                                runRecursoGuiaOdonto.recursoProcedimento.Add(runRecursoGuiaOdonto_rpg);
                            }
                        }

                        guiaRecursoTiss.opcaoRecurso.Items.Add(runRecursoGuiaOdonto);
                    }
                }

                guiaRecursoTiss.valorTotalRecursado = guiaRecurso.ValorTotalRecursado;
                guiaRecursoTiss.dataRecurso = guiaRecurso.DataRecurso;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter solicitação");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the outgoing lot message. The header is converted first, with transaction type
        /// RECURSO_GLOSA. Then the single filled guide is converted by an overload chosen through
        /// reflection and wrapped in ct_guiaRecursoLote. If the header fails, the ErroTiss from
        /// ConverterCabecalho is returned unchanged.
        /// </summary>
        public bool Converter(LoteRecursoGlosa loteRecurso, CabecalhoTransacao cabecalhoTransacao, out loteRecursoGlosaWS loteRecursoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            loteRecursoTiss = new loteRecursoGlosaWS();

            try
            {
                // loteTiss only reserves the out slot for the reflective call; the real value is
                // taken from args[1] after the call.
                object loteTiss = null;
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.RECURSO_GLOSA, out cabecalhoTransacao cabTiss, out erroTiss))
                {
                    return false;
                }
                loteRecursoTiss.cabecalho = cabTiss;

                // Busca propriedade de guia que não é nula
                PropertyInfo[] pGuias = loteRecurso.GetType().GetProperties();
                // Scans every public property of the lot whose name starts with Guia and takes the
                // value of the first one that is non-null. If none is filled, First throws
                // InvalidOperationException and the catch returns a lot-level ErroTiss. If several
                // are filled, only the first one returned by GetProperties is used.
                var guia = (pGuias.Where(p => p.Name.StartsWith("Guia") && p.GetValue(loteRecurso, null) != null)).Select(p => p.GetValue(loteRecurso, null)).First();
                // Busca o método de converção da guia que foi encontrada
                var metodo = metodosClasse.Single<MethodInfo>(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == guia.GetType());
                // Executa o método encontrado
                object[] args = new object[] { guia, loteTiss, erroTiss };
                // The lookup just above uses Single, so exactly one Converter must have a first
                // parameter type equal to the guide's runtime type; zero or two matches throw and
                // end in the catch. MethodInfo.Invoke writes out-parameter results back into the
                // args array. That is why the converted guide and the error are read from args[1]
                // and args[2] rather than from local variables.
                if (!(bool)metodo.Invoke(this, args))
                {
                    // Passes the guide converter's own ErroTiss through, so the caller sees the
                    // specific guide failure rather than a lot-level message.
                    erroTiss = args[2] as ErroTiss;
                    return false;
                }
                loteTiss = args[1];

                // Converte lote
                loteRecursoTiss.loteRecurso = new ct_guiaRecursoLote();
                // Item is typed object and receives whichever guide object the chosen converter
                // produced.
                loteRecursoTiss.loteRecurso.Item = loteTiss;
            }
            catch (Exception ex)
            {
                // Exceptions that reach this catch come from the property scan, the method lookup
                // or the Invoke call. The guide converters catch their own exceptions and return
                // false instead.
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter lote");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads an operator's receipt for an appeal lot into ProtocoloRecebimentoRecurso. The
        /// runtime type of recebimentoRecurso.Item picks the shape. A ct_recursoGlosaRecebimento
        /// produces a receipt with Retorno set to ProtocoloRecebimento; anything else is cast to
        /// ct_motivoGlosa and produces an error message. A null Item, or one of another type,
        /// throws and is reported through ErroTiss.
        /// </summary>
        public bool Converter(protocoloRecebimentoRecursoWS protocoloRecebimentoTiss, out ProtocoloRecebimentoRecurso protocoloRecebimento, out ErroTiss erroTiss)
        {
            erroTiss = null;
            protocoloRecebimento = new ProtocoloRecebimentoRecurso();
            try
            {
                if (protocoloRecebimentoTiss.recebimentoRecurso.Item.GetType() == typeof(ct_recursoGlosaRecebimento))
                {
                    protocoloRecebimento.Retorno = TipoRecebimentoLote.ProtocoloRecebimento;

                    ct_recursoGlosaRecebimento recebRecursoGlosa = (ct_recursoGlosaRecebimento)protocoloRecebimentoTiss.recebimentoRecurso.Item;
                    protocoloRecebimento.NrProtocoloRecursoGlosa = recebRecursoGlosa.nrProtocoloRecursoGlosa;
                    protocoloRecebimento.DataEnvioRecurso = recebRecursoGlosa.dataEnvioRecurso;
                    protocoloRecebimento.DataRecebimentoRecurso = recebRecursoGlosa.dataRecebimentoRecurso;
                    protocoloRecebimento.NumeroLote = recebRecursoGlosa.numeroLote;
                    protocoloRecebimento.RegistroANS = recebRecursoGlosa.registroANS;
                    protocoloRecebimento.Observacao = recebRecursoGlosa.observacao;
                    protocoloRecebimento.ValorTotalRecursado = recebRecursoGlosa.valorTotalRecursado;
                    // Inverse of the identifier mapping used when sending. A tag outside the three
                    // cases leaves TipoDadoPrestador at its default, while DadoPrestador is still
                    // copied.
                    switch (recebRecursoGlosa.dadosPrestador.ItemElementName)
                    {
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            protocoloRecebimento.TipoDadoPrestador = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            protocoloRecebimento.TipoDadoPrestador = DadosExecutante.Cpf;
                            break;
                        case ItemChoiceType1.cnpjContratado:
                            protocoloRecebimento.TipoDadoPrestador = DadosExecutante.Cnpj;
                            break;
                    }
                    protocoloRecebimento.DadoPrestador = recebRecursoGlosa.dadosPrestador.Item;
                    protocoloRecebimento.NomeContratado = recebRecursoGlosa.dadosPrestador.nomeContratado;

                    protocoloRecebimento.NrProtocoloRecursado = recebRecursoGlosa.nrProtocoloRecursado;

                    // The protocol-level appeal is optional in the receipt. When it is absent,
                    // CodigoGlosaProtocolo and JustificativaProtocolo stay unset on the model.
                    if (recebRecursoGlosa.recursoProtocolo != null)
                    {
                        // Util.ReplaceItem is used for every enum read back from the schema,
                        // mirroring the Util.ParseEnum calls on the sending side.
                        protocoloRecebimento.CodigoGlosaProtocolo = Util.ReplaceItem(recebRecursoGlosa.recursoProtocolo.codigoGlosaProtocolo);
                        protocoloRecebimento.JustificativaProtocolo = recebRecursoGlosa.recursoProtocolo.justificativaProtocolo;
                    }

                    if (recebRecursoGlosa.qtGuiasRecurso != null)
                    {
                        // The schema carries the guide count as text. Util.Parse<int> converts it
                        // and receives the target object and property name, the same way ParseEnum
                        // does.
                        protocoloRecebimento.QtGuiasRecurso = Util.Parse<int>(protocoloRecebimento, "QtGuiasRecurso", recebRecursoGlosa.qtGuiasRecurso);
                    }

                    if (recebRecursoGlosa.guiasRecurso != null)
                    {
                        // An empty guide list is treated like a missing one: GuiasRecurso stays
                        // null on the model. The sending converter below then leaves guiasRecurso
                        // out entirely.
                        if (recebRecursoGlosa.guiasRecurso.Count > 0)
                        {
                            protocoloRecebimento.GuiasRecurso = new List<GuiaRecurso>();
                            foreach (ct_recursoGlosaRecebimentoGuiasRecurso guias in recebRecursoGlosa.guiasRecurso)
                            {
                                GuiaRecurso grsGuiaRecurso = new GuiaRecurso();
                                grsGuiaRecurso.NumeroGuiaOrigem = guias.numeroGuiaOrigem;
                                grsGuiaRecurso.NumeroGuiaOperadora = guias.numeroGuiaOperadora;
                                grsGuiaRecurso.Senha = guias.senha;
                                // The type of the first option decides the branch for the whole
                                // guide, and the foreach then casts every item to that type. A
                                // list that mixes whole-guide and item appeals therefore throws
                                // InvalidCastException, and an empty Items list makes Items[0]
                                // throw. Both cases end in the catch.
                                if (guias.opcaoRecursoGuia.Items[0].GetType() == typeof(ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaRecursoGuia))
                                {
                                    grsGuiaRecurso.RecursoGuia = new List<RecursoGuiaCompleta>();
                                    foreach (ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaRecursoGuia recGlosaRecebGuicaoRecursoGuia in guias.opcaoRecursoGuia.Items)
                                    {
                                        grsGuiaRecurso.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuiaRecebimento.RecursoGuia;
                                        RecursoGuiaCompleta grsGuiaRecursoCompleta = new RecursoGuiaCompleta();
                                        grsGuiaRecursoCompleta.CodGlosaGuia = Util.ReplaceItem(recGlosaRecebGuicaoRecursoGuia.codGlosaGuia);
                                        grsGuiaRecursoCompleta.JustificativaGuia = recGlosaRecebGuicaoRecursoGuia.justificativaGuia;
                                        grsGuiaRecurso.RecursoGuia.Add(grsGuiaRecursoCompleta);
                                    }
                                }
                                else
                                {
                                    grsGuiaRecurso.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuiaRecebimento.ItensGuia;
                                    grsGuiaRecurso.ItensGuia = new List<ItemGuia>();
                                    foreach (ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaItensGuia recOpcaoRecursoGuia in guias.opcaoRecursoGuia.Items)
                                    {
                                        ItemGuia itgItemGuia = new ItemGuia();
                                        itgItemGuia.DataInicio = recOpcaoRecursoGuia.dataInicio;
                                        // dataFim is read only when its Specified flag is true, so
                                        // an omitted end date stays unset on the model instead of
                                        // becoming the default DateTime.
                                        if (recOpcaoRecursoGuia.dataFimSpecified)
                                        {
                                            itgItemGuia.DataFim = recOpcaoRecursoGuia.dataFim;
                                        }
                                        itgItemGuia.CodigoTabela = Util.ReplaceItem(recOpcaoRecursoGuia.procRecurso.codigoTabela);
                                        itgItemGuia.CodigoProcedimento = recOpcaoRecursoGuia.procRecurso.codigoProcedimento;
                                        itgItemGuia.DescricaoProcedimento = recOpcaoRecursoGuia.procRecurso.descricaoProcedimento;
                                        // Tooth or region is optional here as well. The enum type
                                        // held by Item tells which one it is: dm_dente gives
                                        // CodDente, and any other type gives CodRegiao.
                                        if (recOpcaoRecursoGuia.denteRegiao != null)
                                        {
                                            var objItemTiss = recOpcaoRecursoGuia.denteRegiao.Item;
                                            itgItemGuia.TipoDenteRegiao = objItemTiss.GetType() == typeof(dm_dente) ? TipoDenteRegiao.CodDente : TipoDenteRegiao.CodRegiao;
                                            itgItemGuia.DenteRegiao = Util.ReplaceItem(objItemTiss);
                                        }
                                        itgItemGuia.DenteFace = recOpcaoRecursoGuia.denteFace;
                                        itgItemGuia.CodGlosaItem = Util.ReplaceItem(recOpcaoRecursoGuia.codGlosaItem);
                                        itgItemGuia.ValorRecursado = recOpcaoRecursoGuia.valorRecursado;
                                        itgItemGuia.JustificativaItem = recOpcaoRecursoGuia.justificativaItem;
                                        grsGuiaRecurso.ItensGuia.Add(itgItemGuia);
                                    }
                                }
                                protocoloRecebimento.GuiasRecurso.Add(grsGuiaRecurso);
                            }
                        }
                    }

                    protocoloRecebimento.Observacao = recebRecursoGlosa.observacao;
                    protocoloRecebimento.ValorTotalRecursado = recebRecursoGlosa.valorTotalRecursado;
                }
                else
                {
                    // Error branch: the operator rejected the lot. Only the glosa code and
                    // description of ct_motivoGlosa are copied into MensagemErro.
                    protocoloRecebimento.Retorno = TipoRecebimentoLote.MensagemErro;
                    ct_motivoGlosa motivo = (ct_motivoGlosa)protocoloRecebimentoTiss.recebimentoRecurso.Item;
                    protocoloRecebimento.MensagemErro = new MotivoGlosa();
                    protocoloRecebimento.MensagemErro.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                    protocoloRecebimento.MensagemErro.DescricaoGlosa = motivo.descricaoGlosa;
                }
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "LoteRecursoGlosa - Falha ao converter resposta");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the receipt message an operator returns, from the model. It converts the header
        /// with transaction type RESPOSTA_RECURSO_GLOSA, then either the receipt data or an error
        /// reason, and finally computes a hash over the serialized message. The hash step must stay
        /// last, because the hash covers every field set before it. If the header fails,
        /// ConverterCabecalho's ErroTiss is returned as is.
        /// </summary>
        public bool Converter(ProtocoloRecebimentoRecurso protocoloRecebimento, CabecalhoTransacao cabecalho, out protocoloRecebimentoRecursoWS protocoloRecebimentoRecursoTiss, out ErroTiss erroTiss)
        {
            protocoloRecebimentoRecursoTiss = new protocoloRecebimentoRecursoWS();
            erroTiss = null;

            try
            {
                if (!ConverterCabecalho(cabecalho, dm_tipoTransacao.RESPOSTA_RECURSO_GLOSA, out cabecalhoTransacao cabTiss, out erroTiss))
                {
                    return false;
                }
                protocoloRecebimentoRecursoTiss.cabecalho = cabTiss;

                if (protocoloRecebimento.Retorno == TipoRecebimentoLote.ProtocoloRecebimento)
                {
                    ct_recursoGlosaRecebimento grsRecebimentoGlosa = new ct_recursoGlosaRecebimento();
                    grsRecebimentoGlosa.nrProtocoloRecursoGlosa = protocoloRecebimento.NrProtocoloRecursoGlosa;
                    grsRecebimentoGlosa.dataEnvioRecurso = protocoloRecebimento.DataEnvioRecurso;
                    grsRecebimentoGlosa.dataRecebimentoRecurso = protocoloRecebimento.DataRecebimentoRecurso;
                    grsRecebimentoGlosa.numeroLote = protocoloRecebimento.NumeroLote;
                    grsRecebimentoGlosa.registroANS = protocoloRecebimento.RegistroANS;
                    grsRecebimentoGlosa.dadosPrestador = new ct_contratadoDados();
                    switch (protocoloRecebimento.TipoDadoPrestador)
                    {
                        case DadosExecutante.CodigoPrestador:
                            grsRecebimentoGlosa.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            grsRecebimentoGlosa.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            grsRecebimentoGlosa.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    grsRecebimentoGlosa.dadosPrestador.Item = protocoloRecebimento.DadoPrestador;
                    grsRecebimentoGlosa.dadosPrestador.nomeContratado = protocoloRecebimento.NomeContratado;
                    grsRecebimentoGlosa.nrProtocoloRecursado = protocoloRecebimento.NrProtocoloRecursado;
                    // The code and justification of a protocol-level appeal must come as a pair. A
                    // code with a null justification, or a justification with a null code, throws
                    // here and is reported as a conversion failure. Both null means no
                    // protocol-level appeal, and both set means one is written.
                    if ((protocoloRecebimento.CodigoGlosaProtocolo != null && protocoloRecebimento.JustificativaProtocolo == null)
                        || (protocoloRecebimento.CodigoGlosaProtocolo == null && protocoloRecebimento.JustificativaProtocolo != null))
                    {
                        throw new Exception("Recurso protocolo informado incorretamente");
                    }
                    if (protocoloRecebimento.CodigoGlosaProtocolo != null)
                    {
                        grsRecebimentoGlosa.recursoProtocolo = new ct_recursoGlosaRecebimentoRecursoProtocolo();
                        grsRecebimentoGlosa.recursoProtocolo.codigoGlosaProtocolo = Util.ParseEnum<dm_tipoGlosa>(grsRecebimentoGlosa, "recursoProtocolo.codigoGlosaProtocolo", protocoloRecebimento.CodigoGlosaProtocolo);
                        grsRecebimentoGlosa.recursoProtocolo.justificativaProtocolo = protocoloRecebimento.JustificativaProtocolo;
                    }

                    // QtGuiasRecurso is nullable on the model and text in the schema. For example,
                    // 3 becomes "3", while null leaves qtGuiasRecurso unset.
                    if (protocoloRecebimento.QtGuiasRecurso != null)
                    {
                        grsRecebimentoGlosa.qtGuiasRecurso = protocoloRecebimento.QtGuiasRecurso.ToString();
                    }

                    // Any non-null list, even an empty one, creates guiasRecurso. Each guide is
                    // rebuilt with one of two option shapes, chosen by TipoOpcaoRecursoGuia.
                    if (protocoloRecebimento.GuiasRecurso != null)
                    {
                        grsRecebimentoGlosa.guiasRecurso = new List<ct_recursoGlosaRecebimentoGuiasRecurso>();
                        foreach (GuiaRecurso grs in protocoloRecebimento.GuiasRecurso)
                        {
                            ct_recursoGlosaRecebimentoGuiasRecurso guiaRecTiss = new ct_recursoGlosaRecebimentoGuiasRecurso();
                            guiaRecTiss.numeroGuiaOrigem = grs.NumeroGuiaOrigem;
                            guiaRecTiss.numeroGuiaOperadora = grs.NumeroGuiaOperadora;
                            guiaRecTiss.senha = grs.Senha;
                            guiaRecTiss.opcaoRecursoGuia = new ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuia();
                            guiaRecTiss.opcaoRecursoGuia.Items = new List<object>();

                            // Only RecursoGuia selects whole-guide appeals. Any other value takes
                            // the item branch and enumerates ItensGuia, which throws if that list
                            // is null.
                            if (grs.TipoOpcaoRecursoGuia == TipoOpcaoRecursoGuiaRecebimento.RecursoGuia)
                            {
                                foreach (RecursoGuiaCompleta rg in grs.RecursoGuia)
                                {
                                    var opcaoRecGuia = new ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaRecursoGuia();
                                    opcaoRecGuia.codGlosaGuia = Util.ParseEnum<dm_tipoGlosa>(opcaoRecGuia, "codGlosaGuia", rg.CodGlosaGuia);
                                    opcaoRecGuia.justificativaGuia = rg.JustificativaGuia;
                                    guiaRecTiss.opcaoRecursoGuia.Items.Add(opcaoRecGuia);
                                }
                            }
                            else
                            {
                                foreach (ItemGuia item in grs.ItensGuia)
                                {
                                    var opcaoRecGuia = new ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaItensGuia();
                                    opcaoRecGuia.dataInicio = item.DataInicio;
                                    // Uses the same optional-date pattern as the lot converter:
                                    // the Specified flag and the value are set together, only when
                                    // DataFim has a value.
                                    if (item.DataFim != null)
                                    {
                                        opcaoRecGuia.dataFimSpecified = true;
                                        opcaoRecGuia.dataFim = item.DataFim.Value;
                                    }
                                    opcaoRecGuia.procRecurso = new ct_procedimentoDados();
                                    opcaoRecGuia.procRecurso.codigoTabela = Util.ParseEnum<dm_tabela>(opcaoRecGuia, "procRecurso.codigoTabela", item.CodigoTabela);
                                    opcaoRecGuia.procRecurso.codigoProcedimento = item.CodigoProcedimento;
                                    opcaoRecGuia.procRecurso.descricaoProcedimento = item.DescricaoProcedimento;
                                    // Tooth or region is written only when DenteRegiao is set.
                                    // TipoDenteRegiao picks the enum, and every value other than
                                    // CodDente is parsed as a region.
                                    if (item.DenteRegiao != null)
                                    {
                                        opcaoRecGuia.denteRegiao = new ct_recursoGlosaRecebimentoGuiasRecursoOpcaoRecursoGuiaItensGuiaDenteRegiao();
                                        if (item.TipoDenteRegiao == TipoDenteRegiao.CodDente)
                                        {
                                            opcaoRecGuia.denteRegiao.Item = Util.ParseEnum<dm_dente>(opcaoRecGuia, "denteRegiao", item.DenteRegiao);
                                        }
                                        else
                                        {
                                            opcaoRecGuia.denteRegiao.Item = Util.ParseEnum<dm_regiao>(opcaoRecGuia, "denteRegiao", item.DenteRegiao);
                                        }
                                    }
                                    opcaoRecGuia.denteFace = item.DenteFace;

                                    opcaoRecGuia.codGlosaItem = Util.ParseEnum<dm_tipoGlosa>(opcaoRecGuia, "codGlosaItem", item.CodGlosaItem);
                                    opcaoRecGuia.valorRecursado = item.ValorRecursado;
                                    opcaoRecGuia.justificativaItem = item.JustificativaItem;
                                    guiaRecTiss.opcaoRecursoGuia.Items.Add(opcaoRecGuia);
                                }
                            }
                            grsRecebimentoGlosa.guiasRecurso.Add(guiaRecTiss);
                        }
                    }
                    // Observation and total are copied after the guide handling, so they are set
                    // even when there is no guide list.
                    grsRecebimentoGlosa.observacao = protocoloRecebimento.Observacao;
                    grsRecebimentoGlosa.valorTotalRecursado = protocoloRecebimento.ValorTotalRecursado;

                    protocoloRecebimentoRecursoTiss.recebimentoRecurso = new ct_recebimentoRecurso();
                    protocoloRecebimentoRecursoTiss.recebimentoRecurso.Item = grsRecebimentoGlosa;
                }
                else
                {
                    // Error branch: the MotivoGlosa overload of Converter builds the
                    // ct_motivoGlosa, replacing the instance created here through its out
                    // parameter. If it fails, its ErroTiss is returned unchanged.
                    ct_motivoGlosa motTiss = new ct_motivoGlosa();
                    if (!Converter(protocoloRecebimento.MensagemErro, out motTiss, out erroTiss))
                    {
                        return false;
                    }

                    protocoloRecebimentoRecursoTiss.recebimentoRecurso = new ct_recebimentoRecurso();
                    protocoloRecebimentoRecursoTiss.recebimentoRecurso.Item = motTiss;
                }

                // Gera o hash
                string xmlMsgTransacao;
                // The complete message is serialized before hash is assigned, and Util.GerarHash
                // is computed over that XML text. A serialization failure is rethrown with its
                // message and rewrapped by the catch. The caller therefore gets an ErroTiss
                // carrying the generic ProtocoloRecebimentoRecurso message.
                if (!Util.SerializarTISS(protocoloRecebimentoRecursoTiss, out xmlMsgTransacao, out erroTiss))
                {
                    throw new Exception(erroTiss.Message);
                }

                // Any field changed after this line would no longer match the stored hash.
                protocoloRecebimentoRecursoTiss.hash = Util.GerarHash(xmlMsgTransacao);
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter ProtocoloRecebimentoRecurso");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverse of the medical guide converter, used by the incoming lot dispatcher.
        /// opcaoRecurso.Items must hold at least one entry, because Items[0] decides between a
        /// protocol-level and a per-guide appeal.
        /// </summary>
        protected bool Converter(ctm_recursoGlosa guiaRecursoTiss, out GuiaRecursoGlosa guiaRecurso, out ErroTiss erroTiss)
        {
            guiaRecurso = new GuiaRecursoGlosa();
            erroTiss = null;

            try
            {
                guiaRecurso.RegistroANS = guiaRecursoTiss.registroANS;
                guiaRecurso.NumeroGuiaRecGlosaPrestador = guiaRecursoTiss.numeroGuiaRecGlosaPrestador;
                guiaRecurso.NomeOperadora = guiaRecursoTiss.nomeOperadora;
                guiaRecurso.ObjetoRecurso = Util.ReplaceItem(guiaRecursoTiss.objetoRecurso);
                guiaRecurso.NumeroGuiaRecGlosaOperadora = guiaRecursoTiss.numeroGuiaRecGlosaOperadora;
                switch (guiaRecursoTiss.dadosContratado.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        guiaRecurso.TipoDadoContratado = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        guiaRecurso.TipoDadoContratado = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        guiaRecurso.TipoDadoContratado = DadosExecutante.Cpf;
                        break;
                }
                guiaRecurso.DadoContratado = guiaRecursoTiss.dadosContratado.Item;
                guiaRecurso.NomeContratado = guiaRecursoTiss.dadosContratado.nomeContratado;
                guiaRecurso.NumeroLote = guiaRecursoTiss.numeroLote;
                // numeroProtocolo is copied as text, matching the ToString used on the sending
                // side.
                guiaRecurso.NumeroProtocolo = guiaRecursoTiss.numeroProtocolo;

                // When the first item is a protocol appeal, only that first item is read.
                // Otherwise every item is cast to the guide type, and a protocol item anywhere in
                // the list would throw InvalidCastException.
                if (guiaRecursoTiss.opcaoRecurso.Items[0] is ctm_recursoGlosaOpcaoRecursoRecursoProtocolo)
                {
                    var runRecursoProtocolo = guiaRecursoTiss.opcaoRecurso.Items[0] as ctm_recursoGlosaOpcaoRecursoRecursoProtocolo;
                    guiaRecurso.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoProtocolo;
                    guiaRecurso.CodigoGlosaProtocolo = Util.ReplaceItem(runRecursoProtocolo.codigoGlosaProtocolo);
                    guiaRecurso.JustificativaProtocolo = runRecursoProtocolo.justificativaProtocolo;
                }
                else
                {
                    guiaRecurso.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoGuia;
                    guiaRecurso.RecursosGuia = new List<RecursoGuiaLoteRecursoGlosa>();
                    foreach (ctm_recursoGlosaOpcaoRecursoRecursoGuia rGuia in guiaRecursoTiss.opcaoRecurso.Items)
                    {
                        var runRecursoGuia = new RecursoGuiaLoteRecursoGlosa();
                        runRecursoGuia.NumeroGuiaOrigem = rGuia.numeroGuiaOrigem;
                        runRecursoGuia.NumeroGuiaOperadora = rGuia.numeroGuiaOperadora;
                        runRecursoGuia.Senha = rGuia.senha;
                        // As with the outer list, the first nested option decides the type for all
                        // of this guide's entries.
                        if (rGuia.opcaoRecursoGuia.Items[0] is ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta)
                        {
                            runRecursoGuia.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuia.RecursoGuiaCompleta;
                            runRecursoGuia.RecursoGuiaCompleta = new List<RecursoGuiaCompleta>();
                            foreach (ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaRecursoGuiaCompleta rgCompleta in rGuia.opcaoRecursoGuia.Items)
                            {
                                var rgc = new RecursoGuiaCompleta();
                                rgc.CodGlosaGuia = Util.ReplaceItem(rgCompleta.codGlosaGuia);
                                rgc.JustificativaGuia = rgCompleta.justificativaGuia;
                                runRecursoGuia.RecursoGuiaCompleta.Add(rgc);
                            }
                        }
                        else
                        {
                            runRecursoGuia.TipoOpcaoRecursoGuia = TipoOpcaoRecursoGuia.ItensGuia;
                            runRecursoGuia.ItensGuia = new List<ItemGuiaSolicitacao>();
                            foreach (ctm_recursoGlosaOpcaoRecursoRecursoGuiaOpcaoRecursoGuiaItensGuia item in rGuia.opcaoRecursoGuia.Items)
                            {
                                var ig = new ItemGuiaSolicitacao();
                                ig.DataInicio = item.dataInicio;
                                // Only values flagged as Specified are copied, so an absent end
                                // date or participation degree stays null on the model.
                                if (item.dataFimSpecified)
                                {
                                    ig.DataFim = item.dataFim;
                                }
                                ig.CodigoTabela = Util.ReplaceItem(item.procRecurso.codigoTabela);
                                ig.CodigoProcedimento = item.procRecurso.codigoProcedimento;
                                ig.DescricaoProcedimento = item.procRecurso.descricaoProcedimento;
                                if (item.grauParticipacaoSpecified)
                                {
                                    ig.GrauParticipacao = Util.ReplaceItem(item.grauParticipacao);
                                }
                                ig.CodGlosaItem = Util.ReplaceItem(item.codGlosaItem);
                                ig.ValorRecursado = item.valorRecursado;
                                ig.JustificativaItem = item.justificativaItem;
                                runRecursoGuia.ItensGuia.Add(ig);
                            }
                        }

                        guiaRecurso.RecursosGuia.Add(runRecursoGuia);
                    }
                }

                guiaRecurso.ValorTotalRecursado = guiaRecursoTiss.valorTotalRecursado;
                guiaRecurso.DataRecurso = guiaRecursoTiss.dataRecurso;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter ctm_recursoGlosa");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverse of the dental guide converter. The same first-item rule applies to
        /// opcaoRecurso.Items, and each guide's procedures are rebuilt with their tooth or region
        /// kind restored.
        /// </summary>
        protected bool Converter(cto_recursoGlosaOdonto recursoGlosaOdontoTiss, out GuiaRecursoGlosaOdonto recursoGlosaOdonto, out ErroTiss erroTiss)
        {
            recursoGlosaOdonto = new GuiaRecursoGlosaOdonto();
            erroTiss = null;

            try
            {
                recursoGlosaOdonto.RegistroANS = recursoGlosaOdontoTiss.registroANS;
                recursoGlosaOdonto.NumeroGuiaRecGlosaPrestador = recursoGlosaOdontoTiss.numeroGuiaRecGlosaPrestador;
                recursoGlosaOdonto.NomeOperadora = recursoGlosaOdontoTiss.nomeOperadora;
                recursoGlosaOdonto.ObjetoRecurso = Util.ReplaceItem(recursoGlosaOdontoTiss.objetoRecurso);
                recursoGlosaOdonto.NumeroGuiaRecGlosaOperadora = recursoGlosaOdontoTiss.numeroGuiaRecGlosaOperadora;
                switch (recursoGlosaOdontoTiss.dadosContratado.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        recursoGlosaOdonto.TipoDadosContratado = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        recursoGlosaOdonto.TipoDadosContratado = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        recursoGlosaOdonto.TipoDadosContratado = DadosExecutante.Cpf;
                        break;
                }
                recursoGlosaOdonto.DadosContratado = recursoGlosaOdontoTiss.dadosContratado.Item;
                recursoGlosaOdonto.NomeContratado = recursoGlosaOdontoTiss.dadosContratado.nomeContratado;
                recursoGlosaOdonto.NumeroLote = recursoGlosaOdontoTiss.numeroLote;
                // The dental model keeps the protocol number as long, so the schema text is read
                // with Util.Parse<long>, matching the ToString used when sending.
                recursoGlosaOdonto.NumeroProtocolo = Util.Parse<long>(recursoGlosaOdonto, "NumeroProtocolo", recursoGlosaOdontoTiss.numeroProtocolo);

                if (recursoGlosaOdontoTiss.opcaoRecurso.Items[0] is cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo)
                {
                    var runRecProcCtoRecursoGlosaOdonto = recursoGlosaOdontoTiss.opcaoRecurso.Items[0] as cto_recursoGlosaOdontoOpcaoRecursoRecursoProtocolo;
                    recursoGlosaOdonto.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoProtocolo;
                    recursoGlosaOdonto.CodigoGlosaProtocolo = Util.ReplaceItem(runRecProcCtoRecursoGlosaOdonto.codigoGlosaProtocolo);
                    recursoGlosaOdonto.JustificativaProtocolo = runRecProcCtoRecursoGlosaOdonto.justificativaProtocolo;
                }
                else
                {
                    recursoGlosaOdonto.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoGuia;
                    recursoGlosaOdonto.RecursosGuia = new List<RecursoGuiaGlosaOdonto>();
                    foreach (cto_recursoGlosaOdontoOpcaoRecursoRecursoGuia rgo in recursoGlosaOdontoTiss.opcaoRecurso.Items)
                    {
                        RecursoGuiaGlosaOdonto runRecursoGuiaGlosaOdonto = new RecursoGuiaGlosaOdonto();
                        runRecursoGuiaGlosaOdonto.NumeroGuiaPrestador = rgo.numeroGuiaPrestador;
                        runRecursoGuiaGlosaOdonto.NumeroGuiaOperadora = rgo.numeroGuiaOperadora;
                        runRecursoGuiaGlosaOdonto.Senha = rgo.senha;
                        runRecursoGuiaGlosaOdonto.NomeBeneficiario = rgo.nomeBeneficiario;
                        runRecursoGuiaGlosaOdonto.CodGlosaGuia = Util.ReplaceItem(rgo.codGlosaGuia);
                        runRecursoGuiaGlosaOdonto.JustificativaGuia = rgo.justificativaGuia;
                        // A missing recursoProcedimento leaves RecursosProcedimento null,
                        // mirroring the null check on the sending side.
                        if (rgo.recursoProcedimento != null)
                        {
                            runRecursoGuiaGlosaOdonto.RecursosProcedimento = new List<RecursoProcedimentoGlosa>();
                            foreach (cto_recursoGlosaOdontoOpcaoRecursoRecursoGuiaRecursoProcedimento rgorp in rgo.recursoProcedimento)
                            {
                                var runRecursoProcedimentoGlosa = new RecursoProcedimentoGlosa();
                                runRecursoProcedimentoGlosa.DataRealizacao = rgorp.dataRealizacao;
                                if (rgorp.denteRegiao != null)
                                {
                                    // The runtime enum type of Item restores TipoDenteRegiao:
                                    // dm_dente means a tooth, and anything else means a region.
                                    if (rgorp.denteRegiao.Item is dm_dente)
                                    {
                                        runRecursoProcedimentoGlosa.TipoDenteRegiao = TipoDenteRegiao.CodDente;
                                    }
                                    else
                                    {
                                        runRecursoProcedimentoGlosa.TipoDenteRegiao = TipoDenteRegiao.CodRegiao;
                                    }
                                    runRecursoProcedimentoGlosa.DenteRegiao = Util.ReplaceItem(rgorp.denteRegiao.Item);
                                }
                                runRecursoProcedimentoGlosa.DenteFace = rgorp.denteFace;
                                // Quantity is text in the schema and is parsed back to int; for
                                // example, "3" becomes 3.
                                runRecursoProcedimentoGlosa.Quantidade = Util.Parse<int>(runRecursoProcedimentoGlosa, "Quantidade", rgorp.quantidade);
                                runRecursoProcedimentoGlosa.CodigoTabela = Util.ReplaceItem(rgorp.procRecurso.codigoTabela);
                                runRecursoProcedimentoGlosa.CodigoProcedimento = rgorp.procRecurso.codigoProcedimento;
                                runRecursoProcedimentoGlosa.DescricaoProcedimento = rgorp.procRecurso.descricaoProcedimento;
                                runRecursoProcedimentoGlosa.CodGlosaProc = Util.ReplaceItem(rgorp.codGlosaProc);
                                runRecursoProcedimentoGlosa.JustificativaProc = rgorp.justificativaProc;
                                runRecursoProcedimentoGlosa.ValorRecursado = rgorp.valorRecursado;
                                runRecursoGuiaGlosaOdonto.RecursosProcedimento.Add(runRecursoProcedimentoGlosa);
                            }
                        }

                        recursoGlosaOdonto.RecursosGuia.Add(runRecursoGuiaGlosaOdonto);
                    }
                }

                recursoGlosaOdonto.ValorTotalRecursado = recursoGlosaOdontoTiss.valorTotalRecursado;
                recursoGlosaOdonto.DataRecurso = recursoGlosaOdontoTiss.dataRecurso;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter cto_recursoGlosaOdonto");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads an incoming lot into the model. The guide object in loteRecurso.Item is converted
        /// by the Converter overload whose first parameter type equals its runtime type. For
        /// example, a cto_recursoGlosaOdonto goes to the dental reverse converter and comes back as
        /// a GuiaRecursoGlosaOdonto. Unlike the sending side, no header is converted here.
        /// </summary>
        public bool Converter(loteRecursoGlosaWS loteRecursoTiss, out LoteRecursoGlosa loteRecurso, out ErroTiss erroTiss)
        {
            loteRecurso = new LoteRecursoGlosa();
            erroTiss = null;

            try
            {
                // objetoFendarix only fills the out slot for Invoke; the converted guide is read
                // back from args[1].
                object objetoFendarix = null;
                object objeto = loteRecursoTiss.loteRecurso.Item;
                var metodo = metodosClasse.Single<MethodInfo>(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objeto.GetType());
                object[] args = new object[] { objeto, objetoFendarix, erroTiss };
                // Invoke writes out parameters into args, so a failure's ErroTiss comes from
                // args[2]. Single on the line above requires exactly one matching overload, and a
                // null Item makes GetType throw before that. All of these end in the catch.
                if (!(bool)metodo.Invoke(this, args))
                {
                    erroTiss = args[2] as ErroTiss;
                    return false;
                }
                objetoFendarix = args[1];

                // TipoLoteRecurso is taken from the class name of the converted object, for
                // example GuiaRecursoGlosaOdonto, and passed to Util.ParseEnum. Renaming a guide
                // model class therefore changes the value looked up.
                loteRecurso.TipoLoteRecurso = Util.ParseEnum<TipoLoteRecurso>(loteRecurso, "TipoLoteRecurso", objetoFendarix.GetType().Name);
                // The converted guide is stored in the one property of LoteRecursoGlosa whose type
                // equals the converted object's type. Single throws if there is none or more than
                // one, and the catch reports it.
                var guia = loteRecurso.GetType().GetProperties().Single<PropertyInfo>(p => p.PropertyType == objetoFendarix.GetType());
                guia.SetValue(loteRecurso, objetoFendarix, null);
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter loteRecursoGlosaWS");
                return false;
            }

            return true;
        }
    }
}
