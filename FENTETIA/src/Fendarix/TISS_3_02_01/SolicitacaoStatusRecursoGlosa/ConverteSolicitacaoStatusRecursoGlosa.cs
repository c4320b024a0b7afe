/*
 * Converts a glosa-appeal status exchange of the TISS 3.02.01 standard in both directions: the
 * request (SolicitacaoStatusRecursoGlosa and solicitacaoStatusRecursoGlosaWS) and the response
 * (SituacaoProtocoloRecurso and situacaoProtocoloRecursoWS). The public response overloads do not
 * map fields themselves. They work out which kind of receipt is carried, then use reflection to
 * pick and invoke the protected overload whose parameter types match, and read its out values back
 * from the argument array. The wire-to-domain path is driven by the runtime type of
 * situacaoProtocoloRecurso.Item and the tiposResposta table. The domain-to-wire path is driven by
 * whichever property of SituacaoProtocoloRecurso is filled, and ends by serializing the message
 * and storing a hash of it. Inside their bodies the overloads catch exceptions and report failure
 * as a false return plus an ErroTiss.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa
{
    /// <summary>
    /// Derives from Comuns.ConverteBase, which supplies the ConverterCabecalho and metodosClasse
    /// members used below. The response dispatchers find the protected overloads by their parameter
    /// types. A new receipt kind therefore needs a matching pair of overloads, and for reading it
    /// also needs a tiposResposta entry.
    /// </summary>
    public class ConverteSolicitacaoStatusRecursoGlosa : Comuns.ConverteBase
    {
        /// <summary>
        /// Maps the runtime type of a received situacaoProtocoloRecurso.Item to the domain type
        /// that the matching protected reading overload writes to its out parameter. ct_motivoGlosa
        /// is absent because the dispatcher handles it before the lookup. Any other unmapped Item
        /// type makes the indexer throw KeyNotFoundException, which the dispatcher's catch turns
        /// into a false return.
        /// </summary>
        private Dictionary<Type, Type> tiposResposta;

        public ConverteSolicitacaoStatusRecursoGlosa()
        {
            // Dictionary.Add throws on a duplicate key, so each wire type can map to only one
            // domain type. Keep the keys unique when adding receipt kinds.
            this.tiposResposta = new Dictionary<Type, Type>();
            this.tiposResposta.Add(typeof(ct_glosaRecibo), typeof(Comuns.ReciboGlosa));
            this.tiposResposta.Add(typeof(ct_glosaReciboOdonto), typeof(Comuns.ReciboGlosaOdonto));
            this.tiposResposta.Add(typeof(ct_respostaGlosaReciboGlosaStatus), typeof(Comuns.ReciboGlosaStatus));
        }

        /// <summary>
        /// Builds the outgoing request. The header comes first, built through ConverterCabecalho
        /// with the SOLIC_STATUS_RECURSO_GLOSA transaction type. Then come the provider
        /// identification and the protocol number. If the header fails, the method returns false
        /// with the error ConverterCabecalho produced, and only an empty message is left in
        /// solicitacaoStatusTiss.
        /// </summary>
        public bool Converter(SolicitacaoStatusRecursoGlosa solicitacaoStatus, Comuns.CabecalhoTransacao cabecalhoTransacao, out solicitacaoStatusRecursoGlosaWS solicitacaoStatusTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            // The output is created before the try block because an out parameter must be assigned
            // on every path. The caller also gets a non-null object even when the result is false.
            solicitacaoStatusTiss = new solicitacaoStatusRecursoGlosaWS();

            try
            {
                cabecalhoTransacao cabecalho;
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.SOLIC_STATUS_RECURSO_GLOSA, out cabecalho, out erroTiss))
                    return false;

                solicitacaoStatusTiss.cabecalho = cabecalho;

                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso = new ct_protocoloSolicitacaoStatus();
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador = new ct_contratadoDados();

                // TipoDadosPrestador decides which XML choice element the single Item value is
                // written under. For example, Cpf selects cpfContratado, so DadoPrestador is
                // emitted as the CPF element. A value not listed here leaves ItemElementName
                // unchanged.
                switch (solicitacaoStatus.TipoDadosPrestador)
                {
                    case Comuns.DadosExecutante.CodigoPrestador:
                        solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;

                    case Comuns.DadosExecutante.Cpf:
                        solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;

                    case Comuns.DadosExecutante.Cnpj:
                        solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }

                // The same string goes into Item whatever kind of identifier it is. Only the
                // ItemElementName chosen above tells the receiver how to read it.
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.Item = solicitacaoStatus.DadoPrestador;
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.nomeContratado = solicitacaoStatus.NomeContratado;
                solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.numeroProtocolo = solicitacaoStatus.NumeroProtocolo;
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "RecursoGlosa - Falha ao converter solicitação");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a received request back into the domain object. It reverses the switch above and
        /// copies the same three fields. The header is not carried over. A null link anywhere in
        /// solicitacaoStatusProtocoloRecurso.dadosPrestador throws NullReferenceException, which
        /// becomes a false return.
        /// </summary>
        public bool Converter(solicitacaoStatusRecursoGlosaWS solicitacaoStatusTiss, out SolicitacaoStatusRecursoGlosa solicitacaoStatus, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoStatus = new SolicitacaoStatusRecursoGlosa();

            try
            {
                // Inverse of the mapping in the request-building overload: each choice element
                // name yields the matching DadosExecutante value.
                switch (solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        solicitacaoStatus.TipoDadosPrestador = Comuns.DadosExecutante.Cnpj;
                        break;

                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        solicitacaoStatus.TipoDadosPrestador = Comuns.DadosExecutante.CodigoPrestador;
                        break;

                    case ItemChoiceType1.cpfContratado:
                        solicitacaoStatus.TipoDadosPrestador = Comuns.DadosExecutante.Cpf;
                        break;
                }

                solicitacaoStatus.DadoPrestador = solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.Item;
                solicitacaoStatus.NomeContratado = solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.dadosPrestador.nomeContratado;
                solicitacaoStatus.NumeroProtocolo = solicitacaoStatusTiss.solicitacaoStatusProtocoloRecurso.numeroProtocolo;
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "Falha ao converter recurso glosa");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a medical glosa receipt. The response dispatcher reaches this method by reflection
        /// when Item is a ct_glosaRecibo. The check compares exact types, so a subclass is not
        /// accepted. Any other Item type yields true with an empty ReciboGlosa, and a null Item
        /// throws and yields false.
        /// </summary>
        protected bool Converter(situacaoProtocoloRecursoWS situacaoProtocolo, out Comuns.ReciboGlosa reciboGlosa, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosa = new Comuns.ReciboGlosa();

            try
            {
                if (situacaoProtocolo.situacaoProtocoloRecurso.Item.GetType() == typeof(ct_glosaRecibo))
                {
                    var reciboGlosaTiss = (ct_glosaRecibo)situacaoProtocolo.situacaoProtocoloRecurso.Item;

                    reciboGlosa.RegistroANS = reciboGlosaTiss.registroANS;
                    reciboGlosa.NumeroGuiaRecGlosaPrestador = reciboGlosaTiss.numeroGuiaRecGlosaPrestador;
                    reciboGlosa.NumeroGuiaRecGlosaOperadora = reciboGlosaTiss.numeroGuiaRecGlosaOperadora;
                    reciboGlosa.NomeOperadora = reciboGlosaTiss.nomeOperadora;

                    // Enum-valued fields go through Infra.Util.ReplaceItem. The writing overload
                    // parses the same fields back with ParseEnum, so the two sides must be changed
                    // together.
                    reciboGlosa.ObjetoRecurso = Infra.Util.ReplaceItem(reciboGlosaTiss.objetoRecurso);

                    reciboGlosa.CodigoPrestador = reciboGlosaTiss.dadosContratado.codigoPrestador;
                    reciboGlosa.NomePrestador = reciboGlosaTiss.dadosContratado.nomePrestador;

                    // Lot and protocol numbers are text on the wire and long in the domain object.
                    // Parse receives the target object and the property name. The writing side
                    // restores them with ToString, so "12345" becomes 12345 and then "12345"
                    // again.
                    reciboGlosa.NumeroLote = Infra.Util.Parse<long>(reciboGlosa, "NumeroLote", reciboGlosaTiss.numeroLote);
                    reciboGlosa.NumeroProtocolo = Infra.Util.Parse<long>(reciboGlosa, "NumeroProtocolo", reciboGlosaTiss.numeroProtocolo);

                    // The type of the first element decides the form of the whole list. A
                    // protocol-level appeal reads only Items[0]; otherwise every element is
                    // treated as a guide-level appeal. An empty Items list throws
                    // ArgumentOutOfRangeException and ends with false.
                    if (reciboGlosaTiss.opcaoRecurso.Items[0].GetType() == typeof(ct_glosaReciboOpcaoRecursoRecursoProtocolo))
                    {
                        reciboGlosa.TipoOpcaoRecurso = Comuns.TipoOpcaoRecurso.RecursoProtocolo;

                        var recursoProtocolo = (ct_glosaReciboOpcaoRecursoRecursoProtocolo)reciboGlosaTiss.opcaoRecurso.Items[0];

                        reciboGlosa.CodigoGlosaProtocolo = Infra.Util.ReplaceItem(recursoProtocolo.codigoGlosaProtocolo);
                        reciboGlosa.JustificativaProtocolo = recursoProtocolo.justificativaProtocolo;
                        reciboGlosa.RecursoAcatado = recursoProtocolo.recursoAcatado.ToString();
                    }
                    else
                    {
                        reciboGlosa.TipoOpcaoRecurso = Comuns.TipoOpcaoRecurso.RecursoGuia;
                        reciboGlosa.RecursoGuia = new List<Comuns.RecursoGuia>();

                        // Every element is cast to the guide wrapper. An element of any other type
                        // throws InvalidCastException, and the method returns false with a partly
                        // filled reciboGlosa.
                        foreach (var opcaoRecursoGuia in reciboGlosaTiss.opcaoRecurso.Items)
                        {
                            var recursoGuiaEnvio = new Comuns.RecursoGuia();

                            var opcaoRecursoGuiaTemp = (ct_glosaReciboOpcaoRecursoRecursoGuia)opcaoRecursoGuia;

                            // A whole-guide answer is recognised by exact type. Anything else is
                            // cast as a per-item answer, so an unexpected type throws here and
                            // leads to false.
                            if (opcaoRecursoGuiaTemp.Item.GetType() == typeof(ct_respostaGlosaGuiaMedica))
                            {
                                recursoGuiaEnvio.TipoRecursoGuia = Comuns.TipoRecursoGuia.RespostaGuia;

                                var respostaGuiaEnvio = new Comuns.RespostaGuia();
                                var respostaGuiaTmp = (ct_respostaGlosaGuiaMedica)opcaoRecursoGuiaTemp.Item;

                                respostaGuiaEnvio.NumeroGuiaPrestador = respostaGuiaTmp.numeroGuiaPrestador;
                                respostaGuiaEnvio.NumeroGuiaOperadora = respostaGuiaTmp.numeroGuiaOperadora;
                                respostaGuiaEnvio.Senha = respostaGuiaTmp.senha;
                                respostaGuiaEnvio.CodGlosa = Infra.Util.ReplaceItem(respostaGuiaTmp.codGlosa);
                                respostaGuiaEnvio.JustificativaPrestador = respostaGuiaTmp.justificativaPrestador;
                                respostaGuiaEnvio.RecursoGuiaAcatado = respostaGuiaTmp.recursoGuiaAcatado.ToString();

                                recursoGuiaEnvio.RespostaGuia = respostaGuiaEnvio;
                            }
                            else
                            {
                                recursoGuiaEnvio.TipoRecursoGuia = Comuns.TipoRecursoGuia.RespostaGuiaItens;

                                var respostaGuiaItemEnvio = new Comuns.RespostaGuiaItens();
                                var respostaGuiaItemTemp = (ct_respostaGlosaItemMedico)opcaoRecursoGuiaTemp.Item;

                                respostaGuiaItemEnvio.NumeroGuiaPrestador = respostaGuiaItemTemp.numeroGuiaPrestador;
                                respostaGuiaItemEnvio.NumeroGuiaOperadora = respostaGuiaItemTemp.numeroGuiaOperadora;
                                respostaGuiaItemEnvio.Senha = respostaGuiaItemTemp.senha;
                                respostaGuiaItemEnvio.DataRealizacao = respostaGuiaItemTemp.dataRealizacao;

                                // dataFimSpecified follows the XmlSerializer convention for
                                // optional value elements. Without this check an absent end date
                                // would arrive as a default DateTime instead of leaving the
                                // nullable DataFim empty.
                                if (respostaGuiaItemTemp.dataFimSpecified)
                                    respostaGuiaItemEnvio.DataFim = respostaGuiaItemTemp.dataFim;

                                respostaGuiaItemEnvio.CodigoTabela = Infra.Util.ReplaceItem(respostaGuiaItemTemp.procRecurso.codigoTabela);
                                respostaGuiaItemEnvio.CodigoProcedimento = respostaGuiaItemTemp.procRecurso.codigoProcedimento;
                                respostaGuiaItemEnvio.DescricaoProcedimento = respostaGuiaItemTemp.procRecurso.descricaoProcedimento;

                                respostaGuiaItemEnvio.CodGlosa = Infra.Util.ReplaceItem(respostaGuiaItemTemp.codGlosa);
                                respostaGuiaItemEnvio.ValorRecursado = respostaGuiaItemTemp.valorRecursado;
                                respostaGuiaItemEnvio.JustificativaPrestador = respostaGuiaItemTemp.justificativaPrestador;
                                // The wire property is named valorAcatadado on the generated type,
                                // and the writing overload uses the same member. Both sides must
                                // keep this name as it is.
                                respostaGuiaItemEnvio.ValorAcatado = respostaGuiaItemTemp.valorAcatadado;
                                respostaGuiaItemEnvio.JustificativaOperadora = respostaGuiaItemTemp.justificativaOperadora;

                                recursoGuiaEnvio.RespostaGuiaItens = respostaGuiaItemEnvio;
                            }

                            reciboGlosa.RecursoGuia.Add(recursoGuiaEnvio);
                        }
                    }

                    // The dates and totals are copied after the branch, so they are filled for
                    // both the protocol-level and the guide-level form.
                    reciboGlosa.DataRecurso = reciboGlosaTiss.dataRecurso;
                    reciboGlosa.ValorTotalRecursado = reciboGlosaTiss.valorTotalRecursado;
                    reciboGlosa.ValorTotalAcatado = reciboGlosaTiss.valorTotalAcatado;
                }
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Dental counterpart of the medical receipt reader, with the same exact-type gate and
        /// first-element rule. The differences are the TipoRecurso enum, a list of
        /// SituacaoRecursoGuia, a beneficiary name on each guide answer, and a per-item answer that
        /// holds a list of procedures instead of a single procedure.
        /// </summary>
        protected bool Converter(situacaoProtocoloRecursoWS situacaoProtocolo, out Comuns.ReciboGlosaOdonto reciboGlosa, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosa = new Comuns.ReciboGlosaOdonto();

            try
            {
                if (situacaoProtocolo.situacaoProtocoloRecurso.Item.GetType() == typeof(ct_glosaReciboOdonto))
                {
                    var reciboGlosaTiss = (ct_glosaReciboOdonto)situacaoProtocolo.situacaoProtocoloRecurso.Item;

                    reciboGlosa.RegistroANS = reciboGlosaTiss.registroANS;
                    reciboGlosa.NumeroGuiaRecGlosaPrestador = reciboGlosaTiss.numeroGuiaRecGlosaPrestador;
                    reciboGlosa.NomeOperadora = reciboGlosaTiss.nomeOperadora;
                    reciboGlosa.NumeroGuiaRecGlosaOperadora = reciboGlosaTiss.numeroGuiaRecGlosaOperadora;

                    reciboGlosa.ObjetoRecurso = Infra.Util.ReplaceItem(reciboGlosaTiss.objetoRecurso);

                    reciboGlosa.CodigoPrestador = reciboGlosaTiss.dadosContratado.codigoPrestador;
                    reciboGlosa.NomePrestador = reciboGlosaTiss.dadosContratado.nomePrestador;

                    reciboGlosa.NumeroLote = Infra.Util.Parse<long>(reciboGlosa, "NumeroLote", reciboGlosaTiss.numeroLote);
                    reciboGlosa.NumeroProtocolo = Infra.Util.Parse<long>(reciboGlosa, "NumeroProtocolo", reciboGlosaTiss.numeroProtocolo);

                    // As in the medical reader, only Items[0] decides between the single
                    // protocol-level appeal and a list of guide-level appeals.
                    if (reciboGlosaTiss.opcaoRecurso.Items[0].GetType() == typeof(ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo))
                    {
                        reciboGlosa.TipoOpcaoRecurso = Comuns.TipoRecurso.RecursoProtocolo;

                        var recursoProtocolo = (ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo)reciboGlosaTiss.opcaoRecurso.Items[0];

                        reciboGlosa.CodigoGlosaProtocolo = Infra.Util.ReplaceItem(recursoProtocolo.codigoGlosaProtocolo);
                        reciboGlosa.JustificativaProtocolo = recursoProtocolo.justificativaProtocolo;
                        reciboGlosa.RecursoAcatado = recursoProtocolo.recursoAcatado.ToString();
                    }
                    else
                    {
                        reciboGlosa.TipoOpcaoRecurso = Comuns.TipoRecurso.RecursoGuia;
                        reciboGlosa.RecursoGuia = new List<Comuns.SituacaoRecursoGuia>();

                        foreach (var opcaoRecursoGuia in reciboGlosaTiss.opcaoRecurso.Items)
                        {
                            var recursoGuiaEnvio = new Comuns.SituacaoRecursoGuia();

                            var opcaoRecursoGuiaTemp = (ct_glosaReciboOdontoOpcaoRecursoRecursoGuia)opcaoRecursoGuia;

                            // A whole-guide dental answer is matched by exact type. Every other
                            // Item is cast as an itemised answer, so an unknown type throws and
                            // the method returns false.
                            if (opcaoRecursoGuiaTemp.Item.GetType() == typeof(ct_respostaRecursoGuiaOdonto))
                            {
                                recursoGuiaEnvio.TipoRecursoGuia = Comuns.TipoRecursoGuiaOdonto.RespostaRecursoGuiaOdonto;

                                var respostaRecursoGuiaTmp = (ct_respostaRecursoGuiaOdonto)opcaoRecursoGuiaTemp.Item;
                                var respostaRecursoGuiaEnvio = new Comuns.RespostaRecursoGuiaOdonto();

                                respostaRecursoGuiaEnvio.NumeroGuiaPrestador = respostaRecursoGuiaTmp.numeroGuiaPrestador;
                                respostaRecursoGuiaEnvio.NumeroGuiaOperadora = respostaRecursoGuiaTmp.numeroGuiaOperadora;
                                respostaRecursoGuiaEnvio.Senha = respostaRecursoGuiaTmp.senha;
                                respostaRecursoGuiaEnvio.NomeBeneficiario = respostaRecursoGuiaTmp.nomeBeneficiario;
                                respostaRecursoGuiaEnvio.CodGlosaGuia = Infra.Util.ReplaceItem(respostaRecursoGuiaTmp.codGlosaGuia);
                                respostaRecursoGuiaEnvio.JustificativaGuia = respostaRecursoGuiaTmp.justificativaGuia;
                                respostaRecursoGuiaEnvio.RecursoAcatadoGuia = respostaRecursoGuiaTmp.recursoAcatadoGuia.ToString();

                                recursoGuiaEnvio.RespostaRecursoGuiaOdonto = respostaRecursoGuiaEnvio;
                            }
                            else
                            {
                                recursoGuiaEnvio.TipoRecursoGuia = Comuns.TipoRecursoGuiaOdonto.RespostaRecursoItemOdonto;

                                var respostaRecursoItemTmp = (ct_respostaRecursoItemOdonto)opcaoRecursoGuiaTemp.Item;
                                var respostaRecursoItemEnvio = new Comuns.RespostaRecursoItemOdonto();

                                respostaRecursoItemEnvio.NumeroGuiaPrestador = respostaRecursoItemTmp.numeroGuiaPrestador;
                                respostaRecursoItemEnvio.NumeroGuiaOperadora = respostaRecursoItemTmp.numeroGuiaOperadora;
                                respostaRecursoItemEnvio.Senha = respostaRecursoItemTmp.senha;
                                respostaRecursoItemEnvio.NomeBeneficiario = respostaRecursoItemTmp.nomeBeneficiario;

                                respostaRecursoItemEnvio.RecursoProcedimento = new List<Comuns.RecursoProcedimento>();
                                // A null recursoProcedimento throws NullReferenceException and
                                // yields false. An empty list gives an empty RecursoProcedimento
                                // list, and the guide is still added.
                                foreach (var recursoProcedimentoTiss in respostaRecursoItemTmp.recursoProcedimento)
                                {
                                    var recursoProcedimentoEnvio = new Comuns.RecursoProcedimento();

                                    recursoProcedimentoEnvio.DataRealizacao = recursoProcedimentoTiss.dataRealizacao;

                                    // The tooth or region is optional. When it is absent,
                                    // DenteRegiao stays null and TipoDenteRegiao keeps its default
                                    // value.
                                    if (recursoProcedimentoTiss.denteRegiao != null)
                                    {
                                        var denteRegiao = recursoProcedimentoTiss.denteRegiao.Item;

                                        // The XML choice is told apart by the runtime type of
                                        // Item: dm_dente gives Dente, and any other type gives
                                        // Regiao. The writing overload reverses this by using
                                        // TipoDenteRegiao to choose between ParseEnum<dm_dente>
                                        // and ParseEnum<dm_regiao>.
                                        recursoProcedimentoEnvio.TipoDenteRegiao = denteRegiao.GetType() == typeof(dm_dente) ? Comuns.TipoDenteRegiao.Dente : Comuns.TipoDenteRegiao.Regiao;
                                        recursoProcedimentoEnvio.DenteRegiao = Infra.Util.ReplaceItem(denteRegiao);
                                    }

                                    recursoProcedimentoEnvio.DenteFace = recursoProcedimentoTiss.denteFace;
                                    // The quantity is text on the wire and a byte in the domain
                                    // object, so only values from 0 to 255 fit. The writing side
                                    // turns the byte back into text with ToString.
                                    recursoProcedimentoEnvio.Quantidade = Infra.Util.Parse<byte>(recursoProcedimentoEnvio, "Quantidade", recursoProcedimentoTiss.quantidade);

                                    recursoProcedimentoEnvio.CodigoTabela = Infra.Util.ReplaceItem(recursoProcedimentoTiss.procRecurso.codigoTabela);
                                    recursoProcedimentoEnvio.CodigoProcedimento = recursoProcedimentoTiss.procRecurso.codigoProcedimento;
                                    recursoProcedimentoEnvio.DescricaoProcedimento = recursoProcedimentoTiss.procRecurso.descricaoProcedimento;

                                    recursoProcedimentoEnvio.CodGlosaProc = Infra.Util.ReplaceItem(recursoProcedimentoTiss.codGlosaProc);
                                    recursoProcedimentoEnvio.ValorRecursado = recursoProcedimentoTiss.valorRecursado;
                                    recursoProcedimentoEnvio.JustificativaPrestador = recursoProcedimentoTiss.justificativaPrestador;
                                    recursoProcedimentoEnvio.ValorAcatado = recursoProcedimentoTiss.valorAcatado;
                                    recursoProcedimentoEnvio.JustificativaOperadora = recursoProcedimentoTiss.justificativaOperadora;

                                    respostaRecursoItemEnvio.RecursoProcedimento.Add(recursoProcedimentoEnvio);
                                }

                                recursoGuiaEnvio.RespostaRecursoItemOdonto = respostaRecursoItemEnvio;
                            }

                            reciboGlosa.RecursoGuia.Add(recursoGuiaEnvio);
                        }
                    }

                    reciboGlosa.DataRecurso = reciboGlosaTiss.dataRecurso;
                    reciboGlosa.ValorTotalRecursado = reciboGlosaTiss.valorTotalRecursado;
                    reciboGlosa.ValorTotalAcatado = reciboGlosaTiss.valorTotalAcatado;
                }
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa odonto");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a status-only receipt. It uses the same exact-type gate as the other readers.
        /// Unlike them, numeroLote is copied without parsing, and the provider identification is
        /// decoded with the same choice-element switch used for requests.
        /// </summary>
        protected bool Converter(situacaoProtocoloRecursoWS situacaoProtocolo, out Comuns.ReciboGlosaStatus reciboGlosa, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosa = new Comuns.ReciboGlosaStatus();

            try
            {
                if (situacaoProtocolo.situacaoProtocoloRecurso.Item.GetType() == typeof(ct_respostaGlosaReciboGlosaStatus))
                {
                    var respostaGlosaReciboGlosaStatusTiss = (ct_respostaGlosaReciboGlosaStatus)situacaoProtocolo.situacaoProtocoloRecurso.Item;

                    reciboGlosa.NrProtocoloRecursoGlosa = respostaGlosaReciboGlosaStatusTiss.nrProtocoloRecursoGlosa;
                    reciboGlosa.DataEnvioRecurso = respostaGlosaReciboGlosaStatusTiss.dataEnvioRecurso;
                    reciboGlosa.DataRecebimentoRecurso = respostaGlosaReciboGlosaStatusTiss.dataRecebimentoRecurso;
                    reciboGlosa.NumeroLote = respostaGlosaReciboGlosaStatusTiss.numeroLote;
                    reciboGlosa.RegistroANS = respostaGlosaReciboGlosaStatusTiss.registroANS;

                    switch (respostaGlosaReciboGlosaStatusTiss.dadosPrestador.ItemElementName)
                    {
                        case ItemChoiceType1.cnpjContratado:
                            reciboGlosa.TipoDadosPrestador = Comuns.DadosExecutante.Cnpj;
                            break;

                        case ItemChoiceType1.codigoPrestadorNaOperadora:
                            reciboGlosa.TipoDadosPrestador = Comuns.DadosExecutante.CodigoPrestador;
                            break;

                        case ItemChoiceType1.cpfContratado:
                            reciboGlosa.TipoDadosPrestador = Comuns.DadosExecutante.Cpf;
                            break;
                    }

                    reciboGlosa.DadosPrestador = respostaGlosaReciboGlosaStatusTiss.dadosPrestador.Item;
                    reciboGlosa.NomeContratado = respostaGlosaReciboGlosaStatusTiss.dadosPrestador.nomeContratado;

                    reciboGlosa.NrProtocoloSituacaoRecursoGlosa = respostaGlosaReciboGlosaStatusTiss.nrProtocoloSituacaoRecursoGlosa;
                    reciboGlosa.DataSituacao = respostaGlosaReciboGlosaStatusTiss.dataSituacao;
                    // The protocol status goes through ReplaceItem. The writing overload parses it
                    // back as dm_statusProtocolo.
                    reciboGlosa.SituacaoProtocolo = Infra.Util.ReplaceItem(respostaGlosaReciboGlosaStatusTiss.situacaoProtocolo);
                }
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa status");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a received response. An error-reason Item is handled directly. Any other Item type
        /// is looked up in tiposResposta, and the protected reader with the matching out type is
        /// invoked by reflection. Its result is stored in the matching property of
        /// situacaoProtocolo, and Retorno is set to say which property holds data.
        /// </summary>
        public bool Converter(situacaoProtocoloRecursoWS situacaoProtocoloTiss, out SituacaoProtocoloRecurso situacaoProtocolo, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            situacaoProtocolo = new SituacaoProtocoloRecurso();

            try
            {
                // A null Item throws NullReferenceException here, and the catch below returns
                // false.
                var tipoSolicitacao = situacaoProtocoloTiss.situacaoProtocoloRecurso.Item.GetType();

                // An error reason is returned as MensagemErro and never reaches the table lookup,
                // which has no entry for ct_motivoGlosa.
                if (tipoSolicitacao == typeof(ct_motivoGlosa))
                {
                    var motivoGlosaTiss = (ct_motivoGlosa)situacaoProtocoloTiss.situacaoProtocoloRecurso.Item;

                    var motivoGlosa = new Comuns.MotivoGlosa();

                    motivoGlosa.CodigoGlosa = Infra.Util.ReplaceItem(motivoGlosaTiss.codigoGlosa);
                    motivoGlosa.DescricaoGlosa = motivoGlosaTiss.descricaoGlosa;
                    situacaoProtocolo.Retorno = Comuns.TipoSituacaoProtocoloRecurso.MensagemErro;
                    situacaoProtocolo.MensagemErro = motivoGlosa;
                    return true;
                }

                var msgTiss = (object)null;
                // An out parameter's ParameterType is a by-reference type, so GetElementType
                // yields the declared type for comparison. For example, an Item of type
                // ct_glosaReciboOdonto maps to Comuns.ReciboGlosaOdonto, which matches only the
                // dental reader. Single throws when no method or more than one method matches, and
                // that becomes a false return.
                var metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[1].ParameterType.GetElementType() == tiposResposta[tipoSolicitacao]);
                // MethodInfo.Invoke writes out-parameter values back into the argument array. That
                // is why the result and the error are read from param[1] and param[2] after the
                // call, and not from the msgTiss and erroTiss locals.
                var param = new object[] { situacaoProtocoloTiss, msgTiss, erroTiss };
                if (!(bool)metodo.Invoke(this, param))
                {
                    erroTiss = (Comuns.ErroTiss)param[2];
                    return false;
                }

                msgTiss = param[1];

                // The final else treats the result as a ReciboGlosaStatus. Only the third table
                // key gets this far, because an unmapped type already threw at the lookup.
                if (tipoSolicitacao == typeof(ct_glosaRecibo))
                {
                    situacaoProtocolo.ReciboGlosa = (Comuns.ReciboGlosa)msgTiss;
                    situacaoProtocolo.Retorno = Comuns.TipoSituacaoProtocoloRecurso.ReciboGlosa;
                }
                else if (tipoSolicitacao == typeof(ct_glosaReciboOdonto))
                {
                    situacaoProtocolo.ReciboGlosaOdonto = (Comuns.ReciboGlosaOdonto)msgTiss;
                    situacaoProtocolo.Retorno = Comuns.TipoSituacaoProtocoloRecurso.ReciboGlosaOdonto;
                }
                else
                {
                    situacaoProtocolo.ReciboGlosaStatus = (Comuns.ReciboGlosaStatus)msgTiss;
                    situacaoProtocolo.Retorno = Comuns.TipoSituacaoProtocoloRecurso.ReciboGlosaStatus;
                }

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "RecursoGlosa - Falha ao converter resposta de glosa");
                return false;
            }
        }

        /// <summary>
        /// Writes a medical receipt and reverses the reader above. Enum-valued text is parsed with
        /// ParseEnum, which is given the target object and member name. The protocol form adds
        /// exactly one element to Items, and the guide form adds one element for each RecursoGuia
        /// entry.
        /// </summary>
        protected bool Converter(Comuns.ReciboGlosa reciboGlosa, out ct_glosaRecibo reciboGlosaTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosaTiss = new ct_glosaRecibo();

            try
            {
                reciboGlosaTiss.registroANS = reciboGlosa.RegistroANS;
                reciboGlosaTiss.numeroGuiaRecGlosaPrestador = reciboGlosa.NumeroGuiaRecGlosaPrestador;
                reciboGlosaTiss.numeroGuiaRecGlosaOperadora = reciboGlosa.NumeroGuiaRecGlosaOperadora;
                reciboGlosaTiss.nomeOperadora = reciboGlosa.NomeOperadora;

                reciboGlosaTiss.objetoRecurso = Infra.Util.ParseEnum<dm_objetoRecurso>(reciboGlosaTiss, "objetoRecurso", reciboGlosa.ObjetoRecurso);

                reciboGlosaTiss.dadosContratado = new ct_glosaReciboDadosContratado();
                reciboGlosaTiss.dadosContratado.codigoPrestador = reciboGlosa.CodigoPrestador;
                reciboGlosaTiss.dadosContratado.nomePrestador = reciboGlosa.NomePrestador;

                reciboGlosaTiss.numeroLote = reciboGlosa.NumeroLote.ToString();
                reciboGlosaTiss.numeroProtocolo = reciboGlosa.NumeroProtocolo.ToString();

                reciboGlosaTiss.opcaoRecurso = new ct_glosaReciboOpcaoRecurso();
                reciboGlosaTiss.opcaoRecurso.Items = new List<object>();
                // Any TipoOpcaoRecurso other than RecursoProtocolo takes the guide branch. There a
                // null RecursoGuia list throws NullReferenceException and yields false.
                if (reciboGlosa.TipoOpcaoRecurso == Comuns.TipoOpcaoRecurso.RecursoProtocolo)
                {
                    var recursoProtocolo = new ct_glosaReciboOpcaoRecursoRecursoProtocolo();

                    recursoProtocolo.codigoGlosaProtocolo = Infra.Util.ParseEnum<dm_tipoGlosa>(recursoProtocolo, "codigoGlosaProtocolo", reciboGlosa.CodigoGlosaProtocolo);
                    recursoProtocolo.justificativaProtocolo = reciboGlosa.JustificativaProtocolo;
                    recursoProtocolo.recursoAcatado = Infra.Util.ParseEnum<dm_simNao>(recursoProtocolo, "recursoAcatado", reciboGlosa.RecursoAcatado);

                    reciboGlosaTiss.opcaoRecurso.Items.Add(recursoProtocolo);
                }
                else
                {
                    foreach (var recursoGuia in reciboGlosa.RecursoGuia)
                    {
                        var opcaoRecursoGuia = new ct_glosaReciboOpcaoRecursoRecursoGuia();

                        // RespostaGuia builds a whole-guide answer. Every other TipoRecursoGuia
                        // value builds a per-item answer from RespostaGuiaItens, so that property
                        // must be filled for such entries.
                        if (recursoGuia.TipoRecursoGuia == Comuns.TipoRecursoGuia.RespostaGuia)
                        {
                            var respostaGuia = recursoGuia.RespostaGuia;
                            var respostaGuiaTiss = new ct_respostaGlosaGuiaMedica();

                            respostaGuiaTiss.numeroGuiaPrestador = respostaGuia.NumeroGuiaPrestador;
                            respostaGuiaTiss.numeroGuiaOperadora = respostaGuia.NumeroGuiaOperadora;
                            respostaGuiaTiss.senha = respostaGuia.Senha;
                            respostaGuiaTiss.codGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(respostaGuiaTiss, "codGlosa", respostaGuia.CodGlosa);
                            respostaGuiaTiss.justificativaPrestador = respostaGuia.JustificativaPrestador;
                            respostaGuiaTiss.recursoGuiaAcatado = Infra.Util.ParseEnum<dm_simNao>(respostaGuiaTiss, "recursoGuiaAcatado", respostaGuia.RecursoGuiaAcatado);

                            opcaoRecursoGuia.Item = respostaGuiaTiss;
                        }
                        else
                        {
                            var respostaGuiaItem = recursoGuia.RespostaGuiaItens;
                            var respostaGuiaItemTiss = new ct_respostaGlosaItemMedico();

                            respostaGuiaItemTiss.numeroGuiaPrestador = respostaGuiaItem.NumeroGuiaPrestador;
                            respostaGuiaItemTiss.numeroGuiaOperadora = respostaGuiaItem.NumeroGuiaOperadora;
                            respostaGuiaItemTiss.senha = respostaGuiaItem.Senha;
                            respostaGuiaItemTiss.dataRealizacao = respostaGuiaItem.DataRealizacao;
                            
                            // The Specified flag is set only when an end date exists. Otherwise
                            // XmlSerializer leaves dataFim out of the message.
                            if (respostaGuiaItem.DataFim.HasValue)
                            {
                                respostaGuiaItemTiss.dataFimSpecified = true;
                                respostaGuiaItemTiss.dataFim = respostaGuiaItem.DataFim.Value;
                            }
                            
                            respostaGuiaItemTiss.procRecurso = new ct_procedimentoDados();

                            // The name argument is a member path rather than a plain property
                            // name, because the value belongs to the nested procRecurso object.
                            respostaGuiaItemTiss.procRecurso.codigoTabela = Infra.Util.ParseEnum<dm_tabela>(respostaGuiaItemTiss, "procRecurso.codigoTabela", respostaGuiaItem.CodigoTabela);
                            respostaGuiaItemTiss.procRecurso.codigoProcedimento = respostaGuiaItem.CodigoProcedimento;
                            respostaGuiaItemTiss.procRecurso.descricaoProcedimento = respostaGuiaItem.DescricaoProcedimento;

                            respostaGuiaItemTiss.codGlosa = Infra.Util.ParseEnum<dm_tipoGlosa>(respostaGuiaItemTiss, "codGlosa", respostaGuiaItem.CodGlosa);
                            respostaGuiaItemTiss.valorRecursado = respostaGuiaItem.ValorRecursado;
                            respostaGuiaItemTiss.justificativaPrestador = respostaGuiaItem.JustificativaPrestador;
                            respostaGuiaItemTiss.valorAcatadado = respostaGuiaItem.ValorAcatado;
                            respostaGuiaItemTiss.justificativaOperadora = respostaGuiaItem.JustificativaOperadora;

                            opcaoRecursoGuia.Item = respostaGuiaItemTiss;
                        }

                        reciboGlosaTiss.opcaoRecurso.Items.Add(opcaoRecursoGuia);
                    }
                }

                reciboGlosaTiss.dataRecurso = reciboGlosa.DataRecurso;
                reciboGlosaTiss.valorTotalRecursado = reciboGlosa.ValorTotalRecursado;
                reciboGlosaTiss.valorTotalAcatado = reciboGlosa.ValorTotalAcatado;

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "Falha ao converter ReciboGlosa");
                return false;
            }
        }

        /// <summary>
        /// Writes a dental receipt and reverses the dental reader. It follows the same
        /// protocol-or-guide split. Itemised answers expand into one wire procedure for each domain
        /// RecursoProcedimento.
        /// </summary>
        protected bool Converter(Comuns.ReciboGlosaOdonto reciboGlosaOdonto, out ct_glosaReciboOdonto reciboGlosaOdontoTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            reciboGlosaOdontoTiss = new ct_glosaReciboOdonto();

            try
            {
                reciboGlosaOdontoTiss.registroANS = reciboGlosaOdonto.RegistroANS;
                reciboGlosaOdontoTiss.numeroGuiaRecGlosaPrestador = reciboGlosaOdonto.NumeroGuiaRecGlosaPrestador;
                reciboGlosaOdontoTiss.nomeOperadora = reciboGlosaOdonto.NomeOperadora;
                reciboGlosaOdontoTiss.numeroGuiaRecGlosaOperadora = reciboGlosaOdonto.NumeroGuiaRecGlosaOperadora;
                reciboGlosaOdontoTiss.objetoRecurso = Infra.Util.ParseEnum<dm_objetoRecurso>(reciboGlosaOdontoTiss, "objetoRecurso", reciboGlosaOdonto.ObjetoRecurso);

                reciboGlosaOdontoTiss.dadosContratado = new ct_glosaReciboOdontoDadosContratado();
                reciboGlosaOdontoTiss.dadosContratado.codigoPrestador = reciboGlosaOdonto.CodigoPrestador;
                reciboGlosaOdontoTiss.dadosContratado.nomePrestador = reciboGlosaOdonto.NomePrestador;

                reciboGlosaOdontoTiss.numeroLote = reciboGlosaOdonto.NumeroLote.ToString();
                reciboGlosaOdontoTiss.numeroProtocolo = reciboGlosaOdonto.NumeroProtocolo.ToString();

                reciboGlosaOdontoTiss.opcaoRecurso = new ct_glosaReciboOdontoOpcaoRecurso();
                reciboGlosaOdontoTiss.opcaoRecurso.Items = new List<object>();
                if (reciboGlosaOdonto.TipoOpcaoRecurso == Comuns.TipoRecurso.RecursoProtocolo)
                {
                    var recursoProtocolo = new ct_glosaReciboOdontoOpcaoRecursoRecursoProtocolo();

                    recursoProtocolo.codigoGlosaProtocolo = Infra.Util.ParseEnum<dm_tipoGlosa>(recursoProtocolo, "codigoGlosaProtocolo", reciboGlosaOdonto.CodigoGlosaProtocolo);
                    recursoProtocolo.justificativaProtocolo = reciboGlosaOdonto.JustificativaProtocolo;
                    recursoProtocolo.recursoAcatado = Infra.Util.ParseEnum<dm_simNao>(recursoProtocolo, "recursoAcatado", reciboGlosaOdonto.RecursoAcatado);

                    reciboGlosaOdontoTiss.opcaoRecurso.Items.Add(recursoProtocolo);
                }
                else
                {
                    foreach (var recursoGuia in reciboGlosaOdonto.RecursoGuia)
                    {
                        var opcaoRecursoGuia = new ct_glosaReciboOdontoOpcaoRecursoRecursoGuia();

                        // RespostaRecursoGuiaOdonto builds a whole-guide answer. Every other value
                        // reads RespostaRecursoItemOdonto, so that property must be filled for
                        // such entries.
                        if (recursoGuia.TipoRecursoGuia == Comuns.TipoRecursoGuiaOdonto.RespostaRecursoGuiaOdonto)
                        {
                            var respostaRecursoGuia = recursoGuia.RespostaRecursoGuiaOdonto;
                            var respostaRecursoGuiaTiss = new ct_respostaRecursoGuiaOdonto();

                            respostaRecursoGuiaTiss.numeroGuiaPrestador = respostaRecursoGuia.NumeroGuiaPrestador;
                            respostaRecursoGuiaTiss.numeroGuiaOperadora = respostaRecursoGuia.NumeroGuiaOperadora;
                            respostaRecursoGuiaTiss.senha = respostaRecursoGuia.Senha;
                            respostaRecursoGuiaTiss.nomeBeneficiario = respostaRecursoGuia.NomeBeneficiario;
                            respostaRecursoGuiaTiss.codGlosaGuia = Infra.Util.ParseEnum<dm_tipoGlosa>(respostaRecursoGuiaTiss, "codGlosaGuia", respostaRecursoGuia.CodGlosaGuia);
                            respostaRecursoGuiaTiss.justificativaGuia = respostaRecursoGuia.JustificativaGuia;
                            respostaRecursoGuiaTiss.recursoAcatadoGuia = Infra.Util.ParseEnum<dm_simNao>(respostaRecursoGuiaTiss, "recursoAcatadoGuia", respostaRecursoGuia.RecursoAcatadoGuia);

                            opcaoRecursoGuia.Item = respostaRecursoGuiaTiss;
                        }
                        else
                        {
                            var respostaRecursoItem = recursoGuia.RespostaRecursoItemOdonto;
                            var respostaRecursoItemTiss = new ct_respostaRecursoItemOdonto();

                            respostaRecursoItemTiss.numeroGuiaPrestador = respostaRecursoItem.NumeroGuiaPrestador;
                            respostaRecursoItemTiss.numeroGuiaOperadora = respostaRecursoItem.NumeroGuiaOperadora;
                            respostaRecursoItemTiss.senha = respostaRecursoItem.Senha;
                            respostaRecursoItemTiss.nomeBeneficiario = respostaRecursoItem.NomeBeneficiario;

                            respostaRecursoItemTiss.recursoProcedimento = new List<ct_respostaRecursoItemOdontoRecursoProcedimento>();
                            foreach (var recursoProcedimento in respostaRecursoItem.RecursoProcedimento)
                            {
                                var recursoProcedimentoTiss = new ct_respostaRecursoItemOdontoRecursoProcedimento();

                                recursoProcedimentoTiss.dataRealizacao = recursoProcedimento.DataRealizacao;

                                // When DenteRegiao is null, the denteRegiao element is left out.
                                // Otherwise TipoDenteRegiao chooses the enum: Dente parses to
                                // dm_dente, and any other value parses to dm_regiao.
                                if (recursoProcedimento.DenteRegiao != null)
                                {
                                    recursoProcedimentoTiss.denteRegiao = new ct_respostaRecursoItemOdontoRecursoProcedimentoDenteRegiao();

                                    if (recursoProcedimento.TipoDenteRegiao == Comuns.TipoDenteRegiao.Dente)
                                        recursoProcedimentoTiss.denteRegiao.Item = Infra.Util.ParseEnum<dm_dente>(recursoProcedimentoTiss, "denteRegiao.Item", recursoProcedimento.DenteRegiao);
                                    else
                                        recursoProcedimentoTiss.denteRegiao.Item = Infra.Util.ParseEnum<dm_regiao>(recursoProcedimentoTiss, "denteRegiao.Item", recursoProcedimento.DenteRegiao);
                                }

                                recursoProcedimentoTiss.denteFace = recursoProcedimento.DenteFace;
                                // The byte quantity becomes text; for example, 3 is written as
                                // "3". The reader parses it back with Parse<byte>.
                                recursoProcedimentoTiss.quantidade = recursoProcedimento.Quantidade.ToString();

                                recursoProcedimentoTiss.procRecurso = new ct_procedimentoDados();
                                recursoProcedimentoTiss.procRecurso.codigoTabela = Infra.Util.ParseEnum<dm_tabela>(recursoProcedimentoTiss, "procRecurso.codigoTabela", recursoProcedimento.CodigoTabela);
                                recursoProcedimentoTiss.procRecurso.codigoProcedimento = recursoProcedimento.CodigoProcedimento;
                                recursoProcedimentoTiss.procRecurso.descricaoProcedimento = recursoProcedimento.DescricaoProcedimento;

                                recursoProcedimentoTiss.codGlosaProc = Infra.Util.ParseEnum<dm_tipoGlosa>(recursoProcedimentoTiss, "codGlosaProc", recursoProcedimento.CodGlosaProc);
                                recursoProcedimentoTiss.valorRecursado = recursoProcedimento.ValorRecursado;
                                recursoProcedimentoTiss.justificativaPrestador = recursoProcedimento.JustificativaPrestador;
                                recursoProcedimentoTiss.valorAcatado = recursoProcedimento.ValorAcatado;
                                recursoProcedimentoTiss.justificativaOperadora = recursoProcedimento.JustificativaOperadora;

                                respostaRecursoItemTiss.recursoProcedimento.Add(recursoProcedimentoTiss);
                            }

                            opcaoRecursoGuia.Item = respostaRecursoItemTiss;
                        }
                        // The element added is a new guide wrapper that carries only the Item
                        // built in this iteration.
                        reciboGlosaOdontoTiss.opcaoRecurso.Items.Add(new ct_glosaReciboOdontoOpcaoRecursoRecursoGuia() { Item = opcaoRecursoGuia.Item });
                    }
                }

                reciboGlosaOdontoTiss.dataRecurso = reciboGlosaOdonto.DataRecurso;
                reciboGlosaOdontoTiss.valorTotalRecursado = reciboGlosaOdonto.ValorTotalRecursado;
                reciboGlosaOdontoTiss.valorTotalAcatado = reciboGlosaOdonto.ValorTotalAcatado;

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new Comuns.ErroTiss(ex, "Falha ao converter ReciboGlosaOdonto");
                return false;
            }
        }

        /// <summary>
        /// Writes a status-only receipt. numeroLote is copied directly, and the provider switch
        /// mirrors the one in the request builder.
        /// </summary>
        protected bool Converter(Comuns.ReciboGlosaStatus reciboGlosaStatus, out ct_respostaGlosaReciboGlosaStatus reciboGlosaStatusTiss, out Comuns.ErroTiss erroTiss)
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

                switch (reciboGlosaStatus.TipoDadosPrestador)
                {
                    case Comuns.DadosExecutante.CodigoPrestador:
                        reciboGlosaStatusTiss.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;

                    case Comuns.DadosExecutante.Cpf:
                        reciboGlosaStatusTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;

                    case Comuns.DadosExecutante.Cnpj:
                        reciboGlosaStatusTiss.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }

                reciboGlosaStatusTiss.dadosPrestador.Item = reciboGlosaStatus.DadosPrestador;
                reciboGlosaStatusTiss.dadosPrestador.nomeContratado = reciboGlosaStatus.NomeContratado;

                reciboGlosaStatusTiss.nrProtocoloSituacaoRecursoGlosa = reciboGlosaStatus.NrProtocoloSituacaoRecursoGlosa;
                reciboGlosaStatusTiss.dataSituacao = reciboGlosaStatus.DataSituacao;
                // The reverse of the ReplaceItem call in the status reader: the text is parsed as
                // dm_statusProtocolo.
                reciboGlosaStatusTiss.situacaoProtocolo = Infra.Util.ParseEnum<dm_statusProtocolo>(reciboGlosaStatusTiss, "situacaoProtocolo", reciboGlosaStatus.SituacaoProtocolo);

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "Falha ao converter ReciboGlosaStatus");
                return false;
            }
        }

        /// <summary>
        /// Builds the outgoing response. First the header is built with RESPOSTA_RECURSO_GLOSA.
        /// Then the single filled receipt property is found and converted by reflection, and the
        /// result is wrapped in ct_respostaGlosa. Last, the whole message is serialized and its
        /// hash is stored.
        /// </summary>
        public bool Converter(SituacaoProtocoloRecurso situacaoProtocolo, Comuns.CabecalhoTransacao cabecalhoResposta, out situacaoProtocoloRecursoWS situacaoProtocoloTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            situacaoProtocoloTiss = new situacaoProtocoloRecursoWS();

            try
            {
                cabecalhoTransacao cabecalho;
                if (!ConverterCabecalho(cabecalhoResposta, dm_tipoTransacao.RESPOSTA_RECURSO_GLOSA, out cabecalho, out erroTiss))
                    return false;

                situacaoProtocoloTiss.cabecalho = cabecalho;

                // Picks the one property of situacaoProtocolo that is non-null and not enum-typed.
                // Enums are skipped because a boxed non-nullable enum is never null and would
                // always qualify. Single throws when no property or several properties qualify,
                // and the catch then returns false. If only ReciboGlosaOdonto is set, for example,
                // that object is the one chosen.
                var objetoRecurso = situacaoProtocolo.GetType().GetProperties().Where(p => p.GetValue(situacaoProtocolo, null) != null && !p.PropertyType.IsEnum).Select(p => p.GetValue(situacaoProtocolo, null)).Single();

                var msgTiss = (object)null;
                // The first parameter must match the object's runtime type exactly. For example,
                // Comuns.ReciboGlosa selects the medical writer, and Comuns.ReciboGlosaStatus
                // selects the status writer.
                var metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoRecurso.GetType());
                // As in the reading dispatcher, the out values come back through the argument
                // array and are read from param[1] and param[2].
                var param = new object[] { objetoRecurso, msgTiss, erroTiss };
                if (!(bool)metodo.Invoke(this, param))
                {
                    erroTiss = (Comuns.ErroTiss)param[2];
                    return false;
                }

                msgTiss = param[1];

                situacaoProtocoloTiss.situacaoProtocoloRecurso = new ct_respostaGlosa();
                situacaoProtocoloTiss.situacaoProtocoloRecurso.Item = msgTiss;

                string xmlString;
                // Serialization runs only after the header and Item are set, and the hash is
                // assigned afterwards. The hash therefore covers the XML as it stood before the
                // hash field was filled, and changing any field after this point would make it
                // outdated. If serialization fails, the method returns false with the error from
                // SerializarTISS, and the built object stays in the out parameter.
                if (!Infra.Util.SerializarTISS(situacaoProtocoloTiss, out xmlString, out erroTiss, null))
                    return false;

                situacaoProtocoloTiss.hash = Infra.Util.GerarHash(xmlString);
            }
            catch (Exception e)
            {
                erroTiss = new Comuns.ErroTiss(e, "Falha ao converter SituacaoProtocoloRecurso");
                return false;
            }

            return true;
        }
    }
}
