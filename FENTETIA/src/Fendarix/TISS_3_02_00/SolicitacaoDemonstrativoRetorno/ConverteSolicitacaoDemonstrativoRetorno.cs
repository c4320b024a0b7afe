/*
 * Converts TISS 3.02.00 return-statement messages in both directions between the local models and
 * the generated TISS web-service types. Four public entry points handle the message level: local
 * request to TISS, TISS request back to local, TISS response to local, and local response to TISS.
 * Each one converts the header where needed and isolates the single payload object. It then finds
 * the matching protected Converter overload by reflection over metodosClasse and invokes it with
 * an argument array whose out slots are read back afterwards. Every Converter reports failure as
 * false plus an ErroTiss instead of throwing, and the two maps filled in the constructor drive
 * response dispatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Reflection;

using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno
{
    /// <summary>
    /// The protected overloads share one shape: a source first, then out parameters for the result
    /// and an ErroTiss, returning bool. The public request and outgoing-response entry points
    /// instead take a CabecalhoTransacao in second place. Reflective dispatch relies on this shape
    /// because it indexes parameters 0 and 1 and passes a three-slot array. A new overload whose
    /// first parameter type repeats one already used in a first-parameter lookup would make that
    /// lookup's Single throw.
    /// </summary>
    public class ConverteSolicitacaoDemonstrativoRetorno : ConverteBase
    {
        /// <summary>
        /// Maps the runtime type of the first item of a TISS response to the
        /// TipoDemonstrativoRetorno tag written into DemonstrativoRetorno.Retorno when that
        /// response is converted. It holds five entries, one for each item type recognised on the
        /// response side, including ct_motivoGlosa.
        /// </summary>
        protected System.Collections.Generic.Dictionary<Type, TipoDemonstrativoRetorno> dicionarioRetorno;
        /// <summary>
        /// Maps the same TISS item types, except ct_motivoGlosa, to the local type that a response
        /// converter produces. The response entry point uses each value to find the overload whose
        /// out result has that type. Each value must therefore equal the declared type of exactly
        /// one Converter's second parameter. An item type missing here makes the lookup throw
        /// KeyNotFoundException, which is reported as an ErroTiss.
        /// </summary>
        protected System.Collections.Generic.Dictionary<Type, Type> dicionarioDemonstrativo;

        /// <summary>
        /// Both maps are built per instance with Add, which throws on a repeated key, so each TISS
        /// type can appear only once. Entries here must stay in step with the response overloads,
        /// because dispatch reads these maps rather than any fixed list of methods.
        /// </summary>
        public ConverteSolicitacaoDemonstrativoRetorno()
        {
            dicionarioRetorno = new System.Collections.Generic.Dictionary<Type, TipoDemonstrativoRetorno>();
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ct_motivoGlosa), TipoDemonstrativoRetorno.MensagemErro);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ctm_demonstrativoAnaliseConta), TipoDemonstrativoRetorno.DemonstrativoAnaliseConta);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ctm_demonstrativoPagamento), TipoDemonstrativoRetorno.DemonstrativoPagamento);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.cto_demonstrativoOdontologia), TipoDemonstrativoRetorno.DemonstrativoPagamentoOdonto);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno), TipoDemonstrativoRetorno.SituacaoDemonstrativoRetorno);

            dicionarioDemonstrativo = new Dictionary<Type, Type>();
            // The analysis entry maps to a list rather than a single object. Its converter turns
            // every item of the response into its own DemonstrativoAnaliseConta, while the other
            // three converters read only the first item.
            dicionarioDemonstrativo.Add(typeof(TISS.TISS_3_02_00.ctm_demonstrativoAnaliseConta), typeof(System.Collections.Generic.List<DemonstrativoAnaliseConta>));
            dicionarioDemonstrativo.Add(typeof(TISS.TISS_3_02_00.ctm_demonstrativoPagamento), typeof(DemonstrativoPagamentoResposta));
            dicionarioDemonstrativo.Add(typeof(TISS.TISS_3_02_00.cto_demonstrativoOdontologia), typeof(DemonstrativoPagamentoOdonto));
            dicionarioDemonstrativo.Add(typeof(TISS.TISS_3_02_00.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno), typeof(SituacaoDemonstrativoRetorno));
        }

        #region Solicitação

        /// <summary>
        /// Builds the TISS payment-statement request: prestador identification, contractor name,
        /// request date, statement type and one period value. Any exception raised on the way,
        /// including one from Util.ParseEnum, becomes an ErroTiss and a false return. In that case
        /// demonstrativoTiss still holds whatever was filled before the failure.
        /// </summary>
        protected bool Converter(DemonstrativoPagamento demonstrativo, out TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoPagamento demonstrativoTiss,
            out ErroTiss erroTiss)
        {
            // The error and the result object are both assigned before the try, so every exit path
            // satisfies the out rules. A caller therefore always receives a non-null result
            // object, which may be only partly filled.
            erroTiss = null;
            demonstrativoTiss = new TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoPagamento();
            try
            {
                demonstrativoTiss.dadosPrestador = new TISS.TISS_3_02_00.ct_contratadoDados();
                // The switch chooses which XML choice element carries DadosPrestador. It has no
                // default, so a TipoDadosPrestador outside these three values leaves
                // ItemElementName as the constructor set it, while Item is still copied. The same
                // three-way mapping is repeated in every prestador switch of this class, in both
                // directions.
                switch (demonstrativo.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        demonstrativoTiss.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        demonstrativoTiss.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        demonstrativoTiss.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                demonstrativoTiss.dadosPrestador.Item = demonstrativo.DadosPrestador;
                demonstrativoTiss.dadosPrestador.nomeContratado = demonstrativo.NomeContratado;
                demonstrativoTiss.dataSolicitacao = demonstrativo.DataSolicitacao;
                // Util.ParseEnum receives the object being filled and the property name along with
                // the source text, and its result becomes the request's
                // dm_tipoDemonstrativoPagamento. Whatever it throws is caught below and reported
                // as this method's ErroTiss.
                demonstrativoTiss.tipoDemonstrativo = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoDemonstrativoPagamento>(demonstrativoTiss, "tipoDemonstrativo",
                    demonstrativo.TipoDemonstrativo);

                // The period is a choice held in a single Item. DataPagamento goes in when
                // TipoPeriodo is DataPagamento, and Competencia goes in for every other
                // TipoPeriodo value. The TISS-to-local converter picks its branch by testing
                // whether Item is a DateTime.
                demonstrativoTiss.periodo = new TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoPagamentoPeriodo();
                if (demonstrativo.TipoPeriodo == TipoPeriodo.DataPagamento)
                    demonstrativoTiss.periodo.Item = demonstrativo.DataPagamento;
                else
                    demonstrativoTiss.periodo.Item = demonstrativo.Competencia;

                return true;
            }
            catch (Exception e)
            {
                // The message names the model and the direction of conversion so the ErroTiss
                // shows which converter failed. Every Converter in this class ends with the same
                // catch pattern, each with its own text.
                erroTiss = new ErroTiss(e, "DemonstrativoPagamento - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Builds the TISS analysis-statement request. It shares the prestador block and request
        /// date with the payment request, but carries Protocolos instead of a statement type and
        /// period. The same catch-and-report pattern applies.
        /// </summary>
        protected bool Converter(DemonstrativoAnalise demonstrativo, out TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoAnalise demonstrativoServer, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativoServer = new TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoAnalise();
            try
            {
                demonstrativoServer.dadosPrestador = new TISS.TISS_3_02_00.ct_contratadoDados();
                switch (demonstrativo.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        demonstrativoServer.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        demonstrativoServer.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        demonstrativoServer.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                demonstrativoServer.dadosPrestador.Item = demonstrativo.DadosPrestador;
                demonstrativoServer.dadosPrestador.nomeContratado = demonstrativo.NomeContratado;
                demonstrativoServer.dataSolicitacao = demonstrativo.DataSolicitacao;
                demonstrativoServer.protocolos = demonstrativo.Protocolos;

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "DemonstrativoAnalise - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Copies a local dental payment statement into cto_demonstrativoOdontologia across four
        /// nested levels: payment date, protocol, guide and procedure line, each with its own
        /// totals. Its first parameter type makes it the overload found for a
        /// DemonstrativoPagamentoOdonto payload when a local DemonstrativoRetorno is sent as a TISS
        /// response. An exception at any depth aborts the whole conversion with an ErroTiss.
        /// </summary>
        protected bool Converter(DemonstrativoPagamentoOdonto demonstrativo, out TISS.TISS_3_02_00.cto_demonstrativoOdontologia demonstrativoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativoTiss = new TISS.TISS_3_02_00.cto_demonstrativoOdontologia();
            try
            {
                demonstrativoTiss.cabecalhoDemonstrativoOdonto = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaCabecalhoDemonstrativoOdonto();
                // The header and prestador blocks are always created, so the TISS object has them
                // even when the copied source fields are null.
                demonstrativoTiss.cabecalhoDemonstrativoOdonto.registroANS = demonstrativo.RegistroANS;
                demonstrativoTiss.cabecalhoDemonstrativoOdonto.numeroDemonstrativo = demonstrativo.NumeroDemonstrativo;
                demonstrativoTiss.cabecalhoDemonstrativoOdonto.nomeOperadora = demonstrativo.NomeOperadora;
                demonstrativoTiss.cabecalhoDemonstrativoOdonto.cnpjOper = demonstrativo.CnpjOper;
                demonstrativoTiss.cabecalhoDemonstrativoOdonto.periodoProc = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaCabecalhoDemonstrativoOdontoPeriodoProc();
                demonstrativoTiss.cabecalhoDemonstrativoOdonto.periodoProc.datainicio = demonstrativo.DataInicio;
                demonstrativoTiss.cabecalhoDemonstrativoOdonto.periodoProc.datafim = demonstrativo.DataFim;

                demonstrativoTiss.dadosPrestador = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPrestador();
                demonstrativoTiss.dadosPrestador.codigoPrestador = demonstrativo.CodigoPrestador;
                demonstrativoTiss.dadosPrestador.nomePrestador = demonstrativo.NomePrestador;
                demonstrativoTiss.dadosPrestador.cpfCNPJContratado = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPrestadorCpfCNPJContratado();
                // Only CnpjPrestador selects the cnpjPrestador element; every other
                // TipoCpfCnpjContratado value is sent as cpfContratado. The TISS-to-local dental
                // converter applies the same either-or test from the other side.
                if (demonstrativo.TipoCpfCnpjContratado == TipoDocumentoContratado.CnpjPrestador)
                    demonstrativoTiss.dadosPrestador.cpfCNPJContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType2.cnpjPrestador;
                else
                    demonstrativoTiss.dadosPrestador.cpfCNPJContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType2.cpfContratado;
                demonstrativoTiss.dadosPrestador.cpfCNPJContratado.Item = demonstrativo.CpfCnpjContratado;

                demonstrativoTiss.dadosPagamentoPorData = new List<TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorData>();
                // DadosPagamentoPorData and the nested Protocolos, DadosPagamentoGuia and
                // DadosPagamento collections are iterated without null checks. A null at any level
                // throws NullReferenceException and the method returns false. An empty collection
                // simply yields an empty TISS list.
                foreach (DadosPagamentoPorData dadosPagamentoPorData in demonstrativo.DadosPagamentoPorData)
                {
                    TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorData novoDadosPagamentoPorData =
                        new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorData();

                    novoDadosPagamentoPorData.dadosPagamento = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataDadosPagamento();
                    novoDadosPagamentoPorData.dadosPagamento.dataPagamento = dadosPagamentoPorData.DataPagamento;
                    novoDadosPagamentoPorData.dadosPagamento.banco = dadosPagamentoPorData.Banco;
                    novoDadosPagamentoPorData.dadosPagamento.agencia = dadosPagamentoPorData.Agencia;
                    novoDadosPagamentoPorData.dadosPagamento.conta = dadosPagamentoPorData.Conta;

                    novoDadosPagamentoPorData.protocolos = new List<TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos>();
                    foreach (Protocolo protocolo in dadosPagamentoPorData.Protocolos)
                    {
                        TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos novoProtocolo =
                            new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos();
                        novoProtocolo.numeroLote = protocolo.NumeroLote;
                        novoProtocolo.numeroProtocolo = protocolo.NumeroProtocolo;

                        novoProtocolo.dadosPagamentoGuia = new List<TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia>();
                        foreach (DadoPagamentoGuiaResposta dadoPagamentoGuia in protocolo.DadosPagamentoGuia)
                        {
                            TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia novoDadosPagamentoGuia =
                                new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia();
                            novoDadosPagamentoGuia.numeroGuiaPrestador = dadoPagamentoGuia.NumeroGuiaPrestador;
                            novoDadosPagamentoGuia.numeroGuiaOperadora = dadoPagamentoGuia.NumeroGuiaOperadora;
                            // Each text field bound for a TISS enum goes through Util.ParseEnum,
                            // which is given the object being filled and the property path.
                            // Whatever ParseEnum throws stops the whole statement through the
                            // outer catch, not just the current guide.
                            novoDadosPagamentoGuia.recurso = Util.ParseEnum<TISS.TISS_3_02_00.dm_simNao>(novoDadosPagamentoGuia, "recurso", dadoPagamentoGuia.Recurso);

                            novoDadosPagamentoGuia.nomeExecutante = dadoPagamentoGuia.NomeExecutante;
                            novoDadosPagamentoGuia.carteiraBeneficiario = dadoPagamentoGuia.CarteiraBeneficiario;
                            novoDadosPagamentoGuia.nomeBeneficiario = dadoPagamentoGuia.NomeBeneficiario;

                            novoDadosPagamentoGuia.dadosPagamento =
                                new List<TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento>();
                            foreach (DadoPagamentoResposta dadoPagamento in dadoPagamentoGuia.DadosPagamento)
                            {
                                TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento novoDadosPagamento =
                                    new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento();
                                novoDadosPagamento.procedimento = new TISS.TISS_3_02_00.ct_procedimentoDados();
                                novoDadosPagamento.procedimento.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_00.dm_tabela>(novoDadosPagamento, "procedimento.codigoTabela",
                                    dadoPagamento.CodigoTabela);
                                novoDadosPagamento.procedimento.codigoProcedimento = dadoPagamento.CodigoProcedimento;
                                novoDadosPagamento.procedimento.descricaoProcedimento = dadoPagamento.DescricaoProcedimento;

                                // A null DenteRegiao leaves denteRegiao unset. Otherwise
                                // TipoDenteRegiao decides the enum: CodDente parses the text as
                                // dm_dente, and any other value parses it as dm_regiao. Both
                                // results are stored in the same object-typed Item.
                                if (dadoPagamento.DenteRegiao != null)
                                {
                                    novoDadosPagamento.denteRegiao = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamentoDenteRegiao();
                                    if (dadoPagamento.TipoDenteRegiao == TipoDenteRegiao.CodDente)
                                        novoDadosPagamento.denteRegiao.Item = Util.ParseEnum<TISS.TISS_3_02_00.dm_dente>(novoDadosPagamento.denteRegiao, "Item",
                                            dadoPagamento.DenteRegiao);
                                    else
                                        novoDadosPagamento.denteRegiao.Item = Util.ParseEnum<TISS.TISS_3_02_00.dm_regiao>(novoDadosPagamento.denteRegiao, "Item",
                                            dadoPagamento.DenteRegiao);
                                }
                                novoDadosPagamento.denteFace = dadoPagamento.DenteFace;
                                novoDadosPagamento.dataRealizacao = dadoPagamento.DataRealizacao;
                                // qtdProc is text in the TISS type, so the quantity is written
                                // with ToString. The TISS-to-local dental converter reads it back
                                // with Util.Parse<byte>.
                                novoDadosPagamento.qtdProc = dadoPagamento.QtdProc.ToString();
                                novoDadosPagamento.valorInformado = dadoPagamento.ValorInformado;
                                novoDadosPagamento.valorProcessado = dadoPagamento.ValorProcessado;
                                novoDadosPagamento.valorGlosaEstorno = dadoPagamento.ValorGlosaEstorno;
                                novoDadosPagamento.valorFranquia = dadoPagamento.ValorFranquia;
                                novoDadosPagamento.valorLiberado = dadoPagamento.ValorLiberado;
                                // Glosa codes are sent only when the list is non-null and
                                // non-empty; otherwise codigosGlosa stays unassigned instead of
                                // becoming an empty list. With two codes in CodigosGlosa, two
                                // dm_tipoGlosa values are added in the same order.
                                if (dadoPagamento.CodigosGlosa != null && dadoPagamento.CodigosGlosa.Count > 0)
                                {
                                    novoDadosPagamento.codigosGlosa = new List<TISS.TISS_3_02_00.dm_tipoGlosa>();
                                    foreach (string codigoGlosa in dadoPagamento.CodigosGlosa)
                                    {
                                        // Each code is parsed on its own, so the first code that
                                        // ParseEnum rejects ends the conversion of the entire
                                        // statement.
                                        TISS.TISS_3_02_00.dm_tipoGlosa tipoGlosa = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoGlosa>(dadoPagamento, "CodigosGlosa", codigoGlosa);
                                        novoDadosPagamento.codigosGlosa.Add(tipoGlosa);
                                    }
                                }

                                // Each procedure line, guide, protocol and date entry is added to
                                // its parent only after its children and totals are filled. The
                                // TISS lists therefore keep the source order.
                                novoDadosPagamentoGuia.dadosPagamento.Add(novoDadosPagamento);
                            }

                            novoDadosPagamentoGuia.observacaoGuia = dadoPagamentoGuia.ObservacaoGuia;
                            novoDadosPagamentoGuia.valorTotalInformadoGuia = dadoPagamentoGuia.ValorTotalInformadoGuia;
                            novoDadosPagamentoGuia.valorTotalProcessadoGuia = dadoPagamentoGuia.ValorTotalProcessadoGuia;
                            novoDadosPagamentoGuia.valorTotalGlosaGuia = dadoPagamentoGuia.ValorTotalGlosaGuia;
                            novoDadosPagamentoGuia.valorTotalFranquiaGuia = dadoPagamentoGuia.ValorTotalFranquiaGuia;
                            novoDadosPagamentoGuia.valorTotalLiberadoGuia = dadoPagamentoGuia.ValorTotalLiberadoGuia;

                            novoProtocolo.dadosPagamentoGuia.Add(novoDadosPagamentoGuia);
                        }

                        // Totals at protocol, date and statement level are copied exactly as
                        // given. Nothing here recomputes them or checks them against the lines
                        // they summarise.
                        novoProtocolo.totaisPorProtocolo = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosTotaisPorProtocolo();
                        novoProtocolo.totaisPorProtocolo.valorTotalInformadoPorProtocolo = protocolo.ValorTotalInformadoPorProtocolo;
                        novoProtocolo.totaisPorProtocolo.valorTotalProcessadoPorProtocolo = protocolo.ValorTotalProcessadoPorProtocolo;
                        novoProtocolo.totaisPorProtocolo.valorTotalGlosaPorProtocolo = protocolo.ValorTotalGlosaPorProtocolo;
                        novoProtocolo.totaisPorProtocolo.valorTotalFranquiaPorProtocolo = protocolo.ValorTotalFranquiaPorProtocolo;
                        novoProtocolo.totaisPorProtocolo.valorTotalLiberadoPorProtocolo = protocolo.ValorTotalLiberadoPorProtocolo;

                        novoDadosPagamentoPorData.protocolos.Add(novoProtocolo);
                    }

                    novoDadosPagamentoPorData.totaisPorData = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataTotaisPorData();
                    novoDadosPagamentoPorData.totaisPorData.valorBrutonformadoPorData = dadosPagamentoPorData.ValorBrutoInformadoPorData;
                    novoDadosPagamentoPorData.totaisPorData.valorBrutoProcessadoPorData = dadosPagamentoPorData.ValorBrutoProcessadoPorData;
                    novoDadosPagamentoPorData.totaisPorData.valorBrutoGlosaPorData = dadosPagamentoPorData.ValorBrutoGlosaPorData;
                    novoDadosPagamentoPorData.totaisPorData.valorBrutoFranquiaPorData = dadosPagamentoPorData.ValorBrutoFranquiaPorData;
                    novoDadosPagamentoPorData.totaisPorData.valorBrutoLiberadoPorData = dadosPagamentoPorData.ValorBrutoLiberadoPorData;
                    // Per-date debits and credits follow the same rule as glosa codes: only a
                    // non-null, non-empty Descontos produces debCredPorDataPagamento. Each entry's
                    // indicator and debit/credit type is parsed into its TISS enum, and the
                    // description and value are copied.
                    if (dadosPagamentoPorData.Descontos != null && dadosPagamentoPorData.Descontos.Count > 0)
                    {
                        novoDadosPagamentoPorData.debCredPorDataPagamento = new List<TISS.TISS_3_02_00.ct_descontos>();
                        foreach (Desconto desconto in dadosPagamentoPorData.Descontos)
                        {
                            TISS.TISS_3_02_00.ct_descontos novoDesconto = new TISS.TISS_3_02_00.ct_descontos();
                            novoDesconto.indicador = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoIndicador>(novoDesconto, "indicador", desconto.Indicador);
                            novoDesconto.tipoDebitoCredito = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoTipo>(novoDesconto, "tipoDebitoCredito",
                                desconto.TipoDebitoCredito);
                            novoDesconto.descricaoDbCr = desconto.DescricaoDbCr;
                            novoDesconto.valorDbCr = desconto.ValorDbCr;

                            novoDadosPagamentoPorData.debCredPorDataPagamento.Add(novoDesconto);
                        }
                    }
                    novoDadosPagamentoPorData.totalLiquidoPorData = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataTotalLiquidoPorData();
                    novoDadosPagamentoPorData.totalLiquidoPorData.valorTotalDebitosPorData = dadosPagamentoPorData.ValorTotalDebitosPorData;
                    novoDadosPagamentoPorData.totalLiquidoPorData.valorTotalCreditosPorData = dadosPagamentoPorData.ValorTotalCreditosPorData;
                    novoDadosPagamentoPorData.totalLiquidoPorData.valorFinalAReceberPorData = dadosPagamentoPorData.ValorFinalAReceberPorData;

                    demonstrativoTiss.dadosPagamentoPorData.Add(novoDadosPagamentoPorData);
                }

                demonstrativoTiss.totaisBrutoDemonstrativo = new TISS.TISS_3_02_00.cto_demonstrativoOdontologiaTotaisBrutoDemonstrativo();
                demonstrativoTiss.totaisBrutoDemonstrativo.valorInformadoPorDemonstrativoData = demonstrativo.ValorInformadoPorDemonstrativoData;
                demonstrativoTiss.totaisBrutoDemonstrativo.valorlProcessadoPorDemonstrativo = demonstrativo.ValorlProcessadoPorDemonstrativo;
                demonstrativoTiss.totaisBrutoDemonstrativo.valorlGlosaPorDemonstrativo = demonstrativo.ValorlGlosaPorDemonstrativo;
                demonstrativoTiss.totaisBrutoDemonstrativo.valoFranquiaPorDemonstrativo = demonstrativo.ValoFranquiaPorDemonstrativo;
                demonstrativoTiss.totaisBrutoDemonstrativo.valorLiberadoPorDemonstrativo = demonstrativo.ValorLiberadoPorDemonstrativo;
                // Statement-level Descontos are mapped into debCredDemonstrativo with the same
                // per-entry steps and the same non-null, non-empty rule as the per-date ones.
                if (demonstrativo.Descontos != null && demonstrativo.Descontos.Count > 0)
                {
                    demonstrativoTiss.debCredDemonstrativo = new List<TISS.TISS_3_02_00.ct_descontos>();
                    foreach (Desconto desconto in demonstrativo.Descontos)
                    {
                        TISS.TISS_3_02_00.ct_descontos novoDesconto = new TISS.TISS_3_02_00.ct_descontos();
                        novoDesconto.indicador = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoIndicador>(novoDesconto, "indicador", desconto.Indicador);
                        novoDesconto.tipoDebitoCredito = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoTipo>(novoDesconto, "tipoDebitoCredito",
                            desconto.TipoDebitoCredito);
                        novoDesconto.descricaoDbCr = desconto.DescricaoDbCr;
                        novoDesconto.valorDbCr = desconto.ValorDbCr;

                        demonstrativoTiss.debCredDemonstrativo.Add(novoDesconto);
                    }
                }
                demonstrativoTiss.totalDebitosDemonstativo = demonstrativo.TotalDebitosDemonstativo;
                demonstrativoTiss.totalCreditosDemonstrativo = demonstrativo.TotalCreditosDemonstrativo;
                demonstrativoTiss.valorRecebidoDemonstrativo = demonstrativo.ValorRecebidoDemonstrativo;
                demonstrativoTiss.observacao = demonstrativo.Observacao;

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "DemonstrativoPagamentoOdonto - Falha ao converter");
                return false;
            }
        }

        /// <summary>
        /// Turns a local statement request and a transaction header into a
        /// solicitacaoDemonstrativoRetornoWS. The header is converted first with transaction type
        /// SOLIC_DEMONSTRATIVO_RETORNO. The payload is then the first non-null property whose name
        /// starts with Demonstrativo, converted by the overload whose first parameter has exactly
        /// its runtime type. The converted payload is wrapped as the Item of a
        /// ct_demonstrativoSolicitacao.
        /// </summary>
        public bool Converter(SolicitacaoDemonstrativoRetorno solicitacao, CabecalhoTransacao cabecalhoTransacao, out TISS.TISS_3_02_00.solicitacaoDemonstrativoRetornoWS solicitacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new TISS.TISS_3_02_00.solicitacaoDemonstrativoRetornoWS();
            try
            {
                // Starts as null only to fill the out slot of the argument array; the real value
                // is read back from that array after the call.
                Object demonstrativoTiss = null;
                TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;
                // A failing header conversion returns at once with the ErroTiss it produced,
                // before any payload is examined, so solicitacaoTiss has no cabecalho.
                if (!ConverterCabecalho(cabecalhoTransacao, TISS.TISS_3_02_00.dm_tipoTransacao.SOLIC_DEMONSTRATIVO_RETORNO, out cabecalho, out erroTiss))
                    return false;
                solicitacaoTiss.cabecalho = cabecalho;

                // Reflection scans every public property of the request. If First finds no
                // non-null Demonstrativo property it throws, and the catch below reports that as
                // this method's ErroTiss. When several such properties are set, First takes
                // whichever reflection lists first, and .NET does not guarantee an order for
                // GetProperties.
                PropertyInfo[] propriedades = solicitacao.GetType().GetProperties();
                object demonstrativo = propriedades
                    .Where(p => p.Name.StartsWith("Demonstrativo") && p.GetValue(solicitacao, null) != null)
                    .Select(p => p.GetValue(solicitacao, null)).First();

                // The payload's runtime type must equal the first parameter type exactly, so an
                // instance of a subclass matches nothing, and Single throws when zero or several
                // overloads fit. For example, a DemonstrativoAnalise payload selects the overload
                // that builds ct_demonstrativoSolicitacaoDemonstrativoAnalise.
                MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == demonstrativo.GetType());
                // MethodInfo.Invoke writes out-parameter results back into this array. After the
                // call, slot 1 holds the converted payload and slot 2 the ErroTiss.
                object[] parametros = new object[] { demonstrativo, demonstrativoTiss, erroTiss };
                // The invoked overload catches its own exceptions and signals failure through its
                // bool, so a false result is paired with the error in slot 2. Any exception that
                // does escape Invoke arrives wrapped in TargetInvocationException and is handled
                // by the catch below.
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                // The converted payload is taken from slot 1 only after a successful call.
                demonstrativoTiss = parametros[1];

                // The payload keeps its concrete TISS type inside the object-typed Item; the
                // TISS-to-local request converter recovers it by calling GetType on this Item.
                solicitacaoTiss.solicitacaoDemonstrativoRetorno = new TISS.TISS_3_02_00.ct_demonstrativoSolicitacao();
                solicitacaoTiss.solicitacaoDemonstrativoRetorno.Item = demonstrativoTiss;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "SolicitacaoDemonstrativoRetorno - Falha ao converter solicitação");
                return false;
            }
            return true;
        }
        #endregion

        #region Resposta

        /// <summary>
        /// Converts a TISS response whose items are analysis statements into a list, with one
        /// DemonstrativoAnaliseConta per item in order. The foreach casts each item to
        /// ctm_demonstrativoAnaliseConta. An item of any other type raises InvalidCastException and
        /// the method returns false.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.demonstrativoRetornoWS demonstrativo, out List<DemonstrativoAnaliseConta> demonstrativos, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativos = new List<DemonstrativoAnaliseConta>();
            try
            {
                // Every item is converted, unlike the payment, dental and status converters, which
                // read only the first.
                foreach (TISS.TISS_3_02_00.ctm_demonstrativoAnaliseConta demonstrativoTiss in demonstrativo.demonstrativoRetorno.Items)
                {
                    DemonstrativoAnaliseConta demonstrativoFendarix = new DemonstrativoAnaliseConta();
                    // cabecalhoDemonstrativo and dadosPrestador.dadosContratado are dereferenced
                    // without checks, so a statement lacking either fails the whole list.
                    demonstrativoFendarix.RegistroANS = demonstrativoTiss.cabecalhoDemonstrativo.registroANS;
                    demonstrativoFendarix.NumeroDemonstrativo = demonstrativoTiss.cabecalhoDemonstrativo.numeroDemonstrativo;
                    demonstrativoFendarix.NomeOperadora = demonstrativoTiss.cabecalhoDemonstrativo.nomeOperadora;
                    demonstrativoFendarix.NumeroCNPJ = demonstrativoTiss.cabecalhoDemonstrativo.numeroCNPJ;
                    demonstrativoFendarix.DataEmissao = demonstrativoTiss.cabecalhoDemonstrativo.dataEmissao;
                    // Reverse of the request-side mapping: the XML choice element tells which kind
                    // of identifier Item holds. There is no default, so an unmatched element
                    // leaves TipoDadosContratado unassigned here.
                    switch (demonstrativoTiss.dadosPrestador.dadosContratado.ItemElementName)
                    {
                        case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                            demonstrativoFendarix.TipoDadosContratado = DadosExecutante.CodigoPrestador;
                            break;
                        case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                            demonstrativoFendarix.TipoDadosContratado = DadosExecutante.Cpf;
                            break;
                        case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                            demonstrativoFendarix.TipoDadosContratado = DadosExecutante.Cnpj;
                            break;
                    }
                    demonstrativoFendarix.DadoContratado = demonstrativoTiss.dadosPrestador.dadosContratado.Item;
                    demonstrativoFendarix.NomeContratado = demonstrativoTiss.dadosPrestador.dadosContratado.nomeContratado;
                    demonstrativoFendarix.CNES = demonstrativoTiss.dadosPrestador.CNES;

                    // Protocols are copied only when dadosConta is non-null and non-empty;
                    // otherwise DadosProtocolo is left unassigned instead of becoming an empty
                    // list. The local-to-TISS analysis converter treats a null DadosProtocolo as
                    // empty, so both states are sent back as an empty dadosConta.
                    if (demonstrativoTiss.dadosConta != null && demonstrativoTiss.dadosConta.Count > 0)
                    {
                        demonstrativoFendarix.DadosProtocolo = new List<DadoProtocolo>();
                        foreach (TISS.TISS_3_02_00.ctm_demonstrativoAnaliseContaDadosProtocolo dadoProtocolo in demonstrativoTiss.dadosConta)
                        {
                            
                            DadoProtocolo novoDadoProtocolo = new DadoProtocolo();
                            novoDadoProtocolo.NumeroLotePrestador = dadoProtocolo.numeroLotePrestador;
                            novoDadoProtocolo.NumeroProtocolo = dadoProtocolo.numeroProtocolo;
                            novoDadoProtocolo.DataProtocolo = dadoProtocolo.dataProtocolo;

                            // CodigoGlosa and DescricaoGlosa are filled only when the protocol
                            // carries a GlosaProtocolo. Util.ReplaceItem is the call used
                            // throughout this direction to turn TISS enum values into the local
                            // fields.
                            if (dadoProtocolo.GlosaProtocolo != null)
                            {
                                novoDadoProtocolo.CodigoGlosa = Util.ReplaceItem(dadoProtocolo.GlosaProtocolo.codigoGlosa);
                                novoDadoProtocolo.DescricaoGlosa = dadoProtocolo.GlosaProtocolo.descricaoGlosa;
                            }
                            // The protocol status is converted unconditionally; the outgoing
                            // analysis converter parses it back into dm_statusProtocolo.
                            novoDadoProtocolo.SituacaoProtocolo = Util.ReplaceItem(dadoProtocolo.situacaoProtrocolo);

                            if (dadoProtocolo.relacaoGuias != null && dadoProtocolo.relacaoGuias.Count > 0)
                            {
                                novoDadoProtocolo.RelacaoGuias = new List<RelacaoGuia>();
                                foreach (TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuias relacaoGuia in dadoProtocolo.relacaoGuias)
                                {
                                    RelacaoGuia novoRelacaoGuia = new RelacaoGuia();
                                    novoRelacaoGuia.NumeroGuiaPrestador = relacaoGuia.numeroGuiaPrestador;
                                    novoRelacaoGuia.NumeroGuiaOperadora = relacaoGuia.numeroGuiaOperadora;
                                    novoRelacaoGuia.Senha = relacaoGuia.senha;
                                    novoRelacaoGuia.NomeBeneficiario = relacaoGuia.nomeBeneficiario;
                                    novoRelacaoGuia.NumeroCarteira = relacaoGuia.numeroCarteira;
                                    novoRelacaoGuia.DataInicioFat = relacaoGuia.dataInicioFat;
                                    // Optional value-type elements follow the XmlSerializer
                                    // Specified convention, where the bool says whether the
                                    // element was present. Values are copied only when their flag
                                    // is true. An absent time or end date therefore leaves the
                                    // local field as constructed instead of receiving the TISS
                                    // type's default.
                                    if (relacaoGuia.horaInicioFatSpecified)
                                        novoRelacaoGuia.HoraInicioFat = relacaoGuia.horaInicioFat;
                                    if (relacaoGuia.dataFimFatSpecified)
                                        novoRelacaoGuia.DataFimFat = relacaoGuia.dataFimFat;
                                    if (relacaoGuia.horaFimFatSpecified)
                                        novoRelacaoGuia.HoraFimFat = relacaoGuia.horaFimFat;

                                    // Guide-level glosa reasons, procedure details and per-detail
                                    // glosas all use the same rule. A null or empty TISS list
                                    // leaves the local list unassigned, and a populated one is
                                    // copied item by item in order.
                                    if (relacaoGuia.motivoGlosaGuia != null && relacaoGuia.motivoGlosaGuia.Count > 0)
                                    {
                                        novoRelacaoGuia.MotivosGlosaGuia = new List<MotivoGlosa>();
                                        foreach (TISS.TISS_3_02_00.ct_motivoGlosa motivoGlosa in relacaoGuia.motivoGlosaGuia)
                                        {
                                            MotivoGlosa novoMotivoGlosa = new MotivoGlosa();
                                            novoMotivoGlosa.CodigoGlosa = Util.ReplaceItem(motivoGlosa.codigoGlosa);
                                            novoMotivoGlosa.DescricaoGlosa = motivoGlosa.descricaoGlosa;

                                            novoRelacaoGuia.MotivosGlosaGuia.Add(novoMotivoGlosa);
                                        }
                                    }
                                    novoRelacaoGuia.SituacaoGuia = Util.ReplaceItem(relacaoGuia.situacaoGuia);


                                    if (relacaoGuia.detalhesGuia != null && relacaoGuia.detalhesGuia.Count > 0)
                                    {
                                        novoRelacaoGuia.DetalhesGuia = new List<DetalheGuia>();
                                        foreach (TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia detalheGuia in relacaoGuia.detalhesGuia)
                                        {
                                            DetalheGuia novoDetalheGuia = new DetalheGuia();
                                            novoDetalheGuia.DataRealizacao = detalheGuia.dataRealizacao;
                                            // Each detail is assumed to have a procedimento; a
                                            // null procedimento throws here and fails the whole
                                            // response conversion.
                                            novoDetalheGuia.CodigoTabela = Util.ReplaceItem(detalheGuia.procedimento.codigoTabela);
                                            novoDetalheGuia.CodigoProcedimento = detalheGuia.procedimento.codigoProcedimento;
                                            novoDetalheGuia.DescricaoProcedimento = detalheGuia.procedimento.descricaoProcedimento;
                                            // grauParticipacao is optional, so it is converted
                                            // only when its Specified flag is set. Otherwise
                                            // GrauParticipacao stays unset, and the outgoing
                                            // converter treats a null GrauParticipacao as an
                                            // absent element.
                                            if (detalheGuia.grauParticipacaoSpecified)
                                                novoDetalheGuia.GrauParticipacao = Util.ReplaceItem(detalheGuia.grauParticipacao);
                                            novoDetalheGuia.ValorInformado = detalheGuia.valorInformado;
                                            novoDetalheGuia.QtdExecutada = detalheGuia.qtdExecutada;
                                            novoDetalheGuia.ValorProcessado = detalheGuia.valorProcessado;
                                            novoDetalheGuia.ValorLiberado = detalheGuia.valorLiberado;

                                            if (detalheGuia.relacaoGlosa != null && detalheGuia.relacaoGlosa.Count > 0)
                                            {
                                                novoDetalheGuia.RelacaoGlosas = new List<RelacaoGlosa>();
                                                foreach (TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa relacaoGlosa in detalheGuia.relacaoGlosa)
                                                {
                                                    RelacaoGlosa novaRelacaoGlosa = new RelacaoGlosa();
                                                    novaRelacaoGlosa.ValorGlosa = relacaoGlosa.valorGlosa;
                                                    novaRelacaoGlosa.TipoGlosa = Util.ReplaceItem(relacaoGlosa.tipoGlosa);
                                                    novoDetalheGuia.RelacaoGlosas.Add(novaRelacaoGlosa);
                                                }
                                            }  

                                            novoRelacaoGuia.DetalhesGuia.Add(novoDetalheGuia);
                                        }
                                    }    

                                    novoRelacaoGuia.ValorInformadoGuia = relacaoGuia.valorInformadoGuia;
                                    novoRelacaoGuia.ValorProcessadoGuia = relacaoGuia.valorProcessadoGuia;
                                    novoRelacaoGuia.ValorLiberadoGuia = relacaoGuia.valorLiberadoGuia;
                                    // valorGlosaGuia reaches the local model only when its flag is
                                    // set. The outgoing converter raises the flag again when
                                    // ValorGlosaGuia has a value.
                                    if (relacaoGuia.valorGlosaGuiaSpecified)
                                        novoRelacaoGuia.ValorGlosaGuia = relacaoGuia.valorGlosaGuia;

                                    novoDadoProtocolo.RelacaoGuias.Add(novoRelacaoGuia);
                                }
                            }    

                            novoDadoProtocolo.ValorInformadoProtocolo = dadoProtocolo.valorInformadoProtocolo;
                            novoDadoProtocolo.ValorProcessadoProtocolo = dadoProtocolo.valorProcessadoProtocolo;
                            novoDadoProtocolo.ValorLiberadoProtocolo = dadoProtocolo.valorLiberadoProtocolo;
                            if (dadoProtocolo.valorGlosaProtocoloSpecified)
                                novoDadoProtocolo.ValorGlosaProtocolo = dadoProtocolo.valorGlosaProtocolo;

                            demonstrativoFendarix.DadosProtocolo.Add(novoDadoProtocolo);
                        }
                    }    
                    // Statement totals are copied after all protocols, and valorGlosaGeral follows
                    // the same Specified rule as the other optional amounts.
                    demonstrativoFendarix.ValorInformadoGeral = demonstrativoTiss.valorInformadoGeral;
                    demonstrativoFendarix.ValorProcessadoGeral = demonstrativoTiss.valorProcessadoGeral;
                    demonstrativoFendarix.ValorLiberadoGeral = demonstrativoTiss.valorLiberadoGeral;
                    if (demonstrativoTiss.valorGlosaGeralSpecified)
                        demonstrativoFendarix.ValorGlosaGeral = demonstrativoTiss.valorGlosaGeral;

                    // Each statement is added only once it is fully built. After an exception, the
                    // demonstrativos out value holds only the statements completed before the
                    // failing one.
                    demonstrativos.Add(demonstrativoFendarix);
                }
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "DemonstrativoAnaliseConta - Falha ao converter resposta");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a TISS payment-statement response into DemonstrativoPagamentoResposta. Header,
        /// contractor, payments by date, statement totals and the observation are copied in that
        /// order. Enum fields become text through Util.ReplaceItem.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.demonstrativoRetornoWS demonstrativo, out DemonstrativoPagamentoResposta demonstrativoPagamento,
            out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativoPagamento = new DemonstrativoPagamentoResposta();
            try
            {
                // Only Items[0] is read and cast to ctm_demonstrativoPagamento, and any further
                // items are ignored. An empty Items list throws ArgumentOutOfRangeException and an
                // item of another type throws InvalidCastException, each reported as an ErroTiss.
                TISS.TISS_3_02_00.ctm_demonstrativoPagamento demonstrativoPagamentoTiss = (TISS.TISS_3_02_00.ctm_demonstrativoPagamento)demonstrativo.demonstrativoRetorno.Items[0];

                demonstrativoPagamento.RegistroANS = demonstrativoPagamentoTiss.cabecalhoDemonstrativo.registroANS;
                demonstrativoPagamento.NumeroDemonstrativo = demonstrativoPagamentoTiss.cabecalhoDemonstrativo.numeroDemonstrativo;
                demonstrativoPagamento.NomeOperadora = demonstrativoPagamentoTiss.cabecalhoDemonstrativo.nomeOperadora;
                demonstrativoPagamento.NumeroCNPJ = demonstrativoPagamentoTiss.cabecalhoDemonstrativo.numeroCNPJ;
                demonstrativoPagamento.DataEmissao = demonstrativoPagamentoTiss.cabecalhoDemonstrativo.dataEmissao;
                // Same identifier mapping as elsewhere, but here the choice sits under
                // dadosContratado.dadosPrestador, one level deeper than in the status item.
                switch (demonstrativoPagamentoTiss.dadosContratado.dadosPrestador.ItemElementName)
                {
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        demonstrativoPagamento.TipoDadoPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        demonstrativoPagamento.TipoDadoPrestador = DadosExecutante.Cpf;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        demonstrativoPagamento.TipoDadoPrestador = DadosExecutante.Cnpj;
                        break;
                }
                demonstrativoPagamento.DadoPrestador = demonstrativoPagamentoTiss.dadosContratado.dadosPrestador.Item;
                demonstrativoPagamento.NomeContratado = demonstrativoPagamentoTiss.dadosContratado.dadosPrestador.nomeContratado;
                demonstrativoPagamento.CNES = demonstrativoPagamentoTiss.dadosContratado.CNES;
                demonstrativoPagamento.PagamentosPorData = new List<PagamentosPorData>();
                // pagamentos and each dadosResumo list are iterated without null checks, so a
                // missing list fails the conversion. debitosCreditosPorData is optional and is
                // checked only for null, so an empty TISS list becomes an empty local list.
                foreach (TISS.TISS_3_02_00.ctm_demonstrativoPagamentoPagamentosPorData pagamentosPorData in demonstrativoPagamentoTiss.pagamentos)
                {
                    PagamentosPorData novosPagamentos = new PagamentosPorData();
                    novosPagamentos.DataPagamento = pagamentosPorData.dadosPagamento.dataPagamento;
                    novosPagamentos.FormaPagamento = Util.ReplaceItem(pagamentosPorData.dadosPagamento.formaPagamento);
                    novosPagamentos.Banco = pagamentosPorData.dadosPagamento.banco;
                    novosPagamentos.Agencia = pagamentosPorData.dadosPagamento.agencia;
                    novosPagamentos.NrContaCheque = pagamentosPorData.dadosPagamento.nrContaCheque;
                    novosPagamentos.RelacaoProtocolos = new List<RelacaoProtocolo>();
                    foreach (TISS.TISS_3_02_00.ct_dadosResumoDemonstrativo dadosResumoDemonstrativo in pagamentosPorData.dadosResumo)
                    {
                        RelacaoProtocolo relacaoProtocolo = new RelacaoProtocolo();
                        relacaoProtocolo.DataProtocolo = dadosResumoDemonstrativo.dataProtocolo;
                        relacaoProtocolo.NumeroProtocolo = dadosResumoDemonstrativo.numeroProtocolo;
                        relacaoProtocolo.NumeroLote = dadosResumoDemonstrativo.numeroLote;
                        relacaoProtocolo.ValorInformado = dadosResumoDemonstrativo.valorInformado;
                        relacaoProtocolo.ValorProcessado = dadosResumoDemonstrativo.valorProcessado;
                        relacaoProtocolo.ValorLiberado = dadosResumoDemonstrativo.valorLiberado;
                        // valorGlosa is copied only when valorGlosaSpecified is true; the outgoing
                        // payment converter sets that flag from ValorGlosa.HasValue.
                        if (dadosResumoDemonstrativo.valorGlosaSpecified)
                            relacaoProtocolo.ValorGlosa = dadosResumoDemonstrativo.valorGlosa;
                        novosPagamentos.RelacaoProtocolos.Add(relacaoProtocolo);
                    }
                    // Gross per-date totals come from totaisBrutosPorData and net ones from
                    // totaisLiquidosPorData. Both nodes are dereferenced directly, so a response
                    // lacking either throws.
                    novosPagamentos.TotalInformadoPorData = pagamentosPorData.totaisBrutosPorData.totalInformadoPorData;
                    novosPagamentos.TotalProcessadoPorData = pagamentosPorData.totaisBrutosPorData.totalProcessadoPorData;
                    novosPagamentos.TotalLiberadoPorData = pagamentosPorData.totaisBrutosPorData.totaLiberadoPorData;
                    novosPagamentos.TotalGlosaPorData = pagamentosPorData.totaisBrutosPorData.totalGlosaPorData;
                    if (pagamentosPorData.debitosCreditosPorData != null)
                    {
                        novosPagamentos.DebitosCreditos = new List<Desconto>();
                        foreach (TISS.TISS_3_02_00.ct_descontos desconto in pagamentosPorData.debitosCreditosPorData)
                        {
                            Desconto novoDesconto = new Desconto();
                            novoDesconto.Indicador = Util.ReplaceItem(desconto.indicador);
                            novoDesconto.TipoDebitoCredito = Util.ReplaceItem(desconto.tipoDebitoCredito);
                            novoDesconto.DescricaoDbCr = desconto.descricaoDbCr;
                            novoDesconto.ValorDbCr = desconto.valorDbCr;
                            novosPagamentos.DebitosCreditos.Add(novoDesconto);
                        }
                    }
                    novosPagamentos.TotalDebitosPorData = pagamentosPorData.totaisLiquidosPorData.totalDebitosPorData;
                    novosPagamentos.TotalCreditosPorData = pagamentosPorData.totaisLiquidosPorData.totalCreditosPorData;
                    novosPagamentos.LiquidoPorData = pagamentosPorData.totaisLiquidosPorData.liquidoPorData;

                    demonstrativoPagamento.PagamentosPorData.Add(novosPagamentos);
                }
                // Statement-wide totals sit two levels down in totaisDemonstrativo. The debit and
                // credit list between the gross and net totals is copied only when it is non-null.
                demonstrativoPagamento.ValorInformadoBruto = demonstrativoPagamentoTiss.totaisDemonstrativo.totaisBrutosDemonstrativo.valorInformadoBruto;
                demonstrativoPagamento.ValorProcessadoBruto = demonstrativoPagamentoTiss.totaisDemonstrativo.totaisBrutosDemonstrativo.valorProcessadoBruto;
                demonstrativoPagamento.ValorLiberadoBruto = demonstrativoPagamentoTiss.totaisDemonstrativo.totaisBrutosDemonstrativo.valorLiberadoBruto;
                demonstrativoPagamento.ValorGlosaBruto = demonstrativoPagamentoTiss.totaisDemonstrativo.totaisBrutosDemonstrativo.valorGlosaBruto;
                if (demonstrativoPagamentoTiss.totaisDemonstrativo.debitosCreditosDemonstrativo != null)
                {
                    demonstrativoPagamento.DebitosCreditosDemonstrativo = new List<Desconto>();
                    foreach (TISS.TISS_3_02_00.ct_descontos desconto in demonstrativoPagamentoTiss.totaisDemonstrativo.debitosCreditosDemonstrativo)
                    {
                        Desconto novoDesconto = new Desconto();
                        novoDesconto.Indicador = Util.ReplaceItem(desconto.indicador);
                        novoDesconto.TipoDebitoCredito = Util.ReplaceItem(desconto.tipoDebitoCredito);
                        novoDesconto.DescricaoDbCr = desconto.descricaoDbCr;
                        novoDesconto.ValorDbCr = desconto.valorDbCr;
                        demonstrativoPagamento.DebitosCreditosDemonstrativo.Add(novoDesconto);
                    }
                }
                demonstrativoPagamento.TotalDebitosDemonstrativo = demonstrativoPagamentoTiss.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalDebitosDemonstrativo;
                demonstrativoPagamento.TotalCreditosDemonstrativo = demonstrativoPagamentoTiss.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalCreditosdemonstrativo;
                demonstrativoPagamento.ValorLiberadoDemonstrativo = demonstrativoPagamentoTiss.totaisDemonstrativo.totaisLiquidosDemonstrativo.valorLiberadoDemonstrativo;
                demonstrativoPagamento.Observacao = demonstrativoPagamentoTiss.observacao;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "DemonstrativoPagamento - Falha ao converter resposta");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a TISS dental payment response into DemonstrativoPagamentoOdonto, reading only
        /// Items[0], which must be a cto_demonstrativoOdontologia. It follows the local-to-TISS
        /// dental converter level by level. Util.ReplaceItem, ToString and Util.Parse take the
        /// place of the ParseEnum calls used there.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.demonstrativoRetornoWS demonstrativo, out DemonstrativoPagamentoOdonto demonstrativoPagamentoOdonto, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativoPagamentoOdonto = new DemonstrativoPagamentoOdonto();
            try
            {
                TISS.TISS_3_02_00.cto_demonstrativoOdontologia demonstrativoOdonto = (TISS.TISS_3_02_00.cto_demonstrativoOdontologia)demonstrativo.demonstrativoRetorno.Items[0];
                demonstrativoPagamentoOdonto.RegistroANS = demonstrativoOdonto.cabecalhoDemonstrativoOdonto.registroANS;
                demonstrativoPagamentoOdonto.NumeroDemonstrativo = demonstrativoOdonto.cabecalhoDemonstrativoOdonto.numeroDemonstrativo;
                demonstrativoPagamentoOdonto.NomeOperadora = demonstrativoOdonto.cabecalhoDemonstrativoOdonto.nomeOperadora;
                demonstrativoPagamentoOdonto.CnpjOper = demonstrativoOdonto.cabecalhoDemonstrativoOdonto.cnpjOper;
                demonstrativoPagamentoOdonto.DataInicio = demonstrativoOdonto.cabecalhoDemonstrativoOdonto.periodoProc.datainicio;
                demonstrativoPagamentoOdonto.DataFim = demonstrativoOdonto.cabecalhoDemonstrativoOdonto.periodoProc.datafim;
                demonstrativoPagamentoOdonto.CodigoPrestador = demonstrativoOdonto.dadosPrestador.codigoPrestador;
                demonstrativoPagamentoOdonto.NomePrestador = demonstrativoOdonto.dadosPrestador.nomePrestador;
                // Any element other than cnpjPrestador is taken as a CPF, matching the either-or
                // rule of the outgoing dental conversion.
                if (demonstrativoOdonto.dadosPrestador.cpfCNPJContratado.ItemElementName == TISS.TISS_3_02_00.ItemChoiceType2.cnpjPrestador)
                    demonstrativoPagamentoOdonto.TipoCpfCnpjContratado = TipoDocumentoContratado.CnpjPrestador;
                else
                    demonstrativoPagamentoOdonto.TipoCpfCnpjContratado = TipoDocumentoContratado.CpfContratado;
                demonstrativoPagamentoOdonto.CpfCnpjContratado = demonstrativoOdonto.dadosPrestador.cpfCNPJContratado.Item;
                // dadosPagamentoPorData, protocolos, dadosPagamentoGuia and dadosPagamento are
                // iterated without checks, so each must be present in the response or the
                // conversion fails.
                demonstrativoPagamentoOdonto.DadosPagamentoPorData = new List<DadosPagamentoPorData>();
                foreach (TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorData dados in demonstrativoOdonto.dadosPagamentoPorData)
                {
                    DadosPagamentoPorData novosDados = new DadosPagamentoPorData();

                    novosDados.DataPagamento = dados.dadosPagamento.dataPagamento;
                    novosDados.Banco = dados.dadosPagamento.banco;
                    novosDados.Agencia = dados.dadosPagamento.agencia;
                    novosDados.Conta = dados.dadosPagamento.conta;
                    novosDados.Protocolos = new List<Protocolo>();
                    foreach (TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos protocolo in dados.protocolos)
                    {
                        Protocolo novoProtocolo = new Protocolo();
                        novoProtocolo.NumeroLote = protocolo.numeroLote;
                        novoProtocolo.NumeroProtocolo = protocolo.numeroProtocolo;
                        novoProtocolo.DadosPagamentoGuia = new List<DadoPagamentoGuiaResposta>();
                        foreach (TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia dadoPagamentoGuia in protocolo.dadosPagamentoGuia)
                        {
                            DadoPagamentoGuiaResposta novoDadoPagamentoGuia = new DadoPagamentoGuiaResposta();
                            novoDadoPagamentoGuia.NumeroGuiaPrestador = dadoPagamentoGuia.numeroGuiaPrestador;
                            novoDadoPagamentoGuia.NumeroGuiaOperadora = dadoPagamentoGuia.numeroGuiaOperadora;
                            // recurso becomes text through the enum's ToString, which yields the
                            // member name, whereas most other enums in this direction go through
                            // Util.ReplaceItem.
                            novoDadoPagamentoGuia.Recurso = dadoPagamentoGuia.recurso.ToString();
                            novoDadoPagamentoGuia.NomeExecutante = dadoPagamentoGuia.nomeExecutante;
                            novoDadoPagamentoGuia.CarteiraBeneficiario = dadoPagamentoGuia.carteiraBeneficiario;
                            novoDadoPagamentoGuia.NomeBeneficiario = dadoPagamentoGuia.nomeBeneficiario;
                            novoDadoPagamentoGuia.DadosPagamento = new List<DadoPagamentoResposta>();
                            foreach (TISS.TISS_3_02_00.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento dadosPagamento in dadoPagamentoGuia.dadosPagamento)
                            {
                                DadoPagamentoResposta novoDadosPagamento = new DadoPagamentoResposta();
                                novoDadosPagamento.CodigoTabela = Util.ReplaceItem(dadosPagamento.procedimento.codigoTabela);
                                novoDadosPagamento.CodigoProcedimento = dadosPagamento.procedimento.codigoProcedimento;
                                novoDadosPagamento.DescricaoProcedimento = dadosPagamento.procedimento.descricaoProcedimento;
                                // The tooth-or-region choice is recovered from the runtime type of
                                // Item. A dm_dente becomes CodDente with text from
                                // Util.ReplaceItem; anything else becomes CodRegiao with the
                                // enum's ToString. A missing denteRegiao or Item leaves both local
                                // fields unset.
                                if (dadosPagamento.denteRegiao != null && dadosPagamento.denteRegiao.Item != null)
                                {
                                    if (dadosPagamento.denteRegiao.Item.GetType() == typeof(TISS.TISS_3_02_00.dm_dente))
                                    {
                                        novoDadosPagamento.TipoDenteRegiao = TipoDenteRegiao.CodDente;
                                        novoDadosPagamento.DenteRegiao = Util.ReplaceItem((TISS.TISS_3_02_00.dm_dente)dadosPagamento.denteRegiao.Item);
                                    }
                                    else
                                    {
                                        novoDadosPagamento.TipoDenteRegiao = TipoDenteRegiao.CodRegiao;
                                        novoDadosPagamento.DenteRegiao = dadosPagamento.denteRegiao.Item.ToString();
                                    }
                                }

                                novoDadosPagamento.DenteFace = dadosPagamento.denteFace;
                                novoDadosPagamento.DataRealizacao = dadosPagamento.dataRealizacao;
                                // qtdProc arrives as text, and Util.Parse<byte> converts it for
                                // QtdProc, receiving the target object and property name
                                // alongside. Whatever it throws fails the whole dental conversion.
                                novoDadosPagamento.QtdProc = Util.Parse<byte>(novoDadosPagamento, "QtdProc", dadosPagamento.qtdProc);
                                novoDadosPagamento.ValorInformado = dadosPagamento.valorInformado;
                                novoDadosPagamento.ValorProcessado = dadosPagamento.valorProcessado;
                                novoDadosPagamento.ValorGlosaEstorno = dadosPagamento.valorGlosaEstorno;
                                novoDadosPagamento.ValorFranquia = dadosPagamento.valorFranquia;
                                novoDadosPagamento.ValorLiberado = dadosPagamento.valorLiberado;
                                // Only null is tested here, whereas the outgoing dental converter
                                // also skips empty lists, so an empty codigosGlosa arrives as an
                                // empty local list.
                                if (dadosPagamento.codigosGlosa != null)
                                {
                                    novoDadosPagamento.CodigosGlosa = new List<string>();
                                    foreach (TISS.TISS_3_02_00.dm_tipoGlosa codigoGlosa in dadosPagamento.codigosGlosa)
                                    {
                                        novoDadosPagamento.CodigosGlosa.Add(Util.ReplaceItem(codigoGlosa));
                                    }
                                }
                                novoDadoPagamentoGuia.DadosPagamento.Add(novoDadosPagamento);
                            }
                            novoDadoPagamentoGuia.ObservacaoGuia = dadoPagamentoGuia.observacaoGuia;
                            novoDadoPagamentoGuia.ValorTotalInformadoGuia = dadoPagamentoGuia.valorTotalInformadoGuia;
                            novoDadoPagamentoGuia.ValorTotalProcessadoGuia = dadoPagamentoGuia.valorTotalProcessadoGuia;
                            novoDadoPagamentoGuia.ValorTotalGlosaGuia = dadoPagamentoGuia.valorTotalGlosaGuia;
                            novoDadoPagamentoGuia.ValorTotalFranquiaGuia = dadoPagamentoGuia.valorTotalFranquiaGuia;
                            novoDadoPagamentoGuia.ValorTotalLiberadoGuia = dadoPagamentoGuia.valorTotalLiberadoGuia;

                            novoProtocolo.DadosPagamentoGuia.Add(novoDadoPagamentoGuia);
                        }
                        novoProtocolo.ValorTotalInformadoPorProtocolo = protocolo.totaisPorProtocolo.valorTotalInformadoPorProtocolo;
                        novoProtocolo.ValorTotalProcessadoPorProtocolo = protocolo.totaisPorProtocolo.valorTotalProcessadoPorProtocolo;
                        novoProtocolo.ValorTotalGlosaPorProtocolo = protocolo.totaisPorProtocolo.valorTotalGlosaPorProtocolo;
                        novoProtocolo.ValorTotalFranquiaPorProtocolo = protocolo.totaisPorProtocolo.valorTotalFranquiaPorProtocolo;
                        novoProtocolo.ValorTotalLiberadoPorProtocolo = protocolo.totaisPorProtocolo.valorTotalLiberadoPorProtocolo;

                        novosDados.Protocolos.Add(novoProtocolo);
                    }
                    novosDados.ValorBrutoInformadoPorData = dados.totaisPorData.valorBrutonformadoPorData;
                    novosDados.ValorBrutoProcessadoPorData = dados.totaisPorData.valorBrutoProcessadoPorData;
                    novosDados.ValorBrutoGlosaPorData = dados.totaisPorData.valorBrutoGlosaPorData;
                    novosDados.ValorBrutoFranquiaPorData = dados.totaisPorData.valorBrutoFranquiaPorData;
                    novosDados.ValorBrutoLiberadoPorData = dados.totaisPorData.valorBrutoLiberadoPorData;
                    // Per-date and statement-level debits and credits are converted by identical
                    // blocks, each keeping the source order and each skipped only when the TISS
                    // list is null.
                    if (dados.debCredPorDataPagamento != null)
                    {
                        novosDados.Descontos = new List<Desconto>();
                        foreach (TISS.TISS_3_02_00.ct_descontos descontos in dados.debCredPorDataPagamento)
                        {
                            Desconto novoDesconto = new Desconto();
                            novoDesconto.Indicador = Util.ReplaceItem(descontos.indicador);
                            novoDesconto.TipoDebitoCredito = Util.ReplaceItem(descontos.tipoDebitoCredito);
                            novoDesconto.DescricaoDbCr = descontos.descricaoDbCr;
                            novoDesconto.ValorDbCr = descontos.valorDbCr;
                            novosDados.Descontos.Add(novoDesconto);
                        }
                    }
                    novosDados.ValorTotalDebitosPorData = dados.totalLiquidoPorData.valorTotalDebitosPorData;
                    novosDados.ValorTotalCreditosPorData = dados.totalLiquidoPorData.valorTotalCreditosPorData;
                    novosDados.ValorFinalAReceberPorData = dados.totalLiquidoPorData.valorFinalAReceberPorData;

                    demonstrativoPagamentoOdonto.DadosPagamentoPorData.Add(novosDados);
                }

                demonstrativoPagamentoOdonto.ValorInformadoPorDemonstrativoData = demonstrativoOdonto.totaisBrutoDemonstrativo.valorInformadoPorDemonstrativoData;
                demonstrativoPagamentoOdonto.ValorlProcessadoPorDemonstrativo = demonstrativoOdonto.totaisBrutoDemonstrativo.valorlProcessadoPorDemonstrativo;
                demonstrativoPagamentoOdonto.ValorlGlosaPorDemonstrativo = demonstrativoOdonto.totaisBrutoDemonstrativo.valorlGlosaPorDemonstrativo;
                demonstrativoPagamentoOdonto.ValoFranquiaPorDemonstrativo = demonstrativoOdonto.totaisBrutoDemonstrativo.valoFranquiaPorDemonstrativo;
                demonstrativoPagamentoOdonto.ValorLiberadoPorDemonstrativo = demonstrativoOdonto.totaisBrutoDemonstrativo.valorLiberadoPorDemonstrativo;
                if (demonstrativoOdonto.debCredDemonstrativo != null)
                {
                    demonstrativoPagamentoOdonto.Descontos = new List<Desconto>();
                    foreach (TISS.TISS_3_02_00.ct_descontos descontos in demonstrativoOdonto.debCredDemonstrativo)
                    {
                        Desconto novoDesconto = new Desconto();
                        novoDesconto.Indicador = Util.ReplaceItem(descontos.indicador);
                        novoDesconto.TipoDebitoCredito = Util.ReplaceItem(descontos.tipoDebitoCredito);
                        novoDesconto.DescricaoDbCr = descontos.descricaoDbCr;
                        novoDesconto.ValorDbCr = descontos.valorDbCr;
                        demonstrativoPagamentoOdonto.Descontos.Add(novoDesconto);
                    }
                }

                demonstrativoPagamentoOdonto.TotalDebitosDemonstativo = demonstrativoOdonto.totalDebitosDemonstativo;
                demonstrativoPagamentoOdonto.TotalCreditosDemonstrativo = demonstrativoOdonto.totalCreditosDemonstrativo;
                demonstrativoPagamentoOdonto.ValorRecebidoDemonstrativo = demonstrativoOdonto.valorRecebidoDemonstrativo;
                demonstrativoPagamentoOdonto.Observacao = demonstrativoOdonto.observacao;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "DemonstrativoPagamentoOdonto - Falha ao converter resposta");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a TISS status-of-statement response into SituacaoDemonstrativoRetorno from
        /// Items[0] only. tipoDemonstrativo and situacaoDemonstrativo become text through
        /// Util.ReplaceItem, and the remaining fields are copied directly.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.demonstrativoRetornoWS demonstrativo, out SituacaoDemonstrativoRetorno situacao, 
            out ErroTiss erroTiss)
        {
            erroTiss = null;
            situacao = new SituacaoDemonstrativoRetorno();
            try
            {
                TISS.TISS_3_02_00.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno situacaoDemonstrativo = (TISS.TISS_3_02_00.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno)demonstrativo.demonstrativoRetorno.Items[0];
                situacao.IdentificacaoOperadora = situacaoDemonstrativo.identificacaoOperadora;
                // Same identifier mapping as the other switches, with the cases in a different
                // order, which has no effect in a switch.
                switch (situacaoDemonstrativo.dadosPrestador.ItemElementName)
                {
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        situacao.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        situacao.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        situacao.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }
                situacao.DadosPrestador = situacaoDemonstrativo.dadosPrestador.Item;
                situacao.NomeContratado = situacaoDemonstrativo.dadosPrestador.nomeContratado;
                situacao.NumeroProtocolo = situacaoDemonstrativo.numeroProtocolo;
                situacao.ProtocoloSolicitacaoDemonstrativo = situacaoDemonstrativo.protocoloSolicitacaoDemonstrativo;
                situacao.TipoDemonstrativo = Util.ReplaceItem(situacaoDemonstrativo.tipoDemonstrativo);
                situacao.DataSituacaoDemonstrativo = situacaoDemonstrativo.dataSituacaoDemonstrativo;
                situacao.SituacaoDemonstrativo = Util.ReplaceItem(situacaoDemonstrativo.situacaoDemonstrativo);


            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "SituacaoDemonstrativoRetorno - Falha ao converter resposta");
                return false;
            }

            return true;
        }


        /// <summary>
        /// Public entry for incoming TISS responses; the runtime type of Items[0] chooses the path.
        /// ct_motivoGlosa is turned into MensagemErro directly. Any other type goes through
        /// dicionarioDemonstrativo to find the protected overload whose out result has the mapped
        /// type. The result is then stored on the DemonstrativoRetorno property of exactly that
        /// type, and Retorno is taken from dicionarioRetorno.
        /// </summary>
        public bool Converter(TISS.TISS_3_02_00.demonstrativoRetornoWS demonstrativoRetornoTiss, out DemonstrativoRetorno demonstrativoRetorno, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativoRetorno = new DemonstrativoRetorno();
            try
            {
                MethodInfo metodo;
                Object[] parametros;
                // Only the first item decides the path; an empty Items list throws here and
                // becomes an ErroTiss.
                Type tipoDemonstrativoRetornoServer = demonstrativoRetornoTiss.demonstrativoRetorno.Items[0].GetType();
                if (tipoDemonstrativoRetornoServer != typeof(TISS.TISS_3_02_00.ct_motivoGlosa))
                {
                    Object objetoFendarix = null;
                    // Every response overload takes demonstrativoRetornoWS first, so only the
                    // second parameter can tell them apart. That parameter is out, so its
                    // ParameterType is a by-reference type and GetElementType yields the declared
                    // type. For a non-by-reference second parameter it returns null, which never
                    // matches. Example: a ctm_demonstrativoPagamento item maps to
                    // DemonstrativoPagamentoResposta, matching only the overload with out
                    // DemonstrativoPagamentoResposta.
                    metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[1].ParameterType.GetElementType() == dicionarioDemonstrativo[tipoDemonstrativoRetornoServer]);
                    parametros = new object[] { demonstrativoRetornoTiss, objetoFendarix, erroTiss };
                    // The array round trip is the same as on the request side: a false result
                    // leaves the overload's error in slot 2, and success leaves its result in slot
                    // 1.
                    if (!(bool)metodo.Invoke(this, parametros))
                    {
                        erroTiss = parametros[2] as ErroTiss;
                        return false;
                    }
                    objetoFendarix = parametros[1];

                    demonstrativoRetorno.Retorno = dicionarioRetorno[tipoDemonstrativoRetornoServer];
                    // The target property is found by exact type, so the result's runtime type
                    // must match exactly one property of DemonstrativoRetorno or Single throws.
                    // For an analysis response the result is a List<DemonstrativoAnaliseConta>, so
                    // the property must be declared with that list type.
                    demonstrativoRetorno.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(demonstrativoRetorno, objetoFendarix, null);
                }
                else
                {
                    // The error-message item needs no dispatch: its glosa code goes through
                    // Util.ReplaceItem and its description is copied into a new MotivoGlosa.
                    TISS.TISS_3_02_00.ct_motivoGlosa tissMotivoGlosa = (TISS.TISS_3_02_00.ct_motivoGlosa)demonstrativoRetornoTiss.demonstrativoRetorno.Items[0];
                    demonstrativoRetorno.MensagemErro = new MotivoGlosa()
                    {
                        CodigoGlosa = Util.ReplaceItem(tissMotivoGlosa.codigoGlosa),
                        DescricaoGlosa = tissMotivoGlosa.descricaoGlosa
                    };
                }
        
                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "SolicitacaoDemonstrativoRetorno - Falha ao converter resposta");
                return false;
            }
        }

        #endregion

        #region Geral

        /// <summary>
        /// Turns a TISS analysis request back into DemonstrativoAnalise. It is reached through the
        /// TISS-request entry point when the request Item has this type, and Protocolos is assigned
        /// directly from the TISS object.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoAnalise demonstrativoWS, out DemonstrativoAnalise demonstrativo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativo = new DemonstrativoAnalise();
            try
            {
                // Identifier mapping back to DadosExecutante, the reverse of the switch in the
                // request builders.
                switch (demonstrativoWS.dadosPrestador.ItemElementName)
                {
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        demonstrativo.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        demonstrativo.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        demonstrativo.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }
                demonstrativo.DadosPrestador = demonstrativoWS.dadosPrestador.Item;
                demonstrativo.NomeContratado = demonstrativoWS.dadosPrestador.nomeContratado;
                demonstrativo.DataSolicitacao = demonstrativoWS.dataSolicitacao;
                demonstrativo.Protocolos = demonstrativoWS.protocolos;

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "DemonstrativoAnalise - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Turns a TISS payment request back into DemonstrativoPagamento, reached in the same way
        /// as the analysis request; the statement type becomes text through Util.ReplaceItem.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoPagamento demonstrativoWS, out DemonstrativoPagamento demonstrativo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativo = new DemonstrativoPagamento();
            try
            {
                switch (demonstrativoWS.dadosPrestador.ItemElementName)
                {
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        demonstrativo.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        demonstrativo.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        demonstrativo.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                }
                demonstrativo.DadosPrestador = demonstrativoWS.dadosPrestador.Item;
                demonstrativo.NomeContratado = demonstrativoWS.dadosPrestador.nomeContratado;
                demonstrativo.DataSolicitacao = demonstrativoWS.dataSolicitacao;
                demonstrativo.TipoDemonstrativo = Util.ReplaceItem(demonstrativoWS.tipoDemonstrativo);

                // The period type is inferred from Item's runtime type. A DateTime means payment
                // date; anything else is treated as a competence and stored as its ToString text.
                // A null Item throws on GetType and fails the conversion. Example: a DateTime in
                // Item sets TipoPeriodo to DataPagamento, and a string sets Competencia to that
                // same string.
                if (demonstrativoWS.periodo.Item.GetType() == typeof(DateTime))
                {
                    demonstrativo.TipoPeriodo = TipoPeriodo.DataPagamento;
                    demonstrativo.DataPagamento = (DateTime)demonstrativoWS.periodo.Item;
                }
                else
                {
                    demonstrativo.TipoPeriodo = TipoPeriodo.Competencia;
                    demonstrativo.Competencia = demonstrativoWS.periodo.Item.ToString();
                }

                return true;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "DemonstrativoPagamento - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Public entry for incoming TISS requests. The runtime type of the request Item selects
        /// the overload by its first parameter. The result is stored on the one
        /// SolicitacaoDemonstrativoRetorno property of the same type, and TipoDemonstrativo is set
        /// last.
        /// </summary>
        public bool Converter(TISS.TISS_3_02_00.solicitacaoDemonstrativoRetornoWS solicitacaoDemonstrativoTiss, out SolicitacaoDemonstrativoRetorno solicitacaoDemonstrativo,
            out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoDemonstrativo = new SolicitacaoDemonstrativoRetorno();
            try
            {
                Type tipoDemonstrativo = solicitacaoDemonstrativoTiss.solicitacaoDemonstrativoRetorno.Item.GetType();
                Object objetoFendarix = null;
                // Exact type equality is used. Among the overloads in this class, only the
                // analysis and payment request types,
                // ct_demonstrativoSolicitacaoDemonstrativoAnalise and
                // ct_demonstrativoSolicitacaoDemonstrativoPagamento, appear as a first parameter
                // that a request Item can match. Any other Item type makes Single throw, which is
                // reported as an ErroTiss.
                MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == tipoDemonstrativo);
                Object[] parametros = new object[] { solicitacaoDemonstrativoTiss.solicitacaoDemonstrativoRetorno.Item, objetoFendarix, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                objetoFendarix = parametros[1];
                // The result is placed by exact type match, so SolicitacaoDemonstrativoRetorno
                // must expose exactly one property of the converted type, DemonstrativoAnalise or
                // DemonstrativoPagamento.
                solicitacaoDemonstrativo.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(solicitacaoDemonstrativo, objetoFendarix, null);

                // Any Item type other than the analysis request is labelled Pagamento. Only two
                // Item types get past the dispatch above, so the else branch covers the payment
                // request.
                if (tipoDemonstrativo == typeof(TISS.TISS_3_02_00.ct_demonstrativoSolicitacaoDemonstrativoAnalise))
                    solicitacaoDemonstrativo.TipoDemonstrativo = TipoDemonstrativoSolicitacao.Analise;
                else
                    solicitacaoDemonstrativo.TipoDemonstrativo = TipoDemonstrativoSolicitacao.Pagamento;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter solicitação demonstrativo");
                return false;
            }
            return true;
        }
        #endregion
        #region Reversa

        /// <summary>
        /// Builds ctm_demonstrativoPagamento from a local payment response; it is the overload the
        /// outgoing response entry point finds for a DemonstrativoPagamentoResposta payload.
        /// Optional amounts set their Specified flags from HasValue. Optional debit and credit
        /// lists are created only when non-null and non-empty.
        /// </summary>
        protected bool Converter(DemonstrativoPagamentoResposta demonstrativoRetorno, out TISS.TISS_3_02_00.ctm_demonstrativoPagamento demonstrativoWS,
            out ErroTiss erroTiss)
        {
            demonstrativoWS = new TISS.TISS_3_02_00.ctm_demonstrativoPagamento();
            erroTiss = null;
            try
            {
                demonstrativoWS.cabecalhoDemonstrativo = new TISS.TISS_3_02_00.ct_demonstrativoCabecalho();
                demonstrativoWS.cabecalhoDemonstrativo.registroANS = demonstrativoRetorno.RegistroANS;
                demonstrativoWS.cabecalhoDemonstrativo.numeroDemonstrativo = demonstrativoRetorno.NumeroDemonstrativo;
                demonstrativoWS.cabecalhoDemonstrativo.nomeOperadora = demonstrativoRetorno.NomeOperadora;
                demonstrativoWS.cabecalhoDemonstrativo.numeroCNPJ = demonstrativoRetorno.NumeroCNPJ;
                demonstrativoWS.cabecalhoDemonstrativo.dataEmissao = demonstrativoRetorno.DataEmissao;
                // dadosContratado and its nested dadosPrestador are created before the switch
                // writes the choice element into them.
                demonstrativoWS.dadosContratado = new TISS.TISS_3_02_00.ctm_demonstrativoPagamentoDadosContratado();
                demonstrativoWS.dadosContratado.dadosPrestador = new TISS.TISS_3_02_00.ct_contratadoDados();
                switch (demonstrativoRetorno.TipoDadoPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        demonstrativoWS.dadosContratado.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        demonstrativoWS.dadosContratado.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        demonstrativoWS.dadosContratado.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                demonstrativoWS.dadosContratado.dadosPrestador.Item = demonstrativoRetorno.DadoPrestador;
                demonstrativoWS.dadosContratado.dadosPrestador.nomeContratado = demonstrativoRetorno.NomeContratado;
                demonstrativoWS.dadosContratado.CNES = demonstrativoRetorno.CNES;

                demonstrativoWS.pagamentos = new List<TISS.TISS_3_02_00.ctm_demonstrativoPagamentoPagamentosPorData>();
                // PagamentosPorData and each RelacaoProtocolos are iterated without null checks,
                // so a null list throws and fails the conversion.
                foreach (PagamentosPorData pagamento in demonstrativoRetorno.PagamentosPorData)
                {
                    TISS.TISS_3_02_00.ctm_demonstrativoPagamentoPagamentosPorData novoPagamento = new TISS.TISS_3_02_00.ctm_demonstrativoPagamentoPagamentosPorData();
                    novoPagamento.dadosPagamento = new TISS.TISS_3_02_00.ct_pagamentoDados();
                    novoPagamento.dadosPagamento.dataPagamento = pagamento.DataPagamento;
                    // formaPagamento is parsed from text; the path string names the nested
                    // property that ParseEnum is filling.
                    novoPagamento.dadosPagamento.formaPagamento = Util.ParseEnum<TISS.TISS_3_02_00.dm_formaPagamento>(novoPagamento, "dadosPagamento.formaPagamento",
                        pagamento.FormaPagamento);
                    novoPagamento.dadosPagamento.banco = pagamento.Banco;
                    novoPagamento.dadosPagamento.agencia = pagamento.Agencia;
                    novoPagamento.dadosPagamento.nrContaCheque = pagamento.NrContaCheque;
                    novoPagamento.dadosResumo = new List<TISS.TISS_3_02_00.ct_dadosResumoDemonstrativo>();
                    foreach (RelacaoProtocolo relacaoProtocolo in pagamento.RelacaoProtocolos)
                    {
                        TISS.TISS_3_02_00.ct_dadosResumoDemonstrativo dadosResumo = new TISS.TISS_3_02_00.ct_dadosResumoDemonstrativo();
                        dadosResumo.dataProtocolo = relacaoProtocolo.DataProtocolo;
                        dadosResumo.numeroProtocolo = relacaoProtocolo.NumeroProtocolo;
                        dadosResumo.numeroLote = relacaoProtocolo.NumeroLote;
                        dadosResumo.valorInformado = relacaoProtocolo.ValorInformado;
                        dadosResumo.valorProcessado = relacaoProtocolo.ValorProcessado;
                        dadosResumo.valorLiberado = relacaoProtocolo.ValorLiberado;
                        // Under the XmlSerializer Specified convention the flag decides whether
                        // valorGlosa is written, so it is raised together with the value. Example:
                        // a ValorGlosa of 12.50 sets the flag and the value, while null leaves
                        // both at their defaults.
                        if (relacaoProtocolo.ValorGlosa.HasValue)
                        {
                            dadosResumo.valorGlosaSpecified = true;
                            dadosResumo.valorGlosa = relacaoProtocolo.ValorGlosa.Value;
                        }

                        novoPagamento.dadosResumo.Add(dadosResumo);
                    }
                    novoPagamento.totaisBrutosPorData = new TISS.TISS_3_02_00.ctm_demonstrativoPagamentoPagamentosPorDataTotaisBrutosPorData();
                    novoPagamento.totaisBrutosPorData.totalInformadoPorData = pagamento.TotalInformadoPorData;
                    novoPagamento.totaisBrutosPorData.totalProcessadoPorData = pagamento.TotalProcessadoPorData;
                    novoPagamento.totaisBrutosPorData.totaLiberadoPorData = pagamento.TotalLiberadoPorData;
                    novoPagamento.totaisBrutosPorData.totalGlosaPorData = pagamento.TotalGlosaPorData;

                    // Debits and credits are emitted only for a non-null, non-empty list. An empty
                    // local list produces no debitosCreditosPorData, and the payment response
                    // converter then reads that back as null.
                    if (pagamento.DebitosCreditos != null && pagamento.DebitosCreditos.Count > 0)
                    {
                        novoPagamento.debitosCreditosPorData = new List<TISS.TISS_3_02_00.ct_descontos>();
                        foreach (Desconto desconto in pagamento.DebitosCreditos)
                        {
                            TISS.TISS_3_02_00.ct_descontos novoDesconto = new TISS.TISS_3_02_00.ct_descontos();
                            novoDesconto.indicador = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoIndicador>(novoDesconto, "indicador", desconto.Indicador);
                            novoDesconto.tipoDebitoCredito = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoTipo>(novoDesconto, "tipoDebitoCredito",
                                desconto.TipoDebitoCredito);
                            novoDesconto.descricaoDbCr = desconto.DescricaoDbCr;
                            novoDesconto.valorDbCr = desconto.ValorDbCr;
                            novoPagamento.debitosCreditosPorData.Add(novoDesconto);
                        }
                    }
                    novoPagamento.totaisLiquidosPorData = new TISS.TISS_3_02_00.ctm_demonstrativoPagamentoPagamentosPorDataTotaisLiquidosPorData();
                    novoPagamento.totaisLiquidosPorData.totalDebitosPorData = pagamento.TotalDebitosPorData;
                    novoPagamento.totaisLiquidosPorData.totalCreditosPorData = pagamento.TotalCreditosPorData;
                    novoPagamento.totaisLiquidosPorData.liquidoPorData = pagamento.LiquidoPorData;

                    demonstrativoWS.pagamentos.Add(novoPagamento);
                }
                demonstrativoWS.totaisDemonstrativo = new TISS.TISS_3_02_00.ctm_demonstrativoPagamentoTotaisDemonstrativo();
                demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo = new TISS.TISS_3_02_00.ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisBrutosDemonstrativo();
                demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorInformadoBruto = demonstrativoRetorno.ValorInformadoBruto;
                demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorProcessadoBruto = demonstrativoRetorno.ValorProcessadoBruto;
                demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorLiberadoBruto = demonstrativoRetorno.ValorLiberadoBruto;
                demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorGlosaBruto = demonstrativoRetorno.ValorGlosaBruto;
                // Statement-level debits and credits use the same non-null, non-empty rule and the
                // same per-entry parsing as the per-date ones.
                if (demonstrativoRetorno.DebitosCreditosDemonstrativo != null && demonstrativoRetorno.DebitosCreditosDemonstrativo.Count > 0)
                {
                    demonstrativoWS.totaisDemonstrativo.debitosCreditosDemonstrativo = new List<TISS.TISS_3_02_00.ct_descontos>();
                    foreach (Desconto desconto in demonstrativoRetorno.DebitosCreditosDemonstrativo)
                    {
                        TISS.TISS_3_02_00.ct_descontos novoDesconto = new TISS.TISS_3_02_00.ct_descontos();
                        novoDesconto.indicador = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoIndicador>(novoDesconto, "indicador", desconto.Indicador);
                        novoDesconto.tipoDebitoCredito = Util.ParseEnum<TISS.TISS_3_02_00.dm_debitoCreditoTipo>(novoDesconto, "tipoDebitoCredito",
                            desconto.TipoDebitoCredito);
                        novoDesconto.descricaoDbCr = desconto.DescricaoDbCr;
                        novoDesconto.valorDbCr = desconto.ValorDbCr;
                        demonstrativoWS.totaisDemonstrativo.debitosCreditosDemonstrativo.Add(novoDesconto);
                    }
                }
                demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo = new TISS.TISS_3_02_00.ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisLiquidosDemonstrativo();
                demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalDebitosDemonstrativo = demonstrativoRetorno.TotalDebitosDemonstrativo;
                demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalCreditosdemonstrativo = demonstrativoRetorno.TotalCreditosDemonstrativo;
                demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.valorLiberadoDemonstrativo = demonstrativoRetorno.ValorLiberadoDemonstrativo;
                demonstrativoWS.observacao = demonstrativoRetorno.Observacao;
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter demonstrativo pagamento");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one ctm_demonstrativoAnaliseConta per local analysis statement, in order. The out
        /// type is List&lt;Object&gt; instead of a typed list, so the outgoing entry point can use
        /// it directly as the Items list of ct_demonstrativoRetorno.
        /// </summary>
        protected bool Converter(List<DemonstrativoAnaliseConta> listaDemonstrativo, out List<Object> listaDemonstrativoWS, out ErroTiss erroTiss)
        {
            erroTiss = null;
            listaDemonstrativoWS = new List<object>();
            try
            {
                foreach (DemonstrativoAnaliseConta demonstrativoFendarix in listaDemonstrativo)
                {
                    TISS.TISS_3_02_00.ctm_demonstrativoAnaliseConta demonstrativoWs = new TISS.TISS_3_02_00.ctm_demonstrativoAnaliseConta();

                    demonstrativoWs.cabecalhoDemonstrativo = new TISS.TISS_3_02_00.ct_demonstrativoCabecalho();
                    demonstrativoWs.cabecalhoDemonstrativo.registroANS = demonstrativoFendarix.RegistroANS;
                    demonstrativoWs.cabecalhoDemonstrativo.numeroDemonstrativo = demonstrativoFendarix.NumeroDemonstrativo;
                    demonstrativoWs.cabecalhoDemonstrativo.nomeOperadora = demonstrativoFendarix.NomeOperadora;
                    demonstrativoWs.cabecalhoDemonstrativo.numeroCNPJ = demonstrativoFendarix.NumeroCNPJ;
                    demonstrativoWs.cabecalhoDemonstrativo.dataEmissao = demonstrativoFendarix.DataEmissao;
                    
                    demonstrativoWs.dadosPrestador = new TISS.TISS_3_02_00.ctm_demonstrativoAnaliseContaDadosPrestador();
                    demonstrativoWs.dadosPrestador.dadosContratado = new TISS.TISS_3_02_00.ct_contratadoDados();
                    // Maps TipoDadosContratado to the choice element; as in the other switches, an
                    // unmatched value leaves ItemElementName as constructed.
                    switch (demonstrativoFendarix.TipoDadosContratado)
                    {
                        case DadosExecutante.CodigoPrestador:
                            demonstrativoWs.dadosPrestador.dadosContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                            break;
                        case DadosExecutante.Cpf:
                            demonstrativoWs.dadosPrestador.dadosContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                            break;
                        case DadosExecutante.Cnpj:
                            demonstrativoWs.dadosPrestador.dadosContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                            break;
                    }
                    demonstrativoWs.dadosPrestador.dadosContratado.Item = demonstrativoFendarix.DadoContratado;
                    demonstrativoWs.dadosPrestador.dadosContratado.nomeContratado = demonstrativoFendarix.NomeContratado;
                    demonstrativoWs.dadosPrestador.CNES = demonstrativoFendarix.CNES;

                    demonstrativoWs.dadosConta = new List<TISS.TISS_3_02_00.ctm_demonstrativoAnaliseContaDadosProtocolo>();
                    // A null DadosProtocolo is replaced by an empty list, so dadosConta is always
                    // created, possibly empty.
                    foreach (DadoProtocolo dadosProtocolo in demonstrativoFendarix.DadosProtocolo ?? new List<DadoProtocolo>())
                    {
                        TISS.TISS_3_02_00.ctm_demonstrativoAnaliseContaDadosProtocolo novoDadosProtocolo =
                            new TISS.TISS_3_02_00.ctm_demonstrativoAnaliseContaDadosProtocolo();
                        novoDadosProtocolo.numeroLotePrestador = dadosProtocolo.NumeroLotePrestador;
                        novoDadosProtocolo.numeroProtocolo = dadosProtocolo.NumeroProtocolo;
                        novoDadosProtocolo.dataProtocolo = dadosProtocolo.DataProtocolo;

                        // The protocol glosa is built only when CodigoGlosa is non-null, and
                        // DescricaoGlosa travels only with it. This matches the incoming analysis
                        // converter, which reads both only when GlosaProtocolo is present.
                        if (dadosProtocolo.CodigoGlosa != null)
                        {
                            novoDadosProtocolo.GlosaProtocolo = new TISS.TISS_3_02_00.ct_motivoGlosa();
                            novoDadosProtocolo.GlosaProtocolo.codigoGlosa = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoGlosa>(novoDadosProtocolo, "GlosaProtocolo.codigoGlosa",
                                dadosProtocolo.CodigoGlosa);
                            novoDadosProtocolo.GlosaProtocolo.descricaoGlosa = dadosProtocolo.DescricaoGlosa;
                        }
                        // SituacaoProtocolo is parsed unconditionally into dm_statusProtocolo, and
                        // the guide status further down uses the same enum.
                        novoDadosProtocolo.situacaoProtrocolo = Util.ParseEnum<TISS.TISS_3_02_00.dm_statusProtocolo>(novoDadosProtocolo, "situacaoProtrocolo",
                            dadosProtocolo.SituacaoProtocolo);

                        // Nested lists here are checked only for null, so a non-null empty
                        // RelacaoGuias, MotivosGlosaGuia, DetalhesGuia or RelacaoGlosas produces
                        // an empty TISS list rather than none.
                        if (dadosProtocolo.RelacaoGuias != null)
                        {
                            novoDadosProtocolo.relacaoGuias = new List<TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuias>();
                            foreach(RelacaoGuia relacaoGuia in dadosProtocolo.RelacaoGuias)
                            {
                                TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuias novaRelacaoGuia = new TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuias();
                                novaRelacaoGuia.numeroGuiaPrestador = relacaoGuia.NumeroGuiaPrestador;
                                novaRelacaoGuia.numeroGuiaOperadora = relacaoGuia.NumeroGuiaOperadora;
                                novaRelacaoGuia.senha = relacaoGuia.Senha;
                                novaRelacaoGuia.nomeBeneficiario = relacaoGuia.NomeBeneficiario;
                                novaRelacaoGuia.numeroCarteira = relacaoGuia.NumeroCarteira;
                                novaRelacaoGuia.dataInicioFat = relacaoGuia.DataInicioFat;
                                
                                // Each optional time or date raises its Specified flag together
                                // with its value, mirroring the flags that the incoming analysis
                                // converter reads. A null local value leaves the flag false, so
                                // the element is not written.
                                if (relacaoGuia.HoraInicioFat != null)
                                {
                                    novaRelacaoGuia.horaInicioFatSpecified = true;
                                    novaRelacaoGuia.horaInicioFat = relacaoGuia.HoraInicioFat;
                                }
                                if (relacaoGuia.DataFimFat.HasValue)
                                {
                                    novaRelacaoGuia.dataFimFatSpecified = true;
                                    novaRelacaoGuia.dataFimFat = relacaoGuia.DataFimFat.Value;
                                }
                                if (relacaoGuia.HoraFimFat != null)
                                {
                                    novaRelacaoGuia.horaFimFatSpecified = true;
                                    novaRelacaoGuia.horaFimFat = relacaoGuia.HoraFimFat;
                                }

                                if (relacaoGuia.MotivosGlosaGuia != null)
                                {
                                    novaRelacaoGuia.motivoGlosaGuia = new List<TISS.TISS_3_02_00.ct_motivoGlosa>();
                                    foreach (MotivoGlosa motivoGlosa in relacaoGuia.MotivosGlosaGuia)
                                    {
                                        TISS.TISS_3_02_00.ct_motivoGlosa novoMotivoGlosa = new TISS.TISS_3_02_00.ct_motivoGlosa();
                                        novoMotivoGlosa.codigoGlosa = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoGlosa>(novoMotivoGlosa, "codigoGlosa", motivoGlosa.CodigoGlosa);
                                        novoMotivoGlosa.descricaoGlosa = motivoGlosa.DescricaoGlosa;
                                        novaRelacaoGuia.motivoGlosaGuia.Add(novoMotivoGlosa);
                                    }
                                }
                                novaRelacaoGuia.situacaoGuia = Util.ParseEnum<TISS.TISS_3_02_00.dm_statusProtocolo>(novaRelacaoGuia, "situacaoGuia",
                                    relacaoGuia.SituacaoGuia);

                                if (relacaoGuia.DetalhesGuia != null)
                                {
                                    novaRelacaoGuia.detalhesGuia = new List<TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia>();
                                    foreach (DetalheGuia detalhe in relacaoGuia.DetalhesGuia)
                                    {
                                        TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia novoDetalheGuia = 
                                            new TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia();
                                        novoDetalheGuia.dataRealizacao = detalhe.DataRealizacao;
                                        novoDetalheGuia.procedimento = new TISS.TISS_3_02_00.ct_procedimentoDados();
                                        novoDetalheGuia.procedimento.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_00.dm_tabela>(novoDetalheGuia, "procedimento.codigoTabela",
                                            detalhe.CodigoTabela);
                                        novoDetalheGuia.procedimento.codigoProcedimento = detalhe.CodigoProcedimento;
                                        novoDetalheGuia.procedimento.descricaoProcedimento = detalhe.DescricaoProcedimento;
                                        // A null GrauParticipacao means the element is absent;
                                        // otherwise the flag is raised and the text is parsed into
                                        // dm_grauPart.
                                        if (detalhe.GrauParticipacao != null)
                                        {
                                            novoDetalheGuia.grauParticipacaoSpecified = true;
                                            novoDetalheGuia.grauParticipacao = Util.ParseEnum<TISS.TISS_3_02_00.dm_grauPart>(novoDetalheGuia, "grauParticipacao",
                                                detalhe.GrauParticipacao);
                                        }
                                        novoDetalheGuia.valorInformado = detalhe.ValorInformado;
                                        novoDetalheGuia.qtdExecutada = detalhe.QtdExecutada;
                                        novoDetalheGuia.valorProcessado = detalhe.ValorProcessado;
                                        novoDetalheGuia.valorLiberado = detalhe.ValorLiberado;

                                        if (detalhe.RelacaoGlosas != null)
                                        {
                                            novoDetalheGuia.relacaoGlosa = new List<TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa>();
                                            foreach (RelacaoGlosa relacaoGlosa in detalhe.RelacaoGlosas)
                                            {
                                                TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa novaGlosa =
                                                    new TISS.TISS_3_02_00.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa();
                                                novaGlosa.valorGlosa = relacaoGlosa.ValorGlosa;
                                                novaGlosa.tipoGlosa = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoGlosa>(novaGlosa, "tipoGlosa", relacaoGlosa.TipoGlosa);
                                                novoDetalheGuia.relacaoGlosa.Add(novaGlosa);
                                            }
                                        }
                                        novaRelacaoGuia.detalhesGuia.Add(novoDetalheGuia);
                                    }
                                }
                                novaRelacaoGuia.valorInformadoGuia = relacaoGuia.ValorInformadoGuia;
                                novaRelacaoGuia.valorProcessadoGuia = relacaoGuia.ValorProcessadoGuia;
                                novaRelacaoGuia.valorLiberadoGuia = relacaoGuia.ValorLiberadoGuia;
                                // The guide, protocol and statement glosa totals each set their
                                // Specified flag only when the nullable source has a value.
                                if (relacaoGuia.ValorGlosaGuia.HasValue)
                                {
                                    novaRelacaoGuia.valorGlosaGuiaSpecified = true;
                                    novaRelacaoGuia.valorGlosaGuia = relacaoGuia.ValorGlosaGuia.Value;
                                }
                                novoDadosProtocolo.relacaoGuias.Add(novaRelacaoGuia);
                            }
                        }

                        novoDadosProtocolo.valorInformadoProtocolo = dadosProtocolo.ValorInformadoProtocolo;
                        novoDadosProtocolo.valorProcessadoProtocolo = dadosProtocolo.ValorProcessadoProtocolo;
                        novoDadosProtocolo.valorLiberadoProtocolo = dadosProtocolo.ValorLiberadoProtocolo;
                        if (dadosProtocolo.ValorGlosaProtocolo.HasValue)
                        {
                            novoDadosProtocolo.valorGlosaProtocoloSpecified = true;
                            novoDadosProtocolo.valorGlosaProtocolo = dadosProtocolo.ValorGlosaProtocolo.Value;
                        }
                        demonstrativoWs.dadosConta.Add(novoDadosProtocolo);
                    }
                    demonstrativoWs.valorInformadoGeral = demonstrativoFendarix.ValorInformadoGeral;
                    demonstrativoWs.valorProcessadoGeral = demonstrativoFendarix.ValorProcessadoGeral;
                    demonstrativoWs.valorLiberadoGeral = demonstrativoFendarix.ValorLiberadoGeral;
                    if (demonstrativoFendarix.ValorGlosaGeral.HasValue)
                    {
                        demonstrativoWs.valorGlosaGeralSpecified = true;
                        demonstrativoWs.valorGlosaGeral = demonstrativoFendarix.ValorGlosaGeral.Value;
                    }

                    // The TISS object is added as object so the list can serve directly as Items,
                    // which holds items of different types.
                    listaDemonstrativoWS.Add(demonstrativoWs);
                }
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter demonstrativo analise");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Public entry for outgoing responses. It chooses the transaction type, passes the header
        /// through InverterCabecalho and ConverterCabecalho, and picks the first non-null payload
        /// property other than Retorno. That payload is converted by the overload whose first
        /// parameter matches its runtime type, and the result is placed in Items. Finally the
        /// message is serialised to compute its hash.
        /// </summary>
        public bool Converter(DemonstrativoRetorno demonstrativo, CabecalhoTransacao cabecalhoTransacao, out TISS.TISS_3_02_00.demonstrativoRetornoWS demonstrativoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativoTiss = new TISS.TISS_3_02_00.demonstrativoRetornoWS();
            try
            {
                Object objetoFendarix = null;
                // Only DemonstrativoAnaliseConta yields DEMONSTRATIVO_ANALISE_CONTA. Every other
                // Retorno value, including the dental, status and error tags, is sent as
                // DEMONSTRATIVO_PAGAMENTO.
                TISS.TISS_3_02_00.dm_tipoTransacao tipoTransacao =
                    (demonstrativo.Retorno == TipoDemonstrativoRetorno.DemonstrativoAnaliseConta) ? TISS.TISS_3_02_00.dm_tipoTransacao.DEMONSTRATIVO_ANALISE_CONTA : TISS.TISS_3_02_00.dm_tipoTransacao.DEMONSTRATIVO_PAGAMENTO;

                // This runs before the header conversion so that ConverterCabecalho sees its
                // result. Because the header is passed by reference, InverterCabecalho can also
                // replace the caller's own variable.
                InverterCabecalho(ref cabecalhoTransacao);

                TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;
                if (!ConverterCabecalho(cabecalhoTransacao, tipoTransacao, out cabecalho, out erroTiss))
                    return false;
                demonstrativoTiss.cabecalho = cabecalho;

                PropertyInfo[] propriedades = demonstrativo.GetType().GetProperties();
                // Properties starting with Retorno are skipped because Retorno holds the
                // TipoDemonstrativoRetorno tag, not a payload any overload converts. Example: with
                // Retorno set to DemonstrativoPagamento and only the
                // DemonstrativoPagamentoResposta property filled, that response object is taken.
                // If several payloads are set, First takes the one reflection lists first.
                object demonstrativoRetorno = propriedades
                    .Where(p => !p.Name.StartsWith("Retorno") && p.GetValue(demonstrativo, null) != null)
                    .Select(p => p.GetValue(demonstrativo, null)).First();

                // Exact first-parameter type match again. A List<DemonstrativoAnaliseConta>
                // selects the list builder, DemonstrativoPagamentoResposta the payment builder,
                // DemonstrativoPagamentoOdonto the dental builder, and
                // SituacaoDemonstrativoRetorno the status builder.
                MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == demonstrativoRetorno.GetType());
                object[] parametros = new object[] { demonstrativoRetorno, objetoFendarix, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                objetoFendarix = parametros[1];

                demonstrativoTiss.demonstrativoRetorno = new TISS.TISS_3_02_00.ct_demonstrativoRetorno();
                // The analysis builder already yields a List<object>, which is used as Items
                // unchanged; every other result is a single TISS object wrapped in a one-item
                // list. Example: three analysis statements give three Items, while a payment
                // response gives one.
                if (!(objetoFendarix is List<object>))
                {
                    demonstrativoTiss.demonstrativoRetorno.Items = new List<object>() { objetoFendarix };
                }
                else
                    demonstrativoTiss.demonstrativoRetorno.Items = objetoFendarix as List<object>;

                // Serialisation happens only after the header and Items are in place, and hash is
                // assigned afterwards. The XML that gets hashed is the message as it stands before
                // this hash is set. If serialisation fails, its own ErroTiss is returned and no
                // hash is assigned.
                string xmlParaHash;
                if (!Util.SerializarTISS(demonstrativoTiss, out xmlParaHash, out erroTiss, null))
                    return false;
                demonstrativoTiss.hash = Util.GerarHash(xmlParaHash);
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "Falha ao converter DemonstrativoRetorno para demonstrativoRetornoWS");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the TISS status-of-statement item from SituacaoDemonstrativoRetorno.
        /// tipoDemonstrativo is parsed into dm_tipoDemonstrativo and situacaoDemonstrativo into
        /// dm_statusProtocolo, and any exception from these parses ends as an ErroTiss. It is the
        /// overload the outgoing response entry point finds for a SituacaoDemonstrativoRetorno
        /// payload.
        /// </summary>
        protected bool Converter(SituacaoDemonstrativoRetorno situacao, out TISS.TISS_3_02_00.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno demonstrativoTiss,
            out ErroTiss erroTiss)
        {
            erroTiss = null;
            demonstrativoTiss = new TISS.TISS_3_02_00.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno();
            try
            {
                demonstrativoTiss.identificacaoOperadora = situacao.IdentificacaoOperadora;
                demonstrativoTiss.dadosPrestador = new TISS.TISS_3_02_00.ct_contratadoDados();
                // Same identifier mapping to the choice element as in the request builders, with
                // no default branch.
                switch (situacao.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        demonstrativoTiss.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        demonstrativoTiss.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        demonstrativoTiss.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                demonstrativoTiss.dadosPrestador.Item = situacao.DadosPrestador;
                demonstrativoTiss.dadosPrestador.nomeContratado = situacao.NomeContratado;
                demonstrativoTiss.numeroProtocolo = situacao.NumeroProtocolo;
                demonstrativoTiss.protocoloSolicitacaoDemonstrativo = situacao.ProtocoloSolicitacaoDemonstrativo;
                demonstrativoTiss.tipoDemonstrativo = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoDemonstrativo>(demonstrativoTiss, "tipoDemonstrativo", situacao.TipoDemonstrativo);
                demonstrativoTiss.dataSituacaoDemonstrativo = situacao.DataSituacaoDemonstrativo;
                demonstrativoTiss.situacaoDemonstrativo = Util.ParseEnum<TISS.TISS_3_02_00.dm_statusProtocolo>(demonstrativoTiss, "situacaoDemonstrativo",
                    situacao.SituacaoDemonstrativo);
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "SituacaoDemonstrativoRetorno - Falha de conversão");
                return false;
            }
            return true;
        }
        #endregion
    }
}
