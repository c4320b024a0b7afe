/*
 * Translates TISS 3.02.00 glosa-appeal status messages between the application's own objects and
 * the schema web-service types, in both directions. An outgoing status request is built by one
 * public Converter that converts the header and the provider block. The matching response comes
 * back through another public Converter. It looks at the runtime type of the response item and
 * then uses reflection over the inherited metodosClasse list to invoke the protected Converter for
 * that type. The reverse public path takes the single populated property of a
 * SituacaoProtocoloRecurso and converts it with the protected overload whose first parameter has
 * that exact type. It then wraps the result, serializes it and stamps a hash. Every Converter
 * reports failure by returning false with an ErroTiss rather than throwing, and the reading
 * dispatch depends on the tiposResposta map filled in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.TISS.TISS_3_02_00;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusRecursoGlosa
{
    /// <summary>
    /// Inherits ConverteBase, which is where ConverterCabecalho and the metodosClasse list searched
    /// by both reflective dispatchers come from.
    /// </summary>
    public class ConverteSolicitacaoStatusRecursoGlosa : ConverteBase
    {
        /// <summary>
        /// Maps each TISS response item type to the application type of the out parameter of the
        /// protected Converter that reads it. A response item whose type is not a key here raises
        /// KeyNotFoundException inside the lookup lambda, and that becomes a false result with an
        /// ErroTiss.
        /// </summary>
        private readonly Dictionary<Type, Type> tiposResposta;
        /// <summary>
        /// The three entries must stay in step with the protected reading overloads. A new response
        /// kind needs both an entry here and an overload whose second parameter is an out of the
        /// mapped type, or the Single lookup finds no match and the conversion fails.
        /// </summary>
        public ConverteSolicitacaoStatusRecursoGlosa()
        {
            tiposResposta = new Dictionary<Type, Type>();
            tiposResposta.Add(typeof(ct_glosaRecibo), typeof(ReciboGlosa));
            tiposResposta.Add(typeof(ct_glosaReciboOdonto), typeof(ReciboGlosaOdonto));
            tiposResposta.Add(typeof(ct_respostaGlosaReciboGlosaStatus), typeof(ReciboGlosaStatus));
        }

        /// <summary>
        /// Builds the outgoing status request. The header is converted first. If that fails, the
        /// method returns false with the header's ErroTiss and leaves solicitacaoStatusTiss only
        /// partly filled, so callers must check the result before using the out value.
        /// </summary>
        public bool Converter(SolicitacaoStatusRecursoGlosa solicitacaoStatus, CabecalhoTransacao cabecalhoTransacao, out solicitacaoStatusRecursoGlosaWS solicitacaoStatusTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoStatusTiss = new solicitacaoStatusRecursoGlosaWS();

            try
            {
                TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;
                // The transaction type is fixed to SOLIC_STATUS_RECURSO_GLOSA here, while the
                // response writer further down uses RESPOSTA_RECURSO_GLOSA.
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.SOLIC_STATUS_RECURSO_GLOSA, out cabecalho, out erroTiss)) return false;
                solicitacaoStatusTiss.cabecalho = cabecalho;

                // The protocol block and its provider sub-object are created here so the
                // assignments below have objects to write into.
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso = new ct_protocoloSolicitacaoStatus();
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador = new ct_contratadoDados();
                // ItemElementName tells the serializer which choice element Item is written as, so
                // it has to agree with the kind of value held in DadoPrestador. A
                // TipoDadosPrestador outside these three cases leaves ItemElementName at its
                // default enum value.
                switch (solicitacaoStatus.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                // Item receives the raw provider value whatever case was chosen above. Its format
                // is not checked against the selected kind.
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.Item = solicitacaoStatus.DadoPrestador;
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.nomeContratado = solicitacaoStatus.NomeContratado;
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.numeroProtocolo = solicitacaoStatus.NumeroProtocolo;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "RecursoGlosa - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads a medical glosa receipt out of a response. When the item is not a ct_glosaRecibo,
        /// the method still returns true with an empty ReciboGlosa. Through the reflective dispatch
        /// the type always matches, because the overload was chosen from that same type. A null
        /// Item, an empty opcaoRecurso list or an element of an unexpected class throws, and the
        /// method reports false.
        /// </summary>
        protected bool Converter(situacaoProtocoloRecursoWS situacaoProtocolo, out ReciboGlosa reciboGlosa, out ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosa = new ReciboGlosa();

            try
            {
                // Exact type equality, so an instance of a subclass of ct_glosaRecibo would skip
                // the whole block.
                if (situacaoProtocolo.situacaoProtocoloRecurso.Item.GetType() == typeof(ct_glosaRecibo))
                {
                    ct_glosaRecibo reciboGlosaTiss = (ct_glosaRecibo)situacaoProtocolo.situacaoProtocoloRecurso.Item;
                    reciboGlosa.RegistroANS = reciboGlosaTiss.registroANS;
                    reciboGlosa.NumeroGuiaRecGlosaPrestador = reciboGlosaTiss.numeroGuiaRecGlosaPrestador;
                    reciboGlosa.NumeroGuiaRecGlosaOperadora = reciboGlosaTiss.numeroGuiaRecGlosaOperadora;
                    reciboGlosa.NomeOperadora = reciboGlosaTiss.nomeOperadora;
                    // Enum fields pass through Util.ReplaceItem. The writer Converter(ReciboGlosa,
                    // out ct_glosaRecibo, ...) turns them back with Util.ParseEnum, so the two
                    // must stay symmetrical for a round trip.
                    reciboGlosa.ObjetoRecurso = Util.ReplaceItem(reciboGlosaTiss.objetoRecurso);
                    reciboGlosa.CodigoPrestador = reciboGlosaTiss.dadosContratado.codigoPrestador;
                    reciboGlosa.NomePrestador = reciboGlosaTiss.dadosContratado.nomePrestador;
                    // The schema carries lot and protocol numbers as strings. They are parsed to
                    // long here and written back with ToString, so a protocol number of 123 goes
                    // out again as "123".
                    reciboGlosa.NumeroLote = Util.Parse<long>(reciboGlosa, "NumeroLote", reciboGlosaTiss.numeroLote);
                    reciboGlosa.NumeroProtocolo = Util.Parse<long>(reciboGlosa, "NumeroProtocolo", reciboGlosaTiss.numeroProtocolo);

                    // Only the first element decides the shape of the whole answer. A
                    // protocol-level appeal is read from Items[0] alone, and any other first
                    // element makes every element be treated as a per-guide appeal.
                    if (reciboGlosaTiss.opcaoRecurso.Items[0].GetType() == typeof(ct_glosaReciboOpcaoRecursoRecursoProtocolo))
                    {
                        reciboGlosa.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoProtocolo;
                        ct_glosaReciboOpcaoRecursoRecursoProtocolo recursoProtocolo = (ct_glosaReciboOpcaoRecursoRecursoProtocolo)reciboGlosaTiss.opcaoRecurso.Items[0];
                        reciboGlosa.CodigoGlosaProtocolo = Util.ReplaceItem(recursoProtocolo.codigoGlosaProtocolo);
                        reciboGlosa.JustificativaProtocolo = recursoProtocolo.justificativaProtocolo;
                        // The acceptance flag is stored as the enum's text via ToString. The
                        // writer parses it back with ParseEnum<dm_simNao>.
                        reciboGlosa.RecursoAcatado = recursoProtocolo.recursoAcatado.ToString();
                    }
                    else
                    {
                        // RecursoGuia gets one entry per element of opcaoRecurso.Items, in the
                        // same order.
                        reciboGlosa.TipoOpcaoRecurso = TipoOpcaoRecurso.RecursoGuia;
                        reciboGlosa.RecursoGuia = new List<RecursoGuia>();

                        foreach (object recurso in reciboGlosaTiss.opcaoRecurso.Items)
                        {
                            RecursoGuia recursoGuia = new RecursoGuia();

                            // Direct cast. If any element is not a
                            // ct_glosaReciboOpcaoRecursoRecursoGuia, an InvalidCastException
                            // aborts the whole conversion, and the catch returns false, discarding
                            // entries already added.
                            ct_glosaReciboOpcaoRecursoRecursoGuia recursoGuiaTiss = (ct_glosaReciboOpcaoRecursoRecursoGuia)recurso;
                            // Each guide appeal is either a whole-guide answer or an item-level
                            // answer. Anything that is not a ct_respostaGlosaGuiaMedica is cast to
                            // ct_respostaGlosaItemMedico below.
                            if (recursoGuiaTiss.Item.GetType() == typeof(ct_respostaGlosaGuiaMedica))
                            {
                                recursoGuia.TipoRecursoGuia = TipoRecursoGuia.RespostaGuia;
                                RespostaGuia respostaGuia = new RespostaGuia();
                                ct_respostaGlosaGuiaMedica respostaGuiaMedicaTiss = (ct_respostaGlosaGuiaMedica)recursoGuiaTiss.Item;
                                respostaGuia.NumeroGuiaPrestador = respostaGuiaMedicaTiss.numeroGuiaPrestador;
                                respostaGuia.NumeroGuiaOperadora = respostaGuiaMedicaTiss.numeroGuiaOperadora;
                                respostaGuia.Senha = respostaGuiaMedicaTiss.senha;
                                respostaGuia.CodGlosa = Util.ReplaceItem(respostaGuiaMedicaTiss.codGlosa);
                                respostaGuia.JustificativaPrestador = respostaGuiaMedicaTiss.justificativaPrestador;
                                respostaGuia.RecursoGuiaAcatado = respostaGuiaMedicaTiss.recursoGuiaAcatado.ToString();
                                recursoGuia.RespostaGuia = respostaGuia;
                            }
                            else
                            {
                                // This branch fills only RespostaGuiaItens and leaves RespostaGuia
                                // unset, so consumers must branch on TipoRecursoGuia rather than
                                // probe both properties.
                                recursoGuia.TipoRecursoGuia = TipoRecursoGuia.RespostaGuiaItens;
                                RespostaGuiaItens respostaGuiaItens = new RespostaGuiaItens();
                                ct_respostaGlosaItemMedico respostaGuiaItensTiss = (ct_respostaGlosaItemMedico)recursoGuiaTiss.Item;
                                respostaGuiaItens.NumeroGuiaPrestador = respostaGuiaItensTiss.numeroGuiaPrestador;
                                respostaGuiaItens.NumeroGuiaOperadora = respostaGuiaItensTiss.numeroGuiaOperadora;
                                respostaGuiaItens.Senha = respostaGuiaItensTiss.senha;
                                respostaGuiaItens.DataRealizacao = respostaGuiaItensTiss.dataRealizacao;
                                // dataFim is an optional value-type element, and dataFimSpecified
                                // says whether it was present. When the flag is false, DataFim
                                // keeps whatever the new object started with instead of receiving
                                // the default date.
                                if (respostaGuiaItensTiss.dataFimSpecified)
                                {
                                    respostaGuiaItens.DataFim = respostaGuiaItensTiss.dataFim;
                                }
                                respostaGuiaItens.CodigoTabela = Util.ReplaceItem(respostaGuiaItensTiss.procRecurso.codigoTabela);
                                respostaGuiaItens.CodigoProcedimento = respostaGuiaItensTiss.procRecurso.codigoProcedimento;
                                respostaGuiaItens.DescricaoProcedimento = respostaGuiaItensTiss.procRecurso.descricaoProcedimento;
                                respostaGuiaItens.CodGlosa = Util.ReplaceItem(respostaGuiaItensTiss.codGlosa);
                                respostaGuiaItens.ValorRecursado = respostaGuiaItensTiss.valorRecursado;
                                respostaGuiaItens.JustificativaPrestador = respostaGuiaItensTiss.justificativaPrestador;
                                // valorAcatadado is the schema type's own field name; it fills
                                // ValorAcatado.
                                respostaGuiaItens.ValorAcatado = respostaGuiaItensTiss.valorAcatadado;
                                respostaGuiaItens.JustificativaOperadora = respostaGuiaItensTiss.justificativaOperadora;
                                recursoGuia.RespostaGuiaItens = respostaGuiaItens;
                            }
                            reciboGlosa.RecursoGuia.Add(recursoGuia);
                        }
                    }

                    // Dates and totals are copied after the branch, for both appeal shapes.
                    reciboGlosa.DataRecurso = reciboGlosaTiss.dataRecurso;
                    reciboGlosa.ValorTotalRecursado = reciboGlosaTiss.valorTotalRecursado;
                    reciboGlosa.ValorTotalAcatado = reciboGlosaTiss.valorTotalAcatado;
                }
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Dental counterpart of the medical receipt reader. It follows the same
        /// empty-result-on-mismatch rule and the same first-element test. Its item-level answers
        /// carry a list of procedures, each with an optional tooth or region.
        /// </summary>
        protected bool Converter(situacaoProtocoloRecursoWS situacaoProtocolo, out ReciboGlosaOdonto reciboGlosa, out ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosa = new ReciboGlosaOdonto();

            try
            {
                if (situacaoProtocolo.situacaoProtocoloRecurso.Item.GetType() == typeof(ct_glosaReciboOdonto))
                {
                    ct_glosaReciboOdonto reciboGlosaTiss = (ct_glosaReciboOdonto)situacaoProtocolo.situacaoProtocoloRecurso.Item;
                    reciboGlosa.RegistroANS = reciboGlosaTiss.registroANS;
                    reciboGlosa.NumeroGuiaRecGlosaPrestador = reciboGlosaTiss.numeroGuiaRecGlosaPrestador;
                    reciboGlosa.NomeOperadora = reciboGlosaTiss.nomeOperadora;
                    reciboGlosa.NumeroGuiaRecGlosaOperadora = reciboGlosaTiss.numeroGuiaRecGlosaOperadora;
                    reciboGlosa.ObjetoRecurso = Util.ReplaceItem(reciboGlosaTiss.objetoRecurso);
                    reciboGlosa.CodigoPrestador = reciboGlosaTiss.dadosContratado.codigoPrestador;
                    reciboGlosa.NomePrestador = reciboGlosaTiss.dadosContratado.nomePrestador;
                    reciboGlosa.NumeroLote = Util.Parse<long>(reciboGlosa, "NumeroLote", reciboGlosaTiss.numeroLote);
                    reciboGlosa.NumeroProtocolo = Util.Parse<long>(reciboGlosa, "NumeroProtocolo", reciboGlosaTiss.numeroProtocolo);

                    // As in the medical reader, only Items[0] selects between the protocol-level
                    // and guide-level appeal. Here the model enum is TipoRecurso rather than
                    // TipoOpcaoRecurso.
                    if (reciboGlosaTiss.opcaoRecurso.Items[0].GetType() == typeof(ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo))
                    {
                        reciboGlosa.TipoOpcaoRecurso = TipoRecurso.RecursoProtocolo;
                        ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo recursoProtocolo = (ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo)reciboGlosaTiss.opcaoRecurso.Items[0];
                        reciboGlosa.CodigoGlosaProtocolo = Util.ReplaceItem(recursoProtocolo.codigoGlosaProtocolo);
                        reciboGlosa.JustificativaProtocolo = recursoProtocolo.justificativaProtocolo;
                        reciboGlosa.RecursoAcatado = recursoProtocolo.recursoAcatado.ToString();
                    }
                    else
                    {
                        reciboGlosa.TipoOpcaoRecurso = TipoRecurso.RecursoGuia;
                        reciboGlosa.RecursoGuia = new List<SituacaoRecursoGuia>();

                        // One SituacaoRecursoGuia is produced per element, in input order.
                        foreach (object recurso in reciboGlosaTiss.opcaoRecurso.Items)
                        {
                            SituacaoRecursoGuia recursoGuia = new SituacaoRecursoGuia();

                            // An element of any other class makes this cast throw, failing the
                            // whole receipt.
                            ct_glosaReciboOdontoOpcaoRecursoRecursoGuia recursoGuiaTiss = (ct_glosaReciboOdontoOpcaoRecursoRecursoGuia)recurso;
                            // Any item that is not a ct_respostaRecursoGuiaOdonto is assumed to be
                            // a ct_respostaRecursoItemOdonto.
                            if (recursoGuiaTiss.Item.GetType() == typeof(ct_respostaRecursoGuiaOdonto))
                            {
                                recursoGuia.TipoRecursoGuia = TipoRecursoGuiaOdonto.RespostaRecursoGuiaOdonto;
                                ct_respostaRecursoGuiaOdonto respostaGuiaMedicaTiss = (ct_respostaRecursoGuiaOdonto)recursoGuiaTiss.Item;
                                RespostaRecursoGuiaOdonto respostaGuia = new RespostaRecursoGuiaOdonto();
                                respostaGuia.NumeroGuiaPrestador = respostaGuiaMedicaTiss.numeroGuiaPrestador;
                                respostaGuia.NumeroGuiaOperadora = respostaGuiaMedicaTiss.numeroGuiaOperadora;
                                respostaGuia.Senha = respostaGuiaMedicaTiss.senha;
                                respostaGuia.NomeBeneficiario = respostaGuiaMedicaTiss.nomeBeneficiario;
                                respostaGuia.CodGlosaGuia = Util.ReplaceItem(respostaGuiaMedicaTiss.codGlosaGuia);
                                respostaGuia.JustificativaGuia = respostaGuiaMedicaTiss.justificativaGuia;
                                respostaGuia.RecursoAcatadoGuia = respostaGuiaMedicaTiss.recursoAcatadoGuia.ToString();
                                recursoGuia.RespostaRecursoGuiaOdonto = respostaGuia;
                            }
                            else
                            {
                                recursoGuia.TipoRecursoGuia = TipoRecursoGuiaOdonto.RespostaRecursoItemOdonto;
                                ct_respostaRecursoItemOdonto respostaGuiaItensTiss = (ct_respostaRecursoItemOdonto)recursoGuiaTiss.Item;
                                RespostaRecursoItemOdonto respostaGuiaItens = new RespostaRecursoItemOdonto();
                                respostaGuiaItens.NumeroGuiaPrestador = respostaGuiaItensTiss.numeroGuiaPrestador;
                                respostaGuiaItens.NumeroGuiaOperadora = respostaGuiaItensTiss.numeroGuiaOperadora;
                                respostaGuiaItens.Senha = respostaGuiaItensTiss.senha;
                                respostaGuiaItens.NomeBeneficiario = respostaGuiaItensTiss.nomeBeneficiario;
                                // The list is created before the loop, so an answer with zero
                                // procedures still yields an empty, non-null RecursoProcedimento.
                                respostaGuiaItens.RecursoProcedimento = new List<RecursoProcedimento>();

                                // Each procedure is converted on its own and appended in input
                                // order. A null procRecurso in any one of them throws and fails
                                // the whole receipt.
                                foreach (ct_respostaRecursoItemOdontoRecursoProcedimento recursoProcedimentoTiss in respostaGuiaItensTiss.recursoProcedimento)
                                {
                                    RecursoProcedimento recursoProcedimento = new RecursoProcedimento();
                                    recursoProcedimento.DataRealizacao = recursoProcedimentoTiss.dataRealizacao;

                                    // denteRegiao is optional. When it is absent, TipoDenteRegiao
                                    // and DenteRegiao keep their initial values, and the dental
                                    // writer only emits a denteRegiao when DenteRegiao is not
                                    // null.
                                    if (recursoProcedimentoTiss.denteRegiao != null)
                                    {
                                        var denteRegiao = recursoProcedimentoTiss.denteRegiao.Item;
                                        // The choice holds either a dm_dente or a dm_regiao. The
                                        // runtime type is recorded in TipoDenteRegiao so the
                                        // writer knows which enum to parse the value back into.
                                        recursoProcedimento.TipoDenteRegiao = denteRegiao.GetType() == typeof(dm_dente) ? TipoDenteRegiao.dm_dente : TipoDenteRegiao.dm_regiao;
                                        recursoProcedimento.DenteRegiao = Util.ReplaceItem(denteRegiao);
                                    }

                                    recursoProcedimento.DenteFace = recursoProcedimentoTiss.denteFace;
                                    // quantidade is a string in the schema and a byte in the
                                    // model. It is parsed with Util.Parse<byte> here and written
                                    // back with ToString.
                                    recursoProcedimento.Quantidade = Util.Parse<byte>(recursoProcedimento, "Quantidade", recursoProcedimentoTiss.quantidade);
                                    recursoProcedimento.CodigoTabela = Util.ReplaceItem(recursoProcedimentoTiss.procRecurso.codigoTabela);
                                    recursoProcedimento.CodigoProcedimento = recursoProcedimentoTiss.procRecurso.codigoProcedimento;
                                    recursoProcedimento.DescricaoProcedimento = recursoProcedimentoTiss.procRecurso.descricaoProcedimento;
                                    recursoProcedimento.CodGlosaProc = Util.ReplaceItem(recursoProcedimentoTiss.codGlosaProc);
                                    recursoProcedimento.ValorRecursado = recursoProcedimentoTiss.valorRecursado;
                                    recursoProcedimento.JustificativaPrestador = recursoProcedimentoTiss.justificativaPrestador;
                                    recursoProcedimento.ValorAcatado = recursoProcedimentoTiss.valorAcatado;
                                    recursoProcedimento.JustificativaOperadora = recursoProcedimentoTiss.justificativaOperadora;
                                    respostaGuiaItens.RecursoProcedimento.Add(recursoProcedimento);
                                }
                                recursoGuia.RespostaRecursoItemOdonto = respostaGuiaItens;
                            }
                            reciboGlosa.RecursoGuia.Add(recursoGuia);
                        }
                    }

                    // Dates and totals are copied for both appeal shapes, after the branch.
                    reciboGlosa.DataRecurso = reciboGlosaTiss.dataRecurso;
                    reciboGlosa.ValorTotalRecursado = reciboGlosaTiss.valorTotalRecursado;
                    reciboGlosa.ValorTotalAcatado = reciboGlosaTiss.valorTotalAcatado;
                }
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa odonto");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads a status-only receipt. A mismatched item type gives true with an empty
        /// ReciboGlosaStatus, as in the other readers.
        /// </summary>
        protected bool Converter(situacaoProtocoloRecursoWS situacaoProtocolo, out ReciboGlosaStatus reciboGlosa, out ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosa = new ReciboGlosaStatus();

            try
            {
                if (situacaoProtocolo.situacaoProtocoloRecurso.Item.GetType() == typeof(ct_respostaGlosaReciboGlosaStatus))
                {
                    ct_respostaGlosaReciboGlosaStatus reciboGlosaStatusTiss = (ct_respostaGlosaReciboGlosaStatus)situacaoProtocolo.situacaoProtocoloRecurso.Item;
                    reciboGlosa.NrProtocoloRecursoGlosa = reciboGlosaStatusTiss.nrProtocoloRecursoGlosa;
                    reciboGlosa.DataEnvioRecurso = reciboGlosaStatusTiss.dataEnvioRecurso;
                    reciboGlosa.DataRecebimentoRecurso = reciboGlosaStatusTiss.dataRecebimentoRecurso;
                    // NumeroLote is copied as is here, unlike the two receipt readers, where it is
                    // parsed to long.
                    reciboGlosa.NumeroLote = reciboGlosaStatusTiss.numeroLote;
                    reciboGlosa.RegistroANS = reciboGlosaStatusTiss.registroANS;
                    // Inverse of the provider switch in the request builder. An ItemElementName
                    // outside these three leaves TipoDadosPrestador at its default.
                    switch (reciboGlosaStatusTiss.dadosPrestador.ItemElementName)
                    {
                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            reciboGlosa.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                            break;
                        case ItemChoiceType1.cpfContratado:
                            reciboGlosa.TipoDadosPrestador = DadosExecutante.Cpf;
                            break;
                        case ItemChoiceType1.cnpjContratado:
                            reciboGlosa.TipoDadosPrestador = DadosExecutante.Cnpj;
                            break;
                    }
                    // DadosPrestador receives the raw Item whatever element name it carried.
                    reciboGlosa.DadosPrestador = reciboGlosaStatusTiss.dadosPrestador.Item;
                    reciboGlosa.NomeContratado = reciboGlosaStatusTiss.dadosPrestador.nomeContratado;
                    reciboGlosa.NrProtocoloSituacaoRecursoGlosa = reciboGlosaStatusTiss.nrProtocoloSituacaoRecursoGlosa;
                    reciboGlosa.DataSituacao = reciboGlosaStatusTiss.dataSituacao;
                    reciboGlosa.SituacaoProtocolo = Util.ReplaceItem(reciboGlosaStatusTiss.situacaoProtocolo);
                }
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa status");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Entry point for a response arriving from the web service. An error-only answer is
        /// handled inline and returns early. Any other item is converted by the protected overload
        /// found through reflection. The result is stored in the one matching property, and Retorno
        /// is set so callers know which property to read.
        /// </summary>
        public bool Converter(situacaoProtocoloRecursoWS situacaoProtocoloTiss, out SituacaoProtocoloRecurso situacaoProtocolo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            situacaoProtocolo = new SituacaoProtocoloRecurso();

            try
            {
                // Item is the schema's choice element. A null Item throws here, and the method
                // reports false.
                Type tipoSolicitacao = situacaoProtocoloTiss.situacaoProtocoloRecurso.Item.GetType();
                //Se o tipo tiver unicamente uma mensagem de erro
                if (tipoSolicitacao == typeof(ct_motivoGlosa))
                {
                    ct_motivoGlosa motivoGlosaTiss = (ct_motivoGlosa)situacaoProtocoloTiss.situacaoProtocoloRecurso.Item;
                    // Only MensagemErro is filled in this case; the three receipt properties stay
                    // unset.
                    situacaoProtocolo.MensagemErro = new MotivoGlosa() { CodigoGlosa = Util.ReplaceItem(motivoGlosaTiss.codigoGlosa), DescricaoGlosa = motivoGlosaTiss.descricaoGlosa };
                    situacaoProtocolo.Retorno = TipoSituacaoProtocoloRecurso.MensagemErro;
                    return true;
                }

                //Se o tipo tiver retorno de informação, escolhe o conversor apropriado com base no tipo da solicitação de glosa.
                object resposta = null;
                // Finds the overload whose second parameter, an out parameter and so a by-ref
                // type, has an element type equal to the mapped application type. For example, a
                // ct_glosaReciboOdonto item maps to ReciboGlosaOdonto, which matches only
                // Converter(situacaoProtocoloRecursoWS, out ReciboGlosaOdonto, out ErroTiss). The
                // writer overloads have schema types in that position and never match. Single
                // throws when zero or several overloads match.
                var metodo = metodosClasse.Single(m =>
                                                    m.Name == "Converter" &&
                                                    m.GetParameters()[1].ParameterType.GetElementType() == tiposResposta[tipoSolicitacao]);

                // Out arguments travel through the array. Invoke writes the callee's out values
                // back into parametros, so slots 1 and 2 are read after the call rather than the
                // local variables.
                object[] parametros = new object[] { situacaoProtocoloTiss, resposta, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    // On failure the callee's ErroTiss is taken from its array slot and passed on
                    // unchanged.
                    erroTiss = (parametros[2] as ErroTiss);
                    return false;
                }
                // The converted receipt is taken from the out slot only after a successful call.
                resposta = parametros[1];

                // By this point tipoSolicitacao is one of the three keys of tiposResposta, because
                // any other type already failed in the lookup. The final else therefore covers
                // only ct_respostaGlosaReciboGlosaStatus.
                if (tipoSolicitacao == typeof(ct_glosaRecibo))
                {
                    situacaoProtocolo.ReciboGlosa = resposta as ReciboGlosa;
                    situacaoProtocolo.Retorno = TipoSituacaoProtocoloRecurso.ReciboGlosa;
                }
                else if (tipoSolicitacao == typeof(ct_glosaReciboOdonto))
                {
                    situacaoProtocolo.ReciboGlosaOdonto = resposta as ReciboGlosaOdonto;
                    situacaoProtocolo.Retorno = TipoSituacaoProtocoloRecurso.ReciboGlosaOdonto;
                }
                else
                {
                    situacaoProtocolo.ReciboGlosaStatus = resposta as ReciboGlosaStatus;
                    situacaoProtocolo.Retorno = TipoSituacaoProtocoloRecurso.ReciboGlosaStatus;
                }
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads an incoming status request into the application model. Unlike the outgoing
        /// builder, no header is converted; only the provider data and the protocol number are
        /// copied.
        /// </summary>
        public bool Converter(solicitacaoStatusRecursoGlosaWS solicitacaoStatusTiss, out SolicitacaoStatusRecursoGlosa solicitacaoStatus, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoStatus = new SolicitacaoStatusRecursoGlosa();

            try
            {
                // Same three-way mapping as the request builder, inverted. Unlisted element names
                // leave TipoDadosPrestador at its default.
                switch (solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        solicitacaoStatus.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        solicitacaoStatus.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        solicitacaoStatus.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }
                solicitacaoStatus.DadoPrestador = solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.Item;
                solicitacaoStatus.NomeContratado = solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.nomeContratado;
                solicitacaoStatus.NumeroProtocolo = solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.numeroProtocolo;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter recurso glosa");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a medical receipt into the schema type, as the inverse of the medical reader.
        /// Text fields holding enum values are parsed with Util.ParseEnum, which is given the
        /// target object and a field name. Any exception, including a failed parse or a null
        /// RecursoGuia list in guide mode, returns false.
        /// </summary>
        protected bool Converter(ReciboGlosa reciboGlosa, out ct_glosaRecibo reciboGlosaTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosaTiss = new ct_glosaRecibo();

            try
            {
                reciboGlosaTiss.registroANS = reciboGlosa.RegistroANS;
                reciboGlosaTiss.numeroGuiaRecGlosaPrestador = reciboGlosa.NumeroGuiaRecGlosaPrestador;
                reciboGlosaTiss.numeroGuiaRecGlosaOperadora = reciboGlosa.NumeroGuiaRecGlosaOperadora;
                reciboGlosaTiss.nomeOperadora = reciboGlosa.NomeOperadora;
                // objetoRecurso is parsed back from the text that ReplaceItem produced when
                // reading.
                reciboGlosaTiss.objetoRecurso = Util.ParseEnum<dm_objetoRecurso>(reciboGlosaTiss, "objetoRecurso", reciboGlosa.ObjetoRecurso);

                reciboGlosaTiss.dadosContratado = new ct_glosaReciboDadosContratado();
                reciboGlosaTiss.dadosContratado.codigoPrestador = reciboGlosa.CodigoPrestador;
                reciboGlosaTiss.dadosContratado.nomePrestador = reciboGlosa.NomePrestador;
                // Numbers become strings again; for example, NumeroLote 4567 is written as "4567".
                reciboGlosaTiss.numeroLote = reciboGlosa.NumeroLote.ToString();
                reciboGlosaTiss.numeroProtocolo = reciboGlosa.NumeroProtocolo.ToString();

                // Items starts empty and is filled by exactly one branch: a single protocol item,
                // or one guide item per RecursoGuia entry, which means none if that list is empty.
                reciboGlosaTiss.opcaoRecurso = new ct_glosaReciboOpcaoRecurso();
                reciboGlosaTiss.opcaoRecurso.Items = new List<object>();

                // Any TipoOpcaoRecurso other than RecursoProtocolo is treated as a guide-level
                // appeal.
                if (reciboGlosa.TipoOpcaoRecurso == TipoOpcaoRecurso.RecursoProtocolo)
                {
                    ct_glosaReciboOpcaoRecursoRecursoProtocolo recursoProtocolo = new ct_glosaReciboOpcaoRecursoRecursoProtocolo();
                    recursoProtocolo.codigoGlosaProtocolo = Util.ParseEnum<dm_tipoGlosa>(recursoProtocolo, "codigoGlosaProtocolo", reciboGlosa.CodigoGlosaProtocolo);
                    recursoProtocolo.justificativaProtocolo = reciboGlosa.JustificativaProtocolo;
                    recursoProtocolo.recursoAcatado = Util.ParseEnum<dm_simNao>(recursoProtocolo, "recursoAcatado", reciboGlosa.RecursoAcatado);
                    reciboGlosaTiss.opcaoRecurso.Items.Add(recursoProtocolo);
                }
                else
                {
                    foreach (RecursoGuia recursoGuia in reciboGlosa.RecursoGuia)
                    {
                        ct_glosaReciboOpcaoRecursoRecursoGuia recursoGuiaTiss = new ct_glosaReciboOpcaoRecursoRecursoGuia();
                        // Mirrors the reader. RespostaGuia is read only for
                        // TipoRecursoGuia.RespostaGuia; otherwise RespostaGuiaItens must be set,
                        // or the property accesses below throw and the method returns false.
                        if (recursoGuia.TipoRecursoGuia == TipoRecursoGuia.RespostaGuia)
                        {
                            RespostaGuia resposta = recursoGuia.RespostaGuia;
                            ct_respostaGlosaGuiaMedica respostaGuiaMedica = new ct_respostaGlosaGuiaMedica();
                            respostaGuiaMedica.numeroGuiaPrestador = resposta.NumeroGuiaPrestador;
                            respostaGuiaMedica.numeroGuiaOperadora = resposta.NumeroGuiaOperadora;
                            respostaGuiaMedica.senha = resposta.Senha;
                            respostaGuiaMedica.codGlosa = Util.ParseEnum<dm_tipoGlosa>(respostaGuiaMedica, "codGlosa", resposta.CodGlosa);
                            respostaGuiaMedica.justificativaPrestador = resposta.JustificativaPrestador;
                            respostaGuiaMedica.recursoGuiaAcatado = Util.ParseEnum<dm_simNao>(respostaGuiaMedica, "recursoGuiaAcatado", resposta.RecursoGuiaAcatado);
                            recursoGuiaTiss.Item = respostaGuiaMedica;
                        }
                        else
                        {
                            RespostaGuiaItens resposta = recursoGuia.RespostaGuiaItens;
                            ct_respostaGlosaItemMedico respostaGuiaItensTiss = new ct_respostaGlosaItemMedico();
                            respostaGuiaItensTiss.numeroGuiaPrestador = resposta.NumeroGuiaPrestador;
                            respostaGuiaItensTiss.numeroGuiaOperadora = resposta.NumeroGuiaOperadora;
                            respostaGuiaItensTiss.senha = resposta.Senha;
                            respostaGuiaItensTiss.dataRealizacao = resposta.DataRealizacao;
                            // The Specified flag is set together with the value, so the serializer
                            // emits dataFim only when the model has one.
                            if (resposta.DataFim.HasValue)
                            {
                                respostaGuiaItensTiss.dataFimSpecified = true;
                                respostaGuiaItensTiss.dataFim = resposta.DataFim.Value;
                            }
                            respostaGuiaItensTiss.procRecurso = new ct_procedimentoDados();
                            // Nested members are named with a dotted path in the ParseEnum field
                            // argument.
                            respostaGuiaItensTiss.procRecurso.codigoTabela = Util.ParseEnum<dm_tabela>(respostaGuiaItensTiss, "procRecurso.codigoTabela", resposta.CodigoTabela);
                            respostaGuiaItensTiss.procRecurso.codigoProcedimento = resposta.CodigoProcedimento;
                            respostaGuiaItensTiss.procRecurso.descricaoProcedimento = resposta.DescricaoProcedimento;
                            respostaGuiaItensTiss.codGlosa = Util.ParseEnum<dm_tipoGlosa>(respostaGuiaItensTiss, "codGlosa", resposta.CodGlosa);
                            respostaGuiaItensTiss.valorRecursado = resposta.ValorRecursado;
                            respostaGuiaItensTiss.justificativaPrestador = resposta.JustificativaPrestador;
                            respostaGuiaItensTiss.valorAcatadado = resposta.ValorAcatado;
                            respostaGuiaItensTiss.justificativaOperadora = resposta.JustificativaOperadora;
                            recursoGuiaTiss.Item = respostaGuiaItensTiss;
                        }
                        reciboGlosaTiss.opcaoRecurso.Items.Add(recursoGuiaTiss);
                    }
                }
                // Dates and totals are written for both shapes, after the appeal items.
                reciboGlosaTiss.dataRecurso = reciboGlosa.DataRecurso;
                reciboGlosaTiss.valorTotalRecursado = reciboGlosa.ValorTotalRecursado;
                reciboGlosaTiss.valorTotalAcatado = reciboGlosa.ValorTotalAcatado;

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter ReciboGlosa");
                return false;
            }
        }

        /// <summary>
        /// Dental writer, the inverse of the dental reader, with the same rule of returning false
        /// on any exception.
        /// </summary>
        protected bool Converter(ReciboGlosaOdonto reciboGlosaOdonto, out ct_glosaReciboOdonto reciboGlosaOdontoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosaOdontoTiss = new ct_glosaReciboOdonto();

            try
            {
                reciboGlosaOdontoTiss.registroANS = reciboGlosaOdonto.RegistroANS;
                reciboGlosaOdontoTiss.numeroGuiaRecGlosaPrestador = reciboGlosaOdonto.NumeroGuiaRecGlosaPrestador;
                reciboGlosaOdontoTiss.nomeOperadora = reciboGlosaOdonto.NomeOperadora;
                reciboGlosaOdontoTiss.numeroGuiaRecGlosaOperadora = reciboGlosaOdonto.NumeroGuiaRecGlosaOperadora;
                reciboGlosaOdontoTiss.objetoRecurso = Util.ParseEnum<dm_objetoRecurso>(reciboGlosaOdontoTiss, "objetoRecurso", reciboGlosaOdonto.ObjetoRecurso);

                reciboGlosaOdontoTiss.dadosContratado = new ct_glosaReciboOdontoDadosContratado();
                reciboGlosaOdontoTiss.dadosContratado.codigoPrestador = reciboGlosaOdonto.CodigoPrestador;
                reciboGlosaOdontoTiss.dadosContratado.nomePrestador = reciboGlosaOdonto.NomePrestador;
                reciboGlosaOdontoTiss.numeroLote = reciboGlosaOdonto.NumeroLote.ToString();
                reciboGlosaOdontoTiss.numeroProtocolo = reciboGlosaOdonto.NumeroProtocolo.ToString();
                reciboGlosaOdontoTiss.opcaoRecurso = new ct_glosaReciboOdontoOpcaoRecurso();
                reciboGlosaOdontoTiss.opcaoRecurso.Items = new List<object>();

                // Any TipoOpcaoRecurso other than RecursoProtocolo writes guide-level items from
                // RecursoGuia.
                if (reciboGlosaOdonto.TipoOpcaoRecurso == TipoRecurso.RecursoProtocolo)
                {
                    ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo recursoProtocolo = new ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo();
                    recursoProtocolo.codigoGlosaProtocolo = Util.ParseEnum<dm_tipoGlosa>(recursoProtocolo, "codigoGlosaProtocolo", reciboGlosaOdonto.CodigoGlosaProtocolo);
                    recursoProtocolo.justificativaProtocolo = reciboGlosaOdonto.JustificativaProtocolo;
                    recursoProtocolo.recursoAcatado = Util.ParseEnum<dm_simNao>(recursoProtocolo, "recursoAcatado", reciboGlosaOdonto.RecursoAcatado);
                    reciboGlosaOdontoTiss.opcaoRecurso.Items.Add(recursoProtocolo);
                }
                else
                {
                    // Each model entry becomes one ct_glosaReciboOdontoOpcaoRecursoRecursoGuia
                    // wrapper whose Item holds either the whole-guide answer or the per-procedure
                    // answer.
                    foreach (SituacaoRecursoGuia recursoGuia in reciboGlosaOdonto.RecursoGuia)
                    {
                        // Any TipoRecursoGuia other than RespostaRecursoGuiaOdonto reads
                        // RespostaRecursoItemOdonto, which then has to be set.
                        if (recursoGuia.TipoRecursoGuia == TipoRecursoGuiaOdonto.RespostaRecursoGuiaOdonto)
                        {
                            RespostaRecursoGuiaOdonto respostaGuiaMedica = recursoGuia.RespostaRecursoGuiaOdonto;
                            ct_respostaRecursoGuiaOdonto respostaGuiaMedicaTiss = new ct_respostaRecursoGuiaOdonto();
                            respostaGuiaMedicaTiss.numeroGuiaPrestador = respostaGuiaMedica.NumeroGuiaPrestador;
                            respostaGuiaMedicaTiss.numeroGuiaOperadora = respostaGuiaMedica.NumeroGuiaOperadora;
                            respostaGuiaMedicaTiss.senha = respostaGuiaMedica.Senha;
                            respostaGuiaMedicaTiss.nomeBeneficiario = respostaGuiaMedica.NomeBeneficiario;
                            respostaGuiaMedicaTiss.codGlosaGuia = Util.ParseEnum<dm_tipoGlosa>(respostaGuiaMedicaTiss, "codGlosaGuia", respostaGuiaMedica.CodGlosaGuia);
                            respostaGuiaMedicaTiss.justificativaGuia = respostaGuiaMedica.JustificativaGuia;
                            respostaGuiaMedicaTiss.recursoAcatadoGuia = Util.ParseEnum<dm_simNao>(respostaGuiaMedicaTiss, "recursoAcatadoGuia", respostaGuiaMedica.RecursoAcatadoGuia);
                            reciboGlosaOdontoTiss.opcaoRecurso.Items.Add(new ct_glosaReciboOdontoOpcaoRecursoRecursoGuia() { Item = respostaGuiaMedicaTiss });
                        }
                        else
                        {
                            RespostaRecursoItemOdonto resposta = recursoGuia.RespostaRecursoItemOdonto;
                            ct_respostaRecursoItemOdonto respostaGuiaMedicaTiss = new ct_respostaRecursoItemOdonto();
                            respostaGuiaMedicaTiss.numeroGuiaPrestador = resposta.NumeroGuiaPrestador;
                            respostaGuiaMedicaTiss.numeroGuiaOperadora = resposta.NumeroGuiaOperadora;
                            respostaGuiaMedicaTiss.senha = resposta.Senha;
                            respostaGuiaMedicaTiss.nomeBeneficiario = resposta.NomeBeneficiario;
                            // The procedure list is created even when the model list is empty, so
                            // an answer with no procedures is written with an empty list.
                            respostaGuiaMedicaTiss.recursoProcedimento = new List<ct_respostaRecursoItemOdontoRecursoProcedimento>();
                            foreach (RecursoProcedimento recursoProcedimento in resposta.RecursoProcedimento)
                            {
                                ct_respostaRecursoItemOdontoRecursoProcedimento recurso = new ct_respostaRecursoItemOdontoRecursoProcedimento();
                                recurso.dataRealizacao = recursoProcedimento.DataRealizacao;
                                // Only a non-null DenteRegiao produces the optional element.
                                // TipoDenteRegiao then decides whether the text is parsed as
                                // dm_dente or dm_regiao, matching what the reader recorded.
                                if (recursoProcedimento.DenteRegiao != null)
                                {
                                    recurso.denteRegiao = new ct_respostaRecursoItemOdontoRecursoProcedimentoDenteRegiao();
                                    if (recursoProcedimento.TipoDenteRegiao == TipoDenteRegiao.dm_dente)
                                    {
                                        recurso.denteRegiao.Item = Util.ParseEnum<dm_dente>(recurso, "denteRegiao.Item", recursoProcedimento.DenteRegiao);
                                    }
                                    else
                                    {
                                        recurso.denteRegiao.Item = Util.ParseEnum<dm_regiao>(recurso, "denteRegiao.Item", recursoProcedimento.DenteRegiao);
                                    }
                                }
                                recurso.denteFace = recursoProcedimento.DenteFace;
                                // Quantidade goes back to string; a byte of 3 becomes "3".
                                recurso.quantidade = recursoProcedimento.Quantidade.ToString();
                                recurso.procRecurso = new ct_procedimentoDados();
                                recurso.procRecurso.codigoTabela = Util.ParseEnum<dm_tabela>(recurso, "procRecurso.codigoTabela", recursoProcedimento.CodigoTabela);
                                recurso.procRecurso.codigoProcedimento = recursoProcedimento.CodigoProcedimento;
                                recurso.procRecurso.descricaoProcedimento = recursoProcedimento.DescricaoProcedimento;
                                recurso.codGlosaProc = Util.ParseEnum<dm_tipoGlosa>(recurso, "codGlosaProc", recursoProcedimento.CodGlosaProc);
                                recurso.valorRecursado = recursoProcedimento.ValorRecursado;
                                recurso.justificativaPrestador = recursoProcedimento.JustificativaPrestador;
                                recurso.valorAcatado = recursoProcedimento.ValorAcatado;
                                recurso.justificativaOperadora = recursoProcedimento.JustificativaOperadora;
                                respostaGuiaMedicaTiss.recursoProcedimento.Add(recurso);
                            }
                            reciboGlosaOdontoTiss.opcaoRecurso.Items.Add(new ct_glosaReciboOdontoOpcaoRecursoRecursoGuia() { Item = respostaGuiaMedicaTiss });
                        }
                    }
                }
                reciboGlosaOdontoTiss.dataRecurso = reciboGlosaOdonto.DataRecurso;
                reciboGlosaOdontoTiss.valorTotalRecursado = reciboGlosaOdonto.ValorTotalRecursado;
                reciboGlosaOdontoTiss.valorTotalAcatado = reciboGlosaOdonto.ValorTotalAcatado;

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter ReciboGlosaOdonto");
                return false;
            }
        }

        /// <summary>
        /// Status receipt writer, the inverse of the status reader.
        /// </summary>
        protected bool Converter(ReciboGlosaStatus reciboGlosaStatus, out ct_respostaGlosaReciboGlosaStatus reciboGlosaStatusTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosaStatusTiss = new ct_respostaGlosaReciboGlosaStatus();

            try
            {
                reciboGlosaStatusTiss.nrProtocoloRecursoGlosa = reciboGlosaStatus.NrProtocoloRecursoGlosa;
                reciboGlosaStatusTiss.dataEnvioRecurso = reciboGlosaStatus.DataEnvioRecurso;
                reciboGlosaStatusTiss.dataRecebimentoRecurso = reciboGlosaStatus.DataRecebimentoRecurso;
                reciboGlosaStatusTiss.numeroLote = reciboGlosaStatus.NumeroLote;
                reciboGlosaStatusTiss.registroANS = reciboGlosaStatus.RegistroANS;
                reciboGlosaStatusTiss.dadosPrestador = new ct_contratadoDados();
                // An unlisted TipoDadosPrestador leaves ItemElementName at its default while Item
                // still receives DadosPrestador.
                switch (reciboGlosaStatus.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        reciboGlosaStatusTiss.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        reciboGlosaStatusTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        reciboGlosaStatusTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                reciboGlosaStatusTiss.dadosPrestador.Item = reciboGlosaStatus.DadosPrestador;
                reciboGlosaStatusTiss.dadosPrestador.nomeContratado = reciboGlosaStatus.NomeContratado;
                reciboGlosaStatusTiss.nrProtocoloSituacaoRecursoGlosa = reciboGlosaStatus.NrProtocoloSituacaoRecursoGlosa;
                reciboGlosaStatusTiss.dataSituacao = reciboGlosaStatus.DataSituacao;
                // situacaoProtocolo is the one enum in this receipt and is parsed with
                // ParseEnum<dm_statusProtocolo>.
                reciboGlosaStatusTiss.situacaoProtocolo = Util.ParseEnum<dm_statusProtocolo>(reciboGlosaStatusTiss, "situacaoProtocolo", reciboGlosaStatus.SituacaoProtocolo);

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter ReciboGlosaStatus");
                return false;
            }
        }

        /// <summary>
        /// Builds the outgoing response. The steps run in this order: convert the header, convert
        /// the populated receipt through reflection, wrap it in ct_respostaGlosa, then serialize
        /// and hash. The hash has to come last because it is computed over the serialized message,
        /// so every other field must already be filled.
        /// </summary>
        public bool Converter(SituacaoProtocoloRecurso situacaoProtocolo, Comuns.CabecalhoTransacao cabecalhoResposta, out TISS.TISS_3_02_00.situacaoProtocoloRecursoWS situacaoProtocoloTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            situacaoProtocoloTiss = new situacaoProtocoloRecursoWS();
            try
            {
                cabecalhoTransacao cabecalho;
                // If the header fails, the method returns false with that ErroTiss, and no body is
                // built.
                if (!ConverterCabecalho(cabecalhoResposta, dm_tipoTransacao.RESPOSTA_RECURSO_GLOSA, out cabecalho, out erroTiss)) return false;
                situacaoProtocoloTiss.cabecalho = cabecalho;

                //Pega a propriedade que estain dentro de situacaoProtocoloRecurso que „ != null / n„o foi convertida em enum
                object objetoRecurso = situacaoProtocolo.GetType().GetProperties()
                                                                  .Where(p => p.GetValue(situacaoProtocolo, null) != null && !p.PropertyType.IsEnum)
                                                                    .Select(p => p.GetValue(situacaoProtocolo, null))
                                                                        .Single();
                // The property query above uses Single, so it needs exactly one public property
                // that is non-null and not enum-typed. With none or several, it throws, and the
                // catch returns false.
                object resposta = null;
                // Matches on the exact runtime type of the selected object. A ReciboGlosa finds
                // Converter(ReciboGlosa, out ct_glosaRecibo, out ErroTiss), and a
                // ReciboGlosaStatus finds the status writer. Single fails when no overload takes
                // that type as its first parameter.
                var metodo = metodosClasse.Single(m =>
                                            m.Name == "Converter" &&
                                            m.GetParameters()[0].ParameterType == objetoRecurso.GetType());

                // As in the reading direction, Invoke copies the out values back into this array,
                // so the converted schema object is read from slot 1.
                object[] parametros = new object[] { objetoRecurso, resposta, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = (parametros[2] as ErroTiss);
                    return false;
                }
                resposta = parametros[1];

                // The converted schema object becomes the choice Item of a fresh ct_respostaGlosa.
                situacaoProtocoloTiss.situacaoProtocoloRecurso = new ct_respostaGlosa();
                situacaoProtocoloTiss.situacaoProtocoloRecurso.Item = resposta;

                // Serializes the finished message before any hash is set. The text produced is the
                // input to Util.GerarHash; if serialization fails, its ErroTiss is returned.
                string tissSemHash = null;
                if (!Util.SerializarTISS(situacaoProtocoloTiss, out tissSemHash, out erroTiss, null))
                    return false;
                // hash is assigned only after serialization, so a field changed after this line
                // would not be covered by it.
                situacaoProtocoloTiss.hash = Util.GerarHash(tissSemHash);
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter SituacaoProtocoloRecurso");
                return false;
            }
            return true;
        }
    }
}
