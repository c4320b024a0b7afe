/*
 * Converts TISS 3.02.01 demonstrativo messages in both directions between the XSD-generated Tiss
 * types and the API's Comuns model. It handles requests for a demonstrativo and the operator's
 * demonstrativo response, each from TISS to API and from API to TISS. Four public Converter
 * overloads are the entry points. Each one finds the payload that is present, either as the first
 * non-null property on the API object or as the runtime type of the TISS Item. It then picks a
 * protected Converter overload by searching metodosClasse for exact parameter types, invokes it
 * through reflection, and reads the out values back from the argument array. Each overload wraps
 * its work in a try/catch and reports failure by returning false with an ErroTiss.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using Common = FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using Tiss = FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno
{
	/// <summary>
	/// Common and Comuns name the same namespace, so Common.X and Comuns.X are one type. The public
	/// overloads take or return a whole envelope (a solicitacaoDemonstrativoRetornoWS or a
	/// demonstrativoRetornoWS). The protected ones convert a single payload, and inside this class
	/// they are reached through the reflective lookups in the public ones. Adding a payload type
	/// therefore needs an overload whose parameter types make the matching lookup find exactly one
	/// method. The class also relies on metodosClasse, ConverterCabecalho and InverterCabecalho.
	/// </summary>
	public class ConverteSolicitacaoDemonstrativoRetorno : ConverteBase
	{
		/// <summary>
		/// Maps the runtime type of the first Items entry of an operator response to the tag stored
		/// in DemonstrativoRetorno.Retorno. It is read with the indexer, so a payload type missing
		/// from this map throws KeyNotFoundException, which the inbound envelope conversion reports
		/// as an ErroTiss.
		/// </summary>
		protected Dictionary<Type, Common.TipoDemonstrativoRetorno> dicionarioRetorno = null;
		/// <summary>
		/// Maps each TISS response payload type to the API type that the matching protected
		/// Converter fills through its out parameter. The inbound envelope conversion compares
		/// these values with each candidate's second parameter to choose the overload.
		/// ct_motivoGlosa has no entry because that payload is converted inline.
		/// ctm_demonstrativoAnaliseConta maps to a List because that payload may hold several
		/// accounts.
		/// </summary>
		protected Dictionary<Type, Type> dicionarioDemonstrativo = null;

		/// <summary>
		/// Construtor da classe
		/// Abastece alguns dicionários que serão usados na conversão entre as classes de demonstrativoRetorno TISS e
		/// da API
		/// </summary>
		public ConverteSolicitacaoDemonstrativoRetorno()
		{
			#region dicionarioRetorno

			// Keys are compared with GetType() results, so they must be the exact runtime types of
			// the payloads, not base types. Add throws on a duplicate key, so each TISS type can
			// appear only once.
			dicionarioRetorno = new Dictionary<Type, Common.TipoDemonstrativoRetorno>();
			dicionarioRetorno.Add( typeof( Tiss.ct_motivoGlosa ), Common.TipoDemonstrativoRetorno.MensagemErro );
			dicionarioRetorno.Add( typeof( Tiss.ctm_demonstrativoAnaliseConta ), Common.TipoDemonstrativoRetorno.DemonstrativoAnaliseConta );
			dicionarioRetorno.Add( typeof( Tiss.ctm_demonstrativoPagamento ), Common.TipoDemonstrativoRetorno.DemonstrativoPagamento );
			dicionarioRetorno.Add( typeof( Tiss.cto_demonstrativoOdontologia ), Common.TipoDemonstrativoRetorno.DemonstrativoPagamentoOdonto );
			dicionarioRetorno.Add( typeof( Tiss.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno ), Common.TipoDemonstrativoRetorno.SituacaoDemonstrativoRetorno );

			#endregion

			#region dicionarioDemonstrativo

			// Values must equal the element type of an out parameter exactly. For example,
			// ctm_demonstrativoPagamento maps to DemonstrativoPagamentoResposta, which selects
			// Converter(demonstrativoRetornoWS, out DemonstrativoPagamentoResposta, out ErroTiss).
			// If two overloads shared an out type, the lookup's Single would throw.
			dicionarioDemonstrativo = new Dictionary<Type, Type>();
			dicionarioDemonstrativo.Add( typeof( Tiss.ctm_demonstrativoAnaliseConta ), typeof( List<Common.DemonstrativoAnaliseConta> ) );
			dicionarioDemonstrativo.Add( typeof( Tiss.ctm_demonstrativoPagamento ), typeof( Common.DemonstrativoPagamentoResposta ) );
			dicionarioDemonstrativo.Add( typeof( Tiss.cto_demonstrativoOdontologia ), typeof( Common.DemonstrativoPagamentoOdonto ) );
			dicionarioDemonstrativo.Add( typeof( Tiss.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno ), typeof( Common.SituacaoDemonstrativoRetorno ) );

			#endregion
		}

		#region Conversoes para Tiss.Server.3_02_01

		/// <summary>
		/// Conversão do objeto genérico DemonstrativoPagamento para a classe ct_demonstrativoSolicitacaoDemonstrativoPagamento gerada no XSD da TISS
		/// </summary>
		/// <param name="demonstrativo"></param>
		/// <param name="demonstrativoTiss"></param>
		/// <returns></returns>
		protected bool Converter( Common.DemonstrativoPagamento demonstrativo, out Tiss.ct_demonstrativoSolicitacaoDemonstrativoPagamento demonstrativoTiss, out ErroTiss erroTiss )
		{
			// The out values are set before the try, so even on failure the caller gets a non-null
			// and possibly half-filled object. Success is signalled only by the returned bool, and
			// the same pattern holds in every overload below.
			erroTiss = null;
			demonstrativoTiss = new Tiss.ct_demonstrativoSolicitacaoDemonstrativoPagamento();

			try
			{
				// dadosPrestador carries a single identifier in Item, and ItemElementName records
				// which kind it is. The switch maps the API's DadosExecutante to that choice. A
				// TipoDadosPrestador outside the three cases leaves ItemElementName at its default
				// while Item is still copied.
				demonstrativoTiss.dadosPrestador = new Tiss.ct_contratadoDados();
				switch( demonstrativo.TipoDadosPrestador )
				{
					case Comuns.DadosExecutante.CodigoPrestador:
						demonstrativoTiss.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.codigoPrestadorNaOperadora;
						break;
					case Comuns.DadosExecutante.Cpf:
						demonstrativoTiss.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cpfContratado;
						break;
					case Comuns.DadosExecutante.Cnpj:
						demonstrativoTiss.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cnpjContratado;
						break;
				}
				demonstrativoTiss.dadosPrestador.Item = demonstrativo.DadosPrestador;
				demonstrativoTiss.dadosPrestador.nomeContratado = demonstrativo.NomeContratado;
				demonstrativoTiss.dataSolicitacao = demonstrativo.DataSolicitacao;
				// ParseEnum turns the API's TipoDemonstrativo text into a
				// dm_tipoDemonstrativoPagamento member. Anything it throws is caught below and
				// reported with this method's message.
				demonstrativoTiss.tipoDemonstrativo = Infra.Util.ParseEnum<TISS.TISS_3_02_01.dm_tipoDemonstrativoPagamento>( demonstrativoTiss, "tipoDemonstrativo", demonstrativo.TipoDemonstrativo );

				// periodo holds either a payment date or a competência in the same Item, and the
				// choice survives only as Item's runtime type. The inbound request converter
				// treats an Item of type DateTime as a payment date and anything else as a
				// competência read with ToString(). So TipoPeriodo.DataPagamento stores
				// DataPagamento here and should read back as DataPagamento, while any other
				// TipoPeriodo stores Competencia.
				demonstrativoTiss.periodo = new Tiss.ct_demonstrativoSolicitacaoDemonstrativoPagamentoPeriodo();
				if( demonstrativo.TipoPeriodo == TipoPeriodo.DataPagamento )
					demonstrativoTiss.periodo.Item = demonstrativo.DataPagamento;
				else
					demonstrativoTiss.periodo.Item = demonstrativo.Competencia;
				return true;
			}
			catch( Exception e )
			{
				// Any failure above, including a ParseEnum error, ends here. The partially built
				// demonstrativoTiss stays in the out parameter, so callers must test the return
				// value.
				erroTiss = new ErroTiss( e, "DemonstrativoPagamento - Falha ao converter solicitação" );
				return false;
			}
		}

		/// <summary>
		/// Conversão do objeto genérico DemonstrativoAnalise para a classe ctm_demonstrativoSolicitacaoDemonstrativoAnalise gerada no XSD da TISS
		/// </summary>
		/// <param name="demonstrativo"></param>
		/// <param name="demonstrativoServer"></param>
		/// <returns></returns>
		protected bool Converter( Common.DemonstrativoAnalise demonstrativo, out Tiss.ct_demonstrativoSolicitacaoDemonstrativoAnalise demonstrativoServer, out ErroTiss erroTiss )
		{
			erroTiss = null;
			demonstrativoServer = new Tiss.ct_demonstrativoSolicitacaoDemonstrativoAnalise();

			try
			{
				// Uses the same identifier mapping as the payment request. Unlike that one, the
				// analysis request carries no tipoDemonstrativo or periodo, only the date and the
				// protocol list.
				demonstrativoServer.dadosPrestador = new Tiss.ct_contratadoDados();
				switch( demonstrativo.TipoDadosPrestador )
				{
					case Comuns.DadosExecutante.CodigoPrestador:
						demonstrativoServer.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.codigoPrestadorNaOperadora;
						break;
					case Comuns.DadosExecutante.Cpf:
						demonstrativoServer.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cpfContratado;
						break;
					case Comuns.DadosExecutante.Cnpj:
						demonstrativoServer.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cnpjContratado;
						break;
				}
				demonstrativoServer.dadosPrestador.Item = demonstrativo.DadosPrestador;
				demonstrativoServer.dadosPrestador.nomeContratado = demonstrativo.NomeContratado;
				demonstrativoServer.dataSolicitacao = demonstrativo.DataSolicitacao;
				// Protocolos is assigned directly with no per-item conversion, so both models must
				// use a compatible type for it. The inbound analysis converter assigns it back the
				// same way.
				demonstrativoServer.protocolos = demonstrativo.Protocolos;

				return true;
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "DemonstrativoAnalise - Falha ao converter solicitação" );
				return false;
			}
		}


		/// <summary>
		/// Conversão do objeto genérico DemonstrativoPagamentoOdonto para a classe cto_demonstrativoOdontologia gerada no XSD da TISS
		/// </summary>
		/// <param name="demonstrativo"></param>
		/// <param name="demonstrativoTiss"></param>
		/// <returns></returns>
		protected bool Converter( Common.DemonstrativoPagamentoOdonto demonstrativo, out Tiss.cto_demonstrativoOdontologia demonstrativoTiss, out ErroTiss erroTiss )
		{
			erroTiss = null;
			demonstrativoTiss = new Tiss.cto_demonstrativoOdontologia();

			try
			{
				// Builds the dental demonstrativo top-down: header, provider, then one entry per
				// payment date. Each entry holds its protocols, each protocol its guides, and each
				// guide its procedure lines, with totals filled after each inner list. The
				// collections iterated here (DadosPagamentoPorData, Protocolos,
				// DadosPagamentoGuia, DadosPagamento) have no null checks, so a null one throws
				// inside its foreach and is reported through the catch.
				demonstrativoTiss.cabecalhoDemonstrativoOdonto = new Tiss.cto_demonstrativoOdontologiaCabecalhoDemonstrativoOdonto();
				demonstrativoTiss.cabecalhoDemonstrativoOdonto.registroANS = demonstrativo.RegistroANS;
				demonstrativoTiss.cabecalhoDemonstrativoOdonto.numeroDemonstrativo = demonstrativo.NumeroDemonstrativo;
				demonstrativoTiss.cabecalhoDemonstrativoOdonto.nomeOperadora = demonstrativo.NomeOperadora;
				demonstrativoTiss.cabecalhoDemonstrativoOdonto.cnpjOper = demonstrativo.CnpjOper;
				demonstrativoTiss.cabecalhoDemonstrativoOdonto.periodoProc = new Tiss.cto_demonstrativoOdontologiaCabecalhoDemonstrativoOdontoPeriodoProc();
				demonstrativoTiss.cabecalhoDemonstrativoOdonto.periodoProc.datainicio = demonstrativo.DataInicio;
				demonstrativoTiss.cabecalhoDemonstrativoOdonto.periodoProc.datafim = demonstrativo.DataFim;
				demonstrativoTiss.dadosPrestador = new Tiss.cto_demonstrativoOdontologiaDadosPrestador();
				demonstrativoTiss.dadosPrestador.codigoPrestador = demonstrativo.CodigoPrestador;
				demonstrativoTiss.dadosPrestador.nomePrestador = demonstrativo.NomePrestador;
				demonstrativoTiss.dadosPrestador.cpfCNPJContratado = new Tiss.cto_demonstrativoOdontologiaDadosPrestadorCpfCNPJContratado();
				// Only CnpjPrestador selects the CNPJ choice. Every other TipoCpfCnpjContratado
				// value is written as cpfContratado, and the inbound dental converter mirrors this
				// with CnpjPrestador versus CpfContratado.
				if( demonstrativo.TipoCpfCnpjContratado == Comuns.TipoDocumentoContratado.CnpjPrestador )
					demonstrativoTiss.dadosPrestador.cpfCNPJContratado.ItemElementName = Tiss.ItemChoiceType2.cnpjPrestador;
				else
					demonstrativoTiss.dadosPrestador.cpfCNPJContratado.ItemElementName = Tiss.ItemChoiceType2.cpfContratado;

				demonstrativoTiss.dadosPrestador.cpfCNPJContratado.Item = demonstrativo.CpfCnpjContratado;
				demonstrativoTiss.dadosPagamentoPorData = new List<Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorData>();
				// One TISS entry is built per payment date, in the input order. All nested lists
				// are created fresh, so the output shares no list instance with the input.
				foreach( Comuns.DadosPagamentoPorData dadoPagamentoPorData in demonstrativo.DadosPagamentoPorData )
				{
					Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorData dadoPagamentoPorDataTiss = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorData();
					dadoPagamentoPorDataTiss.dadosPagamento = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataDadosPagamento();
					dadoPagamentoPorDataTiss.dadosPagamento.dataPagamento = dadoPagamentoPorData.DataPagamento;
					dadoPagamentoPorDataTiss.dadosPagamento.banco = dadoPagamentoPorData.Banco;
					dadoPagamentoPorDataTiss.dadosPagamento.agencia = dadoPagamentoPorData.Agencia;
					dadoPagamentoPorDataTiss.dadosPagamento.conta = dadoPagamentoPorData.Conta;
					dadoPagamentoPorDataTiss.protocolos = new List<Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos>();
					foreach( Comuns.Protocolo protocolo in dadoPagamentoPorData.Protocolos )
					{
						Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos protocoloTiss = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos();
						protocoloTiss.numeroLote = protocolo.NumeroLote;
						protocoloTiss.numeroProtocolo = protocolo.NumeroProtocolo;
						protocoloTiss.dadosPagamentoGuia = new List<Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia>();
						foreach( Comuns.DadoPagamentoGuiaResposta dadoPagamentoGuia in protocolo.DadosPagamentoGuia )
						{
							Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia dadoPagamentoGuiaTiss = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia();
							dadoPagamentoGuiaTiss.numeroGuiaPrestador = dadoPagamentoGuia.NumeroGuiaPrestador;
							dadoPagamentoGuiaTiss.numeroGuiaOperadora = dadoPagamentoGuia.NumeroGuiaOperadora;
							// The recurso text is parsed into dm_simNao. The inbound dental
							// converter writes it back with ToString(), the enum member name, so
							// the API text should use that member name.
							dadoPagamentoGuiaTiss.recurso = Infra.Util.ParseEnum<TISS.TISS_3_02_01.dm_simNao>( dadoPagamentoGuiaTiss, "recurso", dadoPagamentoGuia.Recurso );
							dadoPagamentoGuiaTiss.nomeExecutante = dadoPagamentoGuia.NomeExecutante;
							dadoPagamentoGuiaTiss.carteiraBeneficiario = dadoPagamentoGuia.CarteiraBeneficiario;
							dadoPagamentoGuiaTiss.nomeBeneficiario = dadoPagamentoGuia.NomeBeneficiario;
							dadoPagamentoGuiaTiss.dadosPagamento = new List<Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento>();
							foreach( Comuns.DadoPagamentoResposta dadosPagamento in dadoPagamentoGuia.DadosPagamento )
							{
								Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento dadosPagamentoTiss = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento();
								dadosPagamentoTiss.procedimento = new Tiss.ct_procedimentoDados();
								// codigoTabela goes through ParseEnum<dm_tabela>, while
								// codigoProcedimento and descricaoProcedimento are copied as they
								// are.
								dadosPagamentoTiss.procedimento.codigoTabela = Infra.Util.ParseEnum<Tiss.dm_tabela>( dadosPagamentoTiss, "procedimento.codigoTabela", dadosPagamento.CodigoTabela );
								dadosPagamentoTiss.procedimento.codigoProcedimento = dadosPagamento.CodigoProcedimento;
								dadosPagamentoTiss.procedimento.descricaoProcedimento = dadosPagamento.DescricaoProcedimento;
								// A null DenteRegiao leaves denteRegiao unset. Otherwise
								// TipoDenteRegiao decides which enum the same text is parsed into:
								// CodDente gives a dm_dente, and anything else gives a dm_regiao.
								// The inbound converter recovers the choice from Item's runtime
								// type.
								if( dadosPagamento.DenteRegiao != null )
								{
									dadosPagamentoTiss.denteRegiao = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamentoDenteRegiao();
									if( dadosPagamento.TipoDenteRegiao == TipoDenteRegiao.CodDente )
										dadosPagamentoTiss.denteRegiao.Item = Infra.Util.ParseEnum<Tiss.dm_dente>( dadosPagamentoTiss.denteRegiao, "Item", dadosPagamento.DenteRegiao );
									else
										dadosPagamentoTiss.denteRegiao.Item = Infra.Util.ParseEnum<Tiss.dm_regiao>( dadosPagamentoTiss.denteRegiao, "Item", dadosPagamento.DenteRegiao );
								}
								dadosPagamentoTiss.denteFace = dadosPagamento.DenteFace;
								dadosPagamentoTiss.dataRealizacao = dadosPagamento.DataRealizacao;
								// qtdProc is text in the TISS type. The inbound dental converter
								// parses it back with Parse<Byte>, and a Byte holds only 0 to 255,
								// so larger counts cannot come back as a Byte.
								dadosPagamentoTiss.qtdProc = dadosPagamento.QtdProc.ToString();
								dadosPagamentoTiss.valorInformado = dadosPagamento.ValorInformado;
								dadosPagamentoTiss.valorProcessado = dadosPagamento.ValorProcessado;
								dadosPagamentoTiss.valorGlosaEstorno = dadosPagamento.ValorGlosaEstorno;
								dadosPagamentoTiss.valorFranquia = dadosPagamento.ValorFranquia;
								dadosPagamentoTiss.valorLiberado = dadosPagamento.ValorLiberado;
								// A null or empty CodigosGlosa leaves codigosGlosa null instead of
								// creating an empty list. The inbound converter assigns
								// CodigosGlosa only when codigosGlosa is not null, so an empty API
								// list does not come back after a round trip.
								if( dadosPagamento.CodigosGlosa != null && dadosPagamento.CodigosGlosa.Count > 0 )
								{
									dadosPagamentoTiss.codigosGlosa = new List<Tiss.dm_tipoGlosa>();
									foreach( String codigoGlosa in dadosPagamento.CodigosGlosa )
									{
										// Each code is parsed on its own and added in input order.
										// If ParseEnum throws on any code, the whole dental
										// conversion fails through the catch instead of skipping
										// that code.
										TISS.TISS_3_02_01.dm_tipoGlosa itemCodigoGlosa = Infra.Util.ParseEnum<TISS.TISS_3_02_01.dm_tipoGlosa>( dadosPagamento, "CodigosGlosa", codigoGlosa );
										dadosPagamentoTiss.codigosGlosa.Add( itemCodigoGlosa );
									}
								}
								dadoPagamentoGuiaTiss.dadosPagamento.Add( dadosPagamentoTiss );
							}
							dadoPagamentoGuiaTiss.observacaoGuia = dadoPagamentoGuia.ObservacaoGuia;
							dadoPagamentoGuiaTiss.valorTotalInformadoGuia = dadoPagamentoGuia.ValorTotalInformadoGuia;
							dadoPagamentoGuiaTiss.valorTotalProcessadoGuia = dadoPagamentoGuia.ValorTotalProcessadoGuia;
							dadoPagamentoGuiaTiss.valorTotalGlosaGuia = dadoPagamentoGuia.ValorTotalGlosaGuia;
							dadoPagamentoGuiaTiss.valorTotalFranquiaGuia = dadoPagamentoGuia.ValorTotalFranquiaGuia;
							dadoPagamentoGuiaTiss.valorTotalLiberadoGuia = dadoPagamentoGuia.ValorTotalLiberadoGuia;

							protocoloTiss.dadosPagamentoGuia.Add( dadoPagamentoGuiaTiss );
						}
						// Protocol totals are copied from the API object as given. They are not
						// recomputed from the guide lines above, so inconsistent totals pass
						// through unchanged.
						protocoloTiss.totaisPorProtocolo = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosTotaisPorProtocolo();
						protocoloTiss.totaisPorProtocolo.valorTotalInformadoPorProtocolo = protocolo.ValorTotalInformadoPorProtocolo;
						protocoloTiss.totaisPorProtocolo.valorTotalProcessadoPorProtocolo = protocolo.ValorTotalProcessadoPorProtocolo;
						protocoloTiss.totaisPorProtocolo.valorTotalGlosaPorProtocolo = protocolo.ValorTotalGlosaPorProtocolo;
						protocoloTiss.totaisPorProtocolo.valorTotalFranquiaPorProtocolo = protocolo.ValorTotalFranquiaPorProtocolo;
						protocoloTiss.totaisPorProtocolo.valorTotalLiberadoPorProtocolo = protocolo.ValorTotalLiberadoPorProtocolo;

						dadoPagamentoPorDataTiss.protocolos.Add( protocoloTiss );
					}
					// Per-date gross totals are copied field by field. As with the protocol
					// totals, nothing here sums the protocols.
					dadoPagamentoPorDataTiss.totaisPorData = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataTotaisPorData();
					dadoPagamentoPorDataTiss.totaisPorData.valorBrutonformadoPorData = dadoPagamentoPorData.ValorBrutoInformadoPorData;
					dadoPagamentoPorDataTiss.totaisPorData.valorBrutoProcessadoPorData = dadoPagamentoPorData.ValorBrutoProcessadoPorData;
					dadoPagamentoPorDataTiss.totaisPorData.valorBrutoGlosaPorData = dadoPagamentoPorData.ValorBrutoGlosaPorData;
					dadoPagamentoPorDataTiss.totaisPorData.valorBrutoFranquiaPorData = dadoPagamentoPorData.ValorBrutoFranquiaPorData;
					dadoPagamentoPorDataTiss.totaisPorData.valorBrutoLiberadoPorData = dadoPagamentoPorData.ValorBrutoLiberadoPorData;
					// A null or empty Descontos omits debCredPorDataPagamento. The same
					// ct_descontos mapping is repeated for the whole-demonstrativo list below and
					// in the payment converters, so a change to it must be made in every copy.
					if( dadoPagamentoPorData.Descontos != null && dadoPagamentoPorData.Descontos.Count > 0 )
					{
						dadoPagamentoPorDataTiss.debCredPorDataPagamento = new List<TISS.TISS_3_02_01.ct_descontos>();
						foreach( Comuns.Desconto desconto in dadoPagamentoPorData.Descontos )
						{
							TISS.TISS_3_02_01.ct_descontos descontoTiss = new TISS.TISS_3_02_01.ct_descontos();
							// indicador and tipoDebitoCredito are parsed from text into their dm_
							// enums. The inbound converters turn them back into text with
							// ReplaceItem.
							descontoTiss.indicador = Infra.Util.ParseEnum<TISS.TISS_3_02_01.dm_debitoCreditoIndicador>( descontoTiss, "indicador", desconto.Indicador );
							descontoTiss.tipoDebitoCredito = Infra.Util.ParseEnum<TISS.TISS_3_02_01.dm_debitoCreditoTipo>( descontoTiss, "tipoDebitoCredito", desconto.TipoDebitoCredito );
							descontoTiss.descricaoDbCr = desconto.DescricaoDbCr;
							descontoTiss.valorDbCr = desconto.ValorDbCr;

							dadoPagamentoPorDataTiss.debCredPorDataPagamento.Add( descontoTiss );
						}
					}
					// Net per-date totals (debits, credits, final amount) are copied as given and
					// not derived from the discount list.
					dadoPagamentoPorDataTiss.totalLiquidoPorData = new Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataTotalLiquidoPorData();
					dadoPagamentoPorDataTiss.totalLiquidoPorData.valorTotalDebitosPorData = dadoPagamentoPorData.ValorTotalDebitosPorData;
					dadoPagamentoPorDataTiss.totalLiquidoPorData.valorTotalCreditosPorData = dadoPagamentoPorData.ValorTotalCreditosPorData;
					dadoPagamentoPorDataTiss.totalLiquidoPorData.valorFinalAReceberPorData = dadoPagamentoPorData.ValorFinalAReceberPorData;

					demonstrativoTiss.dadosPagamentoPorData.Add( dadoPagamentoPorDataTiss );
				}
				// Gross totals for the whole demonstrativo are copied from the API object, not
				// summed from the per-date entries.
				demonstrativoTiss.totaisBrutoDemonstrativo = new Tiss.cto_demonstrativoOdontologiaTotaisBrutoDemonstrativo();
				demonstrativoTiss.totaisBrutoDemonstrativo.valorInformadoPorDemonstrativoData = demonstrativo.ValorInformadoPorDemonstrativoData;
				demonstrativoTiss.totaisBrutoDemonstrativo.valorlProcessadoPorDemonstrativo = demonstrativo.ValorlProcessadoPorDemonstrativo;
				demonstrativoTiss.totaisBrutoDemonstrativo.valorlGlosaPorDemonstrativo = demonstrativo.ValorlGlosaPorDemonstrativo;
				demonstrativoTiss.totaisBrutoDemonstrativo.valoFranquiaPorDemonstrativo = demonstrativo.ValoFranquiaPorDemonstrativo;
				demonstrativoTiss.totaisBrutoDemonstrativo.valorLiberadoPorDemonstrativo = demonstrativo.ValorLiberadoPorDemonstrativo;
				// Whole-demonstrativo debits and credits follow the same rule as the per-date
				// ones: a null or empty list leaves debCredDemonstrativo null.
				if( demonstrativo.Descontos != null && demonstrativo.Descontos.Count > 0 )
				{
					demonstrativoTiss.debCredDemonstrativo = new List<TISS.TISS_3_02_01.ct_descontos>();
					foreach( Comuns.Desconto desconto in demonstrativo.Descontos )
					{
						TISS.TISS_3_02_01.ct_descontos descontoTiss = new TISS.TISS_3_02_01.ct_descontos();
						descontoTiss.indicador = Infra.Util.ParseEnum<TISS.TISS_3_02_01.dm_debitoCreditoIndicador>( descontoTiss, "indicador", desconto.Indicador );
						descontoTiss.tipoDebitoCredito = Infra.Util.ParseEnum<TISS.TISS_3_02_01.dm_debitoCreditoTipo>( descontoTiss, "tipoDebitoCredito", desconto.TipoDebitoCredito );
						descontoTiss.descricaoDbCr = desconto.DescricaoDbCr;
						descontoTiss.valorDbCr = desconto.ValorDbCr;

						demonstrativoTiss.debCredDemonstrativo.Add( descontoTiss );
					}
				}
				// Net totals and the received amount are copied as given, not derived from the
				// lists above.
				demonstrativoTiss.totalDebitosDemonstativo = demonstrativo.TotalDebitosDemonstativo;
				demonstrativoTiss.totalCreditosDemonstrativo = demonstrativo.TotalCreditosDemonstrativo;
				demonstrativoTiss.valorRecebidoDemonstrativo = demonstrativo.ValorRecebidoDemonstrativo;
				demonstrativoTiss.observacao = demonstrativo.Observacao;

				return true;
			}
			catch( Exception ex )
			{
				// Reports failure for the whole dental structure. There is no per-item error, so
				// one bad field anywhere fails the complete conversion.
				erroTiss = new ErroTiss( ex, "DemonstrativoPagamentoOdonto - Falha ao converter" );
				return false;
			}
		}

		/// <summary>
		/// Conversão do objeto genérico SolicitacaoDemonstrativoRetorno para a classe SolicitaDemonstrativoRetornoWS gerada no XSD da TISS
		/// </summary>
		/// <param name="solicitacao"></param>
		/// <param name="cabecalhoTransacao">Informações do cabeçalho</param>
		/// <param name="solicitacaoTiss"></param>
		/// <returns></returns>
		public bool Converter( SolicitacaoDemonstrativoRetorno solicitacao, CabecalhoTransacao cabecalhoTransacao, out Tiss.solicitacaoDemonstrativoRetornoWS solicitacaoTiss, out ErroTiss erroTiss )
		{
			// Outbound request path: the header is converted first, then the single payload set on
			// the request is found and converted, and the result is placed in
			// solicitacaoDemonstrativoRetorno.Item.
			erroTiss = null;
			solicitacaoTiss = new FENTETIA.TISS.TISS_3_02_01.solicitacaoDemonstrativoRetornoWS();

			try
			{
				// Placeholder for the out-argument slot of the invoked overload. Invoke writes the
				// converted value into parametros[1], and this variable itself is never updated.
				object demonstrativo = null;

				Tiss.cabecalhoTransacao cabeclahoTiss;
				// The header is done first. If ConverterCabecalho fails, its erroTiss is returned
				// as it is and no payload work is done. The transaction type is fixed to
				// SOLIC_DEMONSTRATIVO_RETORNO for every request kind.
				if( !ConverterCabecalho( cabecalhoTransacao, Tiss.dm_tipoTransacao.SOLIC_DEMONSTRATIVO_RETORNO, out cabeclahoTiss, out erroTiss ) )
					return false;

				solicitacaoTiss.cabecalho = cabeclahoTiss;


				/*** Cálculo para definição do demonstrativo que será enviado ***/

				PropertyInfo[] propriedades = solicitacao.GetType().GetProperties();
				// The payload is the first property whose name starts with Demonstrativo and whose
				// value is not null. GetProperties returns properties in no guaranteed order, so
				// only one such property should be set. If none is set, First throws
				// InvalidOperationException, which the catch reports. For example, a request with
				// only the payment payload set yields that Common.DemonstrativoPagamento object.
				object propriedadeDemonstrativo = propriedades.Where( p => p.Name.StartsWith( "Demonstrativo" ) && p.GetValue( solicitacao, null ) != null ).Select( p => p.GetValue( solicitacao, null ) ).First();
				

				/****** Busca e execução da função Converter() adequada para a estrutura de demonstrativo ******/
				
				MethodInfo metodo = metodosClasse.Single( 
					m => m.Name == "Converter" &&
					m.GetParameters()[0].ParameterType == propriedadeDemonstrativo.GetType() 
				);
				// metodo is the single Converter in metodosClasse whose first parameter type
				// equals the payload's runtime type exactly, so a subclass would not match. A
				// Common.DemonstrativoPagamento selects the overload that produces
				// ct_demonstrativoSolicitacaoDemonstrativoPagamento, and Single throws if nothing
				// or several match. The array mirrors (input, out result, out erroTiss).
				// Reflection writes out values back into it, so results are read from parametros
				// after Invoke.
				object[] parametros = { propriedadeDemonstrativo, demonstrativo, erroTiss };
				// Invoke returns the boxed bool of the chosen overload. An exception escaping that
				// overload would arrive wrapped in TargetInvocationException and be caught by the
				// catch below.
				if( !(bool)metodo.Invoke( this, parametros ) )
				{
					// The callee's ErroTiss is taken from the array slot that Invoke filled,
					// because the local erroTiss is not updated by the call.
					erroTiss = parametros[2] as ErroTiss;
					return false;
				}
				

				/*** Atribui o valor do demonstrativo convertido na propriedade do item do XSD ***/
				
				solicitacaoTiss.solicitacaoDemonstrativoRetorno = new Tiss.ct_demonstrativoSolicitacao();
				// Item receives the converted TISS payload as an object. Its runtime type is what
				// the inbound request converter later uses to pick the matching overload.
				solicitacaoTiss.solicitacaoDemonstrativoRetorno.Item = parametros[1];
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "SolicitacaoDemonstrativoRetorno - Falha ao converter solicitação" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão do objeto DemonstrativoRetornoWS para os objetos que representam o demonstravito retorno nas respostas da API
		/// </summary>
		/// <param name="demonstrativo">Objeto contendo o demonstrativo do retorno da Operadora</param>
		/// <param name="erroTiss"></param>
		/// <returns>True - sucesso, False - se ocorrer um erro durante a conversão</returns>
		protected bool Converter( Tiss.demonstrativoRetornoWS demonstrativo, out List<Comuns.DemonstrativoAnaliseConta> demonstrativos, out ErroTiss erroTiss )
		{
			erroTiss = null;
			// The list starts empty and receives one DemonstrativoAnaliseConta per Items entry. On
			// failure it may hold the accounts converted before the error.
			demonstrativos = new List<DemonstrativoAnaliseConta>();

			try
			{
				// Unlike the other response overloads, which read only Items[0], this one converts
				// every entry. The foreach casts each entry to ctm_demonstrativoAnaliseConta, so
				// an entry of another type throws InvalidCastException and fails the whole call. A
				// null Items throws as well.
				foreach( Tiss.ctm_demonstrativoAnaliseConta demonstrativoWS in demonstrativo.demonstrativoRetorno.Items )
				{
					Comuns.DemonstrativoAnaliseConta demonstrativoLocal = new Comuns.DemonstrativoAnaliseConta();
					demonstrativoLocal.RegistroANS = demonstrativoWS.cabecalhoDemonstrativo.registroANS;
					demonstrativoLocal.NumeroDemonstrativo = demonstrativoWS.cabecalhoDemonstrativo.numeroDemonstrativo;
					demonstrativoLocal.NomeOperadora = demonstrativoWS.cabecalhoDemonstrativo.nomeOperadora;
					demonstrativoLocal.NumeroCNPJ = demonstrativoWS.cabecalhoDemonstrativo.numeroCNPJ;
					demonstrativoLocal.DataEmissao = demonstrativoWS.cabecalhoDemonstrativo.dataEmissao;
					// Reverse of the DadosExecutante mapping. An ItemElementName outside the three
					// cases leaves TipoDadosContratado unassigned by this method.
					switch( demonstrativoWS.dadosPrestador.dadosContratado.ItemElementName )
					{
						case Tiss.ItemChoiceType1.codigoPrestadorNaOperadora:
							demonstrativoLocal.TipoDadosContratado = Comuns.DadosExecutante.CodigoPrestador;
							break;
						case Tiss.ItemChoiceType1.cpfContratado:
							demonstrativoLocal.TipoDadosContratado = Comuns.DadosExecutante.Cpf;
							break;
						case Tiss.ItemChoiceType1.cnpjContratado:
							demonstrativoLocal.TipoDadosContratado = Comuns.DadosExecutante.Cnpj;
							break;
					}
					demonstrativoLocal.DadoContratado = demonstrativoWS.dadosPrestador.dadosContratado.Item;
					demonstrativoLocal.NomeContratado = demonstrativoWS.dadosPrestador.dadosContratado.nomeContratado;
					demonstrativoLocal.CNES = demonstrativoWS.dadosPrestador.CNES;
					// DadosProtocolo is assigned only when dadosConta has entries. Otherwise this
					// method leaves it as the new DemonstrativoAnaliseConta created it.
					if( demonstrativoWS.dadosConta != null && demonstrativoWS.dadosConta.Count > 0 )
					{
						demonstrativoLocal.DadosProtocolo = new List<Comuns.DadoProtocolo>();
						foreach( Tiss.ctm_demonstrativoAnaliseContaDadosProtocolo dadoProtocolo in demonstrativoWS.dadosConta )
						{
							Comuns.DadoProtocolo dadoProtocoloLocal = new Comuns.DadoProtocolo();
							dadoProtocoloLocal.NumeroLotePrestador = dadoProtocolo.numeroLotePrestador;
							dadoProtocoloLocal.NumeroProtocolo = dadoProtocolo.numeroProtocolo;
							dadoProtocoloLocal.DataProtocolo = dadoProtocolo.dataProtocolo;
							// GlosaProtocolo is optional. When it is null, CodigoGlosa and
							// DescricaoGlosa are not assigned, and the outbound list converter
							// builds GlosaProtocolo only when CodigoGlosa is not null.
							if( dadoProtocolo.GlosaProtocolo != null )
							{
								// ReplaceItem gives the text kept in the API model for a TISS enum
								// value. The outbound converter turns that text back into the enum
								// with ParseEnum<dm_tipoGlosa>.
								dadoProtocoloLocal.CodigoGlosa = Infra.Util.ReplaceItem( dadoProtocolo.GlosaProtocolo.codigoGlosa );
								dadoProtocoloLocal.DescricaoGlosa = dadoProtocolo.GlosaProtocolo.descricaoGlosa;
							}
							dadoProtocoloLocal.SituacaoProtocolo = Infra.Util.ReplaceItem( dadoProtocolo.situacaoProtocolo );
							if( dadoProtocolo.relacaoGuias != null && dadoProtocolo.relacaoGuias.Count > 0 )
							{
								dadoProtocoloLocal.RelacaoGuias = new List<RelacaoGuia>();
								foreach( Tiss.ct_contaMedicaResumoRelacaoGuias relacaoGuia in dadoProtocolo.relacaoGuias )
								{
									Comuns.RelacaoGuia relacaoGuiaLocal = new Comuns.RelacaoGuia();
									relacaoGuiaLocal.NumeroGuiaPrestador = relacaoGuia.numeroGuiaPrestador;
									relacaoGuiaLocal.NumeroGuiaOperadora = relacaoGuia.numeroGuiaOperadora;
									relacaoGuiaLocal.Senha = relacaoGuia.senha;
									relacaoGuiaLocal.NomeBeneficiario = relacaoGuia.nomeBeneficiario;
									relacaoGuiaLocal.NumeroCarteira = relacaoGuia.numeroCarteira;
									relacaoGuiaLocal.DataInicioFat = relacaoGuia.dataInicioFat;
									// The Specified flags mark optional value-type elements that
									// were present, and each field is copied only when its flag is
									// set. The outbound converter sets the flag again whenever the
									// API value is not null. So a guide without horaInicioFat,
									// dataFimFat or horaFimFat keeps those absent across a round
									// trip.
									if( relacaoGuia.horaInicioFatSpecified )
										relacaoGuiaLocal.HoraInicioFat = relacaoGuia.horaInicioFat;
									if( relacaoGuia.dataFimFatSpecified )
										relacaoGuiaLocal.DataFimFat = relacaoGuia.dataFimFat;
									if( relacaoGuia.horaFimFatSpecified )
										relacaoGuiaLocal.HoraFimFat = relacaoGuia.horaFimFat;
									// Glosa reasons, guide details and glosa relations below are
									// converted only when their TISS list is non-null and
									// non-empty. An empty TISS list therefore leaves the API
									// property unassigned.
									if( relacaoGuia.motivoGlosaGuia != null && relacaoGuia.motivoGlosaGuia.Count > 0 )
									{
										relacaoGuiaLocal.MotivosGlosaGuia = new List<MotivoGlosa>();
										foreach( Tiss.ct_motivoGlosa motivoDeGlosa in relacaoGuia.motivoGlosaGuia )
										{
											Comuns.MotivoGlosa motivoDeGlosaLocal = new MotivoGlosa();
											motivoDeGlosaLocal.CodigoGlosa = Infra.Util.ReplaceItem( motivoDeGlosa.codigoGlosa );
											motivoDeGlosaLocal.DescricaoGlosa = motivoDeGlosa.descricaoGlosa;

											relacaoGuiaLocal.MotivosGlosaGuia.Add( motivoDeGlosaLocal );
										}
									}
									// situacaoGuia becomes text through ReplaceItem, and the
									// outbound converter parses it back as dm_statusProtocolo.
									relacaoGuiaLocal.SituacaoGuia = Infra.Util.ReplaceItem( relacaoGuia.situacaoGuia );
									if( relacaoGuia.detalhesGuia != null && relacaoGuia.detalhesGuia.Count > 0 )
									{
										relacaoGuiaLocal.DetalhesGuia = new List<DetalheGuia>();
										foreach( Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia detalheGuia in relacaoGuia.detalhesGuia )
										{
											Comuns.DetalheGuia detalheGuiaLocal = new Comuns.DetalheGuia();
											detalheGuiaLocal.DataRealizacao = detalheGuia.dataRealizacao;
											// procedimento is dereferenced without a check, so a
											// detail line without procedimento throws and fails
											// the whole response conversion.
											detalheGuiaLocal.CodigoTabela = Infra.Util.ReplaceItem( detalheGuia.procedimento.codigoTabela );
											detalheGuiaLocal.CodigoProcedimento = detalheGuia.procedimento.codigoProcedimento;
											detalheGuiaLocal.DescricaoProcedimento = detalheGuia.procedimento.descricaoProcedimento;
											// grauParticipacao is optional, and GrauParticipacao
											// is converted only when the flag says the element was
											// present.
											if( detalheGuia.grauParticipacaoSpecified )
												detalheGuiaLocal.GrauParticipacao = Infra.Util.ReplaceItem( detalheGuia.grauParticipacao );
											detalheGuiaLocal.ValorInformado = detalheGuia.valorInformado;
											detalheGuiaLocal.QtdExecutada = detalheGuia.qtdExecutada;
											detalheGuiaLocal.ValorProcessado = detalheGuia.valorProcessado;
											detalheGuiaLocal.ValorLiberado = detalheGuia.valorLiberado;
											if( detalheGuia.relacaoGlosa != null && detalheGuia.relacaoGlosa.Count > 0 )
											{
												detalheGuiaLocal.RelacaoGlosas = new List<RelacaoGlosa>();
												foreach( Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa relacaoGlosa in detalheGuia.relacaoGlosa )
												{
													Comuns.RelacaoGlosa relacaoGlosaLocal = new Comuns.RelacaoGlosa();
													relacaoGlosaLocal.ValorGlosa = relacaoGlosa.valorGlosa;
													relacaoGlosaLocal.TipoGlosa = Infra.Util.ReplaceItem( relacaoGlosa.tipoGlosa );

													detalheGuiaLocal.RelacaoGlosas.Add( relacaoGlosaLocal );
												}
											}

											relacaoGuiaLocal.DetalhesGuia.Add( detalheGuiaLocal );
										}
									}
									relacaoGuiaLocal.ValorInformadoGuia = relacaoGuia.valorInformadoGuia;
									relacaoGuiaLocal.ValorProcessadoGuia = relacaoGuia.valorProcessadoGuia;
									relacaoGuiaLocal.ValorLiberadoGuia = relacaoGuia.valorLiberadoGuia;
									// valorGlosaGuia is copied only when flagged as present. The
									// other guide values are required fields and are copied
									// unconditionally.
									if( relacaoGuia.valorGlosaGuiaSpecified )
										relacaoGuiaLocal.ValorGlosaGuia = relacaoGuia.valorGlosaGuia;

									dadoProtocoloLocal.RelacaoGuias.Add( relacaoGuiaLocal );
								}
							}
							dadoProtocoloLocal.ValorInformadoProtocolo = dadoProtocolo.valorInformadoProtocolo;
							dadoProtocoloLocal.ValorProcessadoProtocolo = dadoProtocolo.valorProcessadoProtocolo;
							dadoProtocoloLocal.ValorLiberadoProtocolo = dadoProtocolo.valorLiberadoProtocolo;
							// The protocol glosa value follows the same optional pattern as the
							// guide one. The informed, processed and released values above are
							// always copied.
							if( dadoProtocolo.valorGlosaProtocoloSpecified )
								dadoProtocoloLocal.ValorGlosaProtocolo = dadoProtocolo.valorGlosaProtocolo;

							demonstrativoLocal.DadosProtocolo.Add( dadoProtocoloLocal );
						}
					}
					demonstrativoLocal.ValorInformadoGeral = demonstrativoWS.valorInformadoGeral;
					demonstrativoLocal.ValorProcessadoGeral = demonstrativoWS.valorProcessadoGeral;
					demonstrativoLocal.ValorLiberadoGeral = demonstrativoWS.valorLiberadoGeral;
					// The general glosa value is optional like the others. The remaining general
					// totals are copied from the TISS object as given.
					if( demonstrativoWS.valorGlosaGeralSpecified )
						demonstrativoLocal.ValorGlosaGeral = demonstrativoWS.valorGlosaGeral;

					demonstrativos.Add( demonstrativoLocal );
				}
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "DemonstrativoAnaliseConta - Falha ao converter resposta" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão do objeto DemonstrativoRetornoWS para os objetos que representam o demonstrativo retorno nas respostas da API
		/// </summary>
		/// <param name="demonstrativo">Objeto contendo o demonstrativo do retorno da Operadora</param>
		/// <param name="erroTiss"></param>
		/// <returns>True - sucesso, False - se ocorrer um erro durante a conversão</returns>
		protected bool Converter( Tiss.demonstrativoRetornoWS demonstrativo, out Comuns.DemonstrativoPagamentoResposta demonstrativoPagamento, out ErroTiss erroTiss )
		{
			erroTiss = null;
			demonstrativoPagamento = new Comuns.DemonstrativoPagamentoResposta();

			try
			{
				// Only the first Items entry is read, and it must be a ctm_demonstrativoPagamento.
				// The envelope converter picks this overload from that entry's type through
				// dicionarioDemonstrativo, so the cast holds when it is called that way.
				Tiss.ctm_demonstrativoPagamento demonstrativoPagamentoWS = (Tiss.ctm_demonstrativoPagamento)demonstrativo.demonstrativoRetorno.Items[0];

				demonstrativoPagamento.RegistroANS = demonstrativoPagamentoWS.cabecalhoDemonstrativo.registroANS;
				demonstrativoPagamento.NumeroDemonstrativo = demonstrativoPagamentoWS.cabecalhoDemonstrativo.numeroDemonstrativo;
				demonstrativoPagamento.NomeOperadora = demonstrativoPagamentoWS.cabecalhoDemonstrativo.nomeOperadora;
				demonstrativoPagamento.NumeroCNPJ = demonstrativoPagamentoWS.cabecalhoDemonstrativo.numeroCNPJ;
				demonstrativoPagamento.DataEmissao = demonstrativoPagamentoWS.cabecalhoDemonstrativo.dataEmissao;
				// The provider identifier choice is read from dadosContratado.dadosPrestador and
				// mapped back to DadosExecutante. Any other value leaves TipoDadoPrestador
				// unassigned.
				Tiss.ItemChoiceType1 itemDadosPrestador = demonstrativoPagamentoWS.dadosContratado.dadosPrestador.ItemElementName;
				switch( itemDadosPrestador )
				{
					case Tiss.ItemChoiceType1.codigoPrestadorNaOperadora:
						demonstrativoPagamento.TipoDadoPrestador = Comuns.DadosExecutante.CodigoPrestador;
						break;

					case Tiss.ItemChoiceType1.cpfContratado:
						demonstrativoPagamento.TipoDadoPrestador = Comuns.DadosExecutante.Cpf;
						break;

					case Tiss.ItemChoiceType1.cnpjContratado:
						demonstrativoPagamento.TipoDadoPrestador = Comuns.DadosExecutante.Cnpj;
						break;
				}
				demonstrativoPagamento.DadoPrestador = demonstrativoPagamentoWS.dadosContratado.dadosPrestador.Item;
				demonstrativoPagamento.NomeContratado = demonstrativoPagamentoWS.dadosContratado.dadosPrestador.nomeContratado;
				demonstrativoPagamento.CNES = demonstrativoPagamentoWS.dadosContratado.CNES;
				demonstrativoPagamento.PagamentosPorData = new List<PagamentosPorData>();
				// pagamentos and each dadosResumo list are iterated without null checks, so both
				// must be present. A missing one throws and is reported through the catch.
				foreach( Tiss.ctm_demonstrativoPagamentoPagamentosPorData pagamentosPorData in demonstrativoPagamentoWS.pagamentos )
				{
					Comuns.PagamentosPorData pagamentoResposta = new Comuns.PagamentosPorData();
					pagamentoResposta.DataPagamento = pagamentosPorData.dadosPagamento.dataPagamento;
					// formaPagamento is turned into text by ReplaceItem. The outbound payment
					// converter parses that text back with ParseEnum<dm_formaPagamento>.
					pagamentoResposta.FormaPagamento = Infra.Util.ReplaceItem( pagamentosPorData.dadosPagamento.formaPagamento );
					pagamentoResposta.Banco = pagamentosPorData.dadosPagamento.banco;
					pagamentoResposta.Agencia = pagamentosPorData.dadosPagamento.agencia;
					pagamentoResposta.NrContaCheque = pagamentosPorData.dadosPagamento.nrContaCheque;
					pagamentoResposta.RelacaoProtocolos = new List<RelacaoProtocolo>();
					foreach( Tiss.ct_dadosResumoDemonstrativo dadosResumo in pagamentosPorData.dadosResumo )
					{
						Comuns.RelacaoProtocolo relacaoProtocolo = new Comuns.RelacaoProtocolo();
						relacaoProtocolo.DataProtocolo = dadosResumo.dataProtocolo;
						relacaoProtocolo.NumeroProtocolo = dadosResumo.numeroProtocolo;
						relacaoProtocolo.NumeroLote = dadosResumo.numeroLote;
						relacaoProtocolo.ValorInformado = dadosResumo.valorInformado;
						relacaoProtocolo.ValorProcessado = dadosResumo.valorProcessado;
						relacaoProtocolo.ValorLiberado = dadosResumo.valorLiberado;
						// valorGlosa is copied only when valorGlosaSpecified is set. The outbound
						// converter sets the flag from ValorGlosa.HasValue, so ValorGlosa stays
						// null whenever the element was absent.
						if( dadosResumo.valorGlosaSpecified )
						relacaoProtocolo.ValorGlosa = dadosResumo.valorGlosa;
						pagamentoResposta.RelacaoProtocolos.Add( relacaoProtocolo );
					}
					pagamentoResposta.TotalInformadoPorData = pagamentosPorData.totaisBrutosPorData.totalInformadoPorData;
					pagamentoResposta.TotalProcessadoPorData = pagamentosPorData.totaisBrutosPorData.totalProcessadoPorData;
					pagamentoResposta.TotalLiberadoPorData = pagamentosPorData.totaisBrutosPorData.totaLiberadoPorData;
					pagamentoResposta.TotalGlosaPorData = pagamentosPorData.totaisBrutosPorData.totalGlosaPorData;
					// Only a null list is skipped here. The outbound converter also omits an empty
					// list, so an empty DebitosCreditos comes back as null after a round trip.
					if( pagamentosPorData.debitosCreditosPorData != null )
					{
						pagamentoResposta.DebitosCreditos = new List<Desconto>();
						foreach( Tiss.ct_descontos itemDescontoWS in pagamentosPorData.debitosCreditosPorData )
						{
							Comuns.Desconto itemDescontoLocal = new Comuns.Desconto();
							itemDescontoLocal.Indicador = Infra.Util.ReplaceItem( itemDescontoWS.indicador );
							itemDescontoLocal.TipoDebitoCredito = Infra.Util.ReplaceItem( itemDescontoWS.tipoDebitoCredito );
							itemDescontoLocal.DescricaoDbCr = itemDescontoWS.descricaoDbCr;
							itemDescontoLocal.ValorDbCr = itemDescontoWS.valorDbCr;

							pagamentoResposta.DebitosCreditos.Add( itemDescontoLocal );
						}
					}
					pagamentoResposta.TotalDebitosPorData = pagamentosPorData.totaisLiquidosPorData.totalDebitosPorData;
					pagamentoResposta.TotalCreditosPorData = pagamentosPorData.totaisLiquidosPorData.totalCreditosPorData;
					pagamentoResposta.LiquidoPorData = pagamentosPorData.totaisLiquidosPorData.liquidoPorData;

					demonstrativoPagamento.PagamentosPorData.Add( pagamentoResposta );
				}
				// totaisDemonstrativo and its gross and net blocks are dereferenced without
				// checks, so all three must be present in the response.
				demonstrativoPagamento.ValorInformadoBruto = demonstrativoPagamentoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorInformadoBruto;
				demonstrativoPagamento.ValorProcessadoBruto = demonstrativoPagamentoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorProcessadoBruto;
				demonstrativoPagamento.ValorLiberadoBruto = demonstrativoPagamentoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorLiberadoBruto;
				demonstrativoPagamento.ValorGlosaBruto = demonstrativoPagamentoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorGlosaBruto;
				// Whole-demonstrativo debits and credits are converted with the same field mapping
				// as the per-date ones, and only a null list is skipped.
				if( demonstrativoPagamentoWS.totaisDemonstrativo.debitosCreditosDemonstrativo != null )
				{
					demonstrativoPagamento.DebitosCreditosDemonstrativo = new List<Desconto>();
					foreach( Tiss.ct_descontos itemDescontoWS in demonstrativoPagamentoWS.totaisDemonstrativo.debitosCreditosDemonstrativo )
					{
						Comuns.Desconto itemDescontoLocal = new Comuns.Desconto();
						itemDescontoLocal.Indicador = Infra.Util.ReplaceItem( itemDescontoWS.indicador );
						itemDescontoLocal.TipoDebitoCredito = Infra.Util.ReplaceItem( itemDescontoWS.tipoDebitoCredito );
						itemDescontoLocal.DescricaoDbCr = itemDescontoWS.descricaoDbCr;
						itemDescontoLocal.ValorDbCr = itemDescontoWS.valorDbCr;

						demonstrativoPagamento.DebitosCreditosDemonstrativo.Add( itemDescontoLocal );
					}
				}
				demonstrativoPagamento.TotalDebitosDemonstrativo = demonstrativoPagamentoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalDebitosDemonstrativo;
				demonstrativoPagamento.TotalCreditosDemonstrativo = demonstrativoPagamentoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalCreditosdemonstrativo;
				demonstrativoPagamento.ValorLiberadoDemonstrativo = demonstrativoPagamentoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.valorLiberadoDemonstrativo;
				demonstrativoPagamento.Observacao = demonstrativoPagamentoWS.observacao;
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "DemonstrativoPagamento - Falha ao converter resposta" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão do objeto DemonstrativoRetornoWS para os objetos que representam o demonstativo de pagamento odonto nas respostas da API
		/// </summary>
		/// <param name="demonstrativo">Objeto contendo o demonstrativo do retorno da Operadora</param>
		/// <param name="erroTiss"></param>
		/// <returns>True - sucesso, False - se ocorrer um erro durante a conversão</returns>
		protected bool Converter( Tiss.demonstrativoRetornoWS demonstrativo, out Comuns.DemonstrativoPagamentoOdonto demonstrativoPagamentoOdonto, out ErroTiss erroTiss )
		{
			erroTiss = null;
			demonstrativoPagamentoOdonto = new Comuns.DemonstrativoPagamentoOdonto();

			// The outcome is carried in retorno instead of early returns. The effect matches the
			// other overloads: true only when the try body ran to the end.
			bool retorno = false;
			try
			{
				// Only Items[0] is read, and it must be a cto_demonstrativoOdontologia. The
				// envelope converter selects this overload for that type through
				// dicionarioDemonstrativo.
				Tiss.cto_demonstrativoOdontologia demonstrativoOdontologia = (Tiss.cto_demonstrativoOdontologia)demonstrativo.demonstrativoRetorno.Items[0];
				demonstrativoPagamentoOdonto.RegistroANS = demonstrativoOdontologia.cabecalhoDemonstrativoOdonto.registroANS;
				demonstrativoPagamentoOdonto.NumeroDemonstrativo = demonstrativoOdontologia.cabecalhoDemonstrativoOdonto.numeroDemonstrativo;
				demonstrativoPagamentoOdonto.NomeOperadora = demonstrativoOdontologia.cabecalhoDemonstrativoOdonto.nomeOperadora;
				demonstrativoPagamentoOdonto.CnpjOper = demonstrativoOdontologia.cabecalhoDemonstrativoOdonto.cnpjOper;
				demonstrativoPagamentoOdonto.DataInicio = demonstrativoOdontologia.cabecalhoDemonstrativoOdonto.periodoProc.datainicio;
				demonstrativoPagamentoOdonto.DataFim = demonstrativoOdontologia.cabecalhoDemonstrativoOdonto.periodoProc.datafim;
				demonstrativoPagamentoOdonto.CodigoPrestador = demonstrativoOdontologia.dadosPrestador.codigoPrestador;
				demonstrativoPagamentoOdonto.NomePrestador = demonstrativoOdontologia.dadosPrestador.nomePrestador;
				// Only cnpjPrestador maps to CnpjPrestador, and every other choice is read as
				// CpfContratado. This mirrors the outbound dental mapping.
				if( demonstrativoOdontologia.dadosPrestador.cpfCNPJContratado.ItemElementName == Tiss.ItemChoiceType2.cnpjPrestador )
					demonstrativoPagamentoOdonto.TipoCpfCnpjContratado = TipoDocumentoContratado.CnpjPrestador;
				else
					demonstrativoPagamentoOdonto.TipoCpfCnpjContratado = TipoDocumentoContratado.CpfContratado;
				demonstrativoPagamentoOdonto.CpfCnpjContratado = demonstrativoOdontologia.dadosPrestador.cpfCNPJContratado.Item;
				demonstrativoPagamentoOdonto.DadosPagamentoPorData = new List<Comuns.DadosPagamentoPorData>();
				// dadosPagamentoPorData, protocolos, dadosPagamentoGuia and dadosPagamento are
				// iterated without null checks, so each must be present in the response.
				foreach( Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorData pagamentoPorDataTiss in demonstrativoOdontologia.dadosPagamentoPorData )
				{
					Comuns.DadosPagamentoPorData pagamentoPorDataLocal = new Comuns.DadosPagamentoPorData();
					pagamentoPorDataLocal.DataPagamento = pagamentoPorDataTiss.dadosPagamento.dataPagamento;
					pagamentoPorDataLocal.Banco = pagamentoPorDataTiss.dadosPagamento.banco;
					pagamentoPorDataLocal.Agencia = pagamentoPorDataTiss.dadosPagamento.agencia;
					pagamentoPorDataLocal.Conta = pagamentoPorDataTiss.dadosPagamento.conta;
					pagamentoPorDataLocal.Protocolos = new List<Comuns.Protocolo>();
					foreach( Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolos protocoloTiss in pagamentoPorDataTiss.protocolos )
					{
						Comuns.Protocolo protocoloLocal = new Comuns.Protocolo();
						protocoloLocal.NumeroLote = protocoloTiss.numeroLote;
						protocoloLocal.NumeroProtocolo = protocoloTiss.numeroProtocolo;
						protocoloLocal.DadosPagamentoGuia = new List<Comuns.DadoPagamentoGuiaResposta>();
						foreach( Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuia dadoPagamentoGuiaTiss in protocoloTiss.dadosPagamentoGuia )
						{
							Comuns.DadoPagamentoGuiaResposta dadoPagamentoGuiaLocal = new Comuns.DadoPagamentoGuiaResposta();
							dadoPagamentoGuiaLocal.NumeroGuiaPrestador = dadoPagamentoGuiaTiss.numeroGuiaPrestador;
							dadoPagamentoGuiaLocal.NumeroGuiaOperadora = dadoPagamentoGuiaTiss.numeroGuiaOperadora;
							// recurso becomes its enum member name through ToString(), and
							// ParseEnum<dm_simNao> reads that name back on the way out.
							dadoPagamentoGuiaLocal.Recurso = dadoPagamentoGuiaTiss.recurso.ToString();
							dadoPagamentoGuiaLocal.NomeExecutante = dadoPagamentoGuiaTiss.nomeExecutante;
							dadoPagamentoGuiaLocal.CarteiraBeneficiario = dadoPagamentoGuiaTiss.carteiraBeneficiario;
							dadoPagamentoGuiaLocal.NomeBeneficiario = dadoPagamentoGuiaTiss.nomeBeneficiario;
							dadoPagamentoGuiaLocal.DadosPagamento = new List<Comuns.DadoPagamentoResposta>();
							foreach( Tiss.cto_demonstrativoOdontologiaDadosPagamentoPorDataProtocolosDadosPagamentoGuiaDadosPagamento dadoPagamentoTiss in dadoPagamentoGuiaTiss.dadosPagamento )
							{
								Comuns.DadoPagamentoResposta dadoPagamentoLocal = new Comuns.DadoPagamentoResposta();
								dadoPagamentoLocal.CodigoTabela = Infra.Util.ReplaceItem( dadoPagamentoTiss.procedimento.codigoTabela );
								dadoPagamentoLocal.CodigoProcedimento = dadoPagamentoTiss.procedimento.codigoProcedimento;
								dadoPagamentoLocal.DescricaoProcedimento = dadoPagamentoTiss.procedimento.descricaoProcedimento;
								// Dente/região is optional, so both denteRegiao and its Item must
								// be present. A dm_dente Item is tagged CodDente and converted
								// with ReplaceItem. Any other Item type is tagged CodRegiao and
								// converted with ToString(), so the two kinds go through different
								// text conversions.
								if( dadoPagamentoTiss.denteRegiao != null && dadoPagamentoTiss.denteRegiao.Item != null )
								{
									if( dadoPagamentoTiss.denteRegiao.Item.GetType() == typeof( TISS.TISS_3_02_01.dm_dente ) )
									{
										dadoPagamentoLocal.TipoDenteRegiao = TipoDenteRegiao.CodDente;
										dadoPagamentoLocal.DenteRegiao = Infra.Util.ReplaceItem( dadoPagamentoTiss.denteRegiao.Item );
									}
									else
									{
										dadoPagamentoLocal.TipoDenteRegiao = TipoDenteRegiao.CodRegiao;
										dadoPagamentoLocal.DenteRegiao = dadoPagamentoTiss.denteRegiao.Item.ToString(); 
									}
								}
								dadoPagamentoLocal.DenteFace = dadoPagamentoTiss.denteFace;
								dadoPagamentoLocal.DataRealizacao = dadoPagamentoTiss.dataRealizacao;
								// qtdProc is text in TISS and is read here with Parse<Byte>, so
								// text that is not a number from 0 to 255 cannot produce a Byte
								// value.
								dadoPagamentoLocal.QtdProc = Infra.Util.Parse<Byte>(dadoPagamentoLocal, "QtdProc", dadoPagamentoTiss.qtdProc );
								dadoPagamentoLocal.ValorInformado = dadoPagamentoTiss.valorInformado;
								dadoPagamentoLocal.ValorProcessado = dadoPagamentoTiss.valorProcessado;
								dadoPagamentoLocal.ValorGlosaEstorno = dadoPagamentoTiss.valorGlosaEstorno;
								dadoPagamentoLocal.ValorFranquia = dadoPagamentoTiss.valorFranquia;
								dadoPagamentoLocal.ValorLiberado = dadoPagamentoTiss.valorLiberado;
								// Only a null codigosGlosa is skipped. A present but empty TISS
								// list gives an empty CodigosGlosa, which the outbound converter
								// then omits.
								if( dadoPagamentoTiss.codigosGlosa != null )
								{
									dadoPagamentoLocal.CodigosGlosa = new List<string>();
									foreach( TISS.TISS_3_02_01.dm_tipoGlosa codigoGlosa in dadoPagamentoTiss.codigosGlosa )
									{
										dadoPagamentoLocal.CodigosGlosa.Add( Infra.Util.ReplaceItem( codigoGlosa ) );
									}
								}
								dadoPagamentoGuiaLocal.DadosPagamento.Add( dadoPagamentoLocal );
							}
							dadoPagamentoGuiaLocal.ObservacaoGuia = dadoPagamentoGuiaTiss.observacaoGuia;
							dadoPagamentoGuiaLocal.ValorTotalInformadoGuia = dadoPagamentoGuiaTiss.valorTotalInformadoGuia;
							dadoPagamentoGuiaLocal.ValorTotalProcessadoGuia = dadoPagamentoGuiaTiss.valorTotalProcessadoGuia;
							dadoPagamentoGuiaLocal.ValorTotalGlosaGuia = dadoPagamentoGuiaTiss.valorTotalGlosaGuia;
							dadoPagamentoGuiaLocal.ValorTotalFranquiaGuia = dadoPagamentoGuiaTiss.valorTotalFranquiaGuia;
							dadoPagamentoGuiaLocal.ValorTotalLiberadoGuia = dadoPagamentoGuiaTiss.valorTotalLiberadoGuia;

							protocoloLocal.DadosPagamentoGuia.Add( dadoPagamentoGuiaLocal );
						}
						// Protocol totals are copied from totaisPorProtocolo, which must be
						// present because it is dereferenced without a check.
						protocoloLocal.ValorTotalInformadoPorProtocolo = protocoloTiss.totaisPorProtocolo.valorTotalInformadoPorProtocolo;
						protocoloLocal.ValorTotalProcessadoPorProtocolo = protocoloTiss.totaisPorProtocolo.valorTotalProcessadoPorProtocolo;
						protocoloLocal.ValorTotalGlosaPorProtocolo = protocoloTiss.totaisPorProtocolo.valorTotalGlosaPorProtocolo;
						protocoloLocal.ValorTotalFranquiaPorProtocolo = protocoloTiss.totaisPorProtocolo.valorTotalFranquiaPorProtocolo;
						protocoloLocal.ValorTotalLiberadoPorProtocolo = protocoloTiss.totaisPorProtocolo.valorTotalLiberadoPorProtocolo;

						pagamentoPorDataLocal.Protocolos.Add( protocoloLocal );
					}
					pagamentoPorDataLocal.ValorBrutoInformadoPorData = pagamentoPorDataTiss.totaisPorData.valorBrutonformadoPorData;
					pagamentoPorDataLocal.ValorBrutoProcessadoPorData = pagamentoPorDataTiss.totaisPorData.valorBrutoProcessadoPorData;
					pagamentoPorDataLocal.ValorBrutoGlosaPorData = pagamentoPorDataTiss.totaisPorData.valorBrutoGlosaPorData;
					pagamentoPorDataLocal.ValorBrutoFranquiaPorData = pagamentoPorDataTiss.totaisPorData.valorBrutoFranquiaPorData;
					pagamentoPorDataLocal.ValorBrutoLiberadoPorData = pagamentoPorDataTiss.totaisPorData.valorBrutoLiberadoPorData;
					// A null per-date discount list leaves Descontos unassigned. Otherwise each
					// entry maps back through ReplaceItem for indicador and tipoDebitoCredito.
					if( pagamentoPorDataTiss.debCredPorDataPagamento != null )
					{
						pagamentoPorDataLocal.Descontos = new List<Desconto>();
						foreach( Tiss.ct_descontos debCredPorDataPagamentoWS in pagamentoPorDataTiss.debCredPorDataPagamento )
						{
							Comuns.Desconto debCredPorDataPagamento = new Comuns.Desconto();
							debCredPorDataPagamento.Indicador = Infra.Util.ReplaceItem( debCredPorDataPagamentoWS.indicador );
							debCredPorDataPagamento.TipoDebitoCredito = Infra.Util.ReplaceItem( debCredPorDataPagamentoWS.tipoDebitoCredito );
							debCredPorDataPagamento.DescricaoDbCr = debCredPorDataPagamentoWS.descricaoDbCr;
							debCredPorDataPagamento.ValorDbCr = debCredPorDataPagamentoWS.valorDbCr;

							pagamentoPorDataLocal.Descontos.Add( debCredPorDataPagamento );
						}
					}
					// totalLiquidoPorData is dereferenced without a check, so every payment-date
					// entry must carry it.
					pagamentoPorDataLocal.ValorTotalDebitosPorData = pagamentoPorDataTiss.totalLiquidoPorData.valorTotalDebitosPorData;
					pagamentoPorDataLocal.ValorTotalCreditosPorData = pagamentoPorDataTiss.totalLiquidoPorData.valorTotalCreditosPorData;
					pagamentoPorDataLocal.ValorFinalAReceberPorData = pagamentoPorDataTiss.totalLiquidoPorData.valorFinalAReceberPorData;

					demonstrativoPagamentoOdonto.DadosPagamentoPorData.Add( pagamentoPorDataLocal );
				}
				demonstrativoPagamentoOdonto.ValorInformadoPorDemonstrativoData = demonstrativoOdontologia.totaisBrutoDemonstrativo.valorInformadoPorDemonstrativoData;
				demonstrativoPagamentoOdonto.ValorlProcessadoPorDemonstrativo = demonstrativoOdontologia.totaisBrutoDemonstrativo.valorlProcessadoPorDemonstrativo;
				demonstrativoPagamentoOdonto.ValorlGlosaPorDemonstrativo = demonstrativoOdontologia.totaisBrutoDemonstrativo.valorlGlosaPorDemonstrativo;
				demonstrativoPagamentoOdonto.ValoFranquiaPorDemonstrativo = demonstrativoOdontologia.totaisBrutoDemonstrativo.valoFranquiaPorDemonstrativo;
				demonstrativoPagamentoOdonto.ValorLiberadoPorDemonstrativo = demonstrativoOdontologia.totaisBrutoDemonstrativo.valorLiberadoPorDemonstrativo;
				// Whole-demonstrativo debits and credits map back the same way as the per-date
				// ones.
				if( demonstrativoOdontologia.debCredDemonstrativo != null )
				{
					demonstrativoPagamentoOdonto.Descontos = new List<Desconto>();
					foreach( Tiss.ct_descontos debCredDemonstrativoWS in demonstrativoOdontologia.debCredDemonstrativo )
					{
						Comuns.Desconto debCredDemonstrativo = new Comuns.Desconto();
						debCredDemonstrativo.Indicador = Infra.Util.ReplaceItem( debCredDemonstrativoWS.indicador );
						debCredDemonstrativo.TipoDebitoCredito = Infra.Util.ReplaceItem( debCredDemonstrativoWS.tipoDebitoCredito );
						debCredDemonstrativo.DescricaoDbCr = debCredDemonstrativoWS.descricaoDbCr;
						debCredDemonstrativo.ValorDbCr = debCredDemonstrativoWS.valorDbCr;

						demonstrativoPagamentoOdonto.Descontos.Add( debCredDemonstrativo );
					}
				}
				// The final net totals, received amount and observation are copied directly. The
				// totals are not validated against the lists above.
				demonstrativoPagamentoOdonto.TotalDebitosDemonstativo = demonstrativoOdontologia.totalDebitosDemonstativo;
				demonstrativoPagamentoOdonto.TotalCreditosDemonstrativo = demonstrativoOdontologia.totalCreditosDemonstrativo;
				demonstrativoPagamentoOdonto.ValorRecebidoDemonstrativo = demonstrativoOdontologia.valorRecebidoDemonstrativo;
				demonstrativoPagamentoOdonto.Observacao = demonstrativoOdontologia.observacao;

				retorno = true;
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "DemonstrativoPagamentoOdonto - Falha ao converter resposta" );
				retorno = false;
			}

			return retorno;
		}

		/// <summary>
		/// Conversão do objeto DemonstrativoRetornoWS para os objetos que representam o demonstrativo da situação do demonstrativo retorno nas respostas da API
		/// </summary>
		/// <param name="demonstrativo">Objeto contendo o demonstrativo do retorno da Operadora</param>
		/// <param name="erroTiss"></param>
		/// <returns>True - sucesso, False - se ocorrer um erro durante a conversão</returns>
		protected bool Converter( Tiss.demonstrativoRetornoWS demonstrativo, out Comuns.SituacaoDemonstrativoRetorno situacao, out ErroTiss erroTiss )
		{
			erroTiss = null;
			situacao = new Comuns.SituacaoDemonstrativoRetorno();

			try
			{
				// Reads only Items[0]. The envelope converter picks this overload when that entry
				// is a ct_demonstrativoRetornoSituacaoDemonstrativoRetorno.
				Tiss.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno situacaoWS = (Tiss.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno)demonstrativo.demonstrativoRetorno.Items[0];
				situacao.IdentificacaoOperadora = situacaoWS.identificacaoOperadora;
				// The identifier choice maps back to DadosExecutante. A value outside the three
				// cases leaves TipoDadosPrestador unassigned.
				switch( situacaoWS.dadosPrestador.ItemElementName )
				{
					case Tiss.ItemChoiceType1.cnpjContratado:
						situacao.TipoDadosPrestador = Comuns.DadosExecutante.Cnpj;
						break;
					case Tiss.ItemChoiceType1.codigoPrestadorNaOperadora:
						situacao.TipoDadosPrestador = Comuns.DadosExecutante.CodigoPrestador;
						break;
					case Tiss.ItemChoiceType1.cpfContratado:
						situacao.TipoDadosPrestador = Comuns.DadosExecutante.Cpf;
						break;
				}
				situacao.DadosPrestador = situacaoWS.dadosPrestador.Item;
				situacao.NomeContratado = situacaoWS.dadosPrestador.nomeContratado;
				situacao.NumeroProtocolo = situacaoWS.numeroProtocolo;
				situacao.ProtocoloSolicitacaoDemonstrativo = situacaoWS.protocoloSolicitacaoDemonstrativo;
				// tipoDemonstrativo and situacaoDemonstrativo become text through ReplaceItem. The
				// outbound situation converter parses them back into dm_tipoDemonstrativo and
				// dm_statusProtocolo.
				situacao.TipoDemonstrativo = Infra.Util.ReplaceItem( situacaoWS.tipoDemonstrativo );
				situacao.DataSituacaoDemonstrativo = situacaoWS.dataSituacaoDemonstrativo;
				situacao.SituacaoDemonstrativo = Infra.Util.ReplaceItem( situacaoWS.situacaoDemonstrativo );
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "SituacaoDemonstrativoRetorno - Falha ao converter resposta" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão da classe DemonstrativoRetornoWS gerada no XSD da TISS para o objeto genérico DemonstrativoRetorno
		/// </summary>
		/// <param name="demonstrativoRetornoTiss">Objeto a ser convertido</param>
		/// <param name="demonstrativoRetorno">Objeto já convertido</param>
		/// <returns></returns>
		public bool Converter( Tiss.demonstrativoRetornoWS demonstrativoRetornoTiss, out DemonstrativoRetorno demonstrativoRetorno, out ErroTiss erroTiss )
		{
			erroTiss = null;
			// Inbound response path. The first Items entry decides the payload kind, then either
			// the matching overload fills the property of DemonstrativoRetorno for that kind, or
			// an error payload fills MensagemErro.
			demonstrativoRetorno = new DemonstrativoRetorno();

			try
			{
				// The runtime type of the first Items entry decides how the whole response is
				// read. An empty or null Items throws and is reported by the catch.
				Type tipoDemonstrativoRetornoServer = demonstrativoRetornoTiss.demonstrativoRetorno.Items[0].GetType();
				// ct_motivoGlosa is an error payload converted inline into MensagemErro. Every
				// other type goes through the overload lookup, where a type absent from
				// dicionarioDemonstrativo throws KeyNotFoundException inside the lambda.
				if( tipoDemonstrativoRetornoServer != typeof( Tiss.ct_motivoGlosa ) )
				{
					object objetoFendarix = null;
					// These overloads share the same first parameter type, so the lookup uses the
					// second one. For an out parameter ParameterType is a by-ref type, and
					// GetElementType() gives the underlying type to compare. For example, a
					// cto_demonstrativoOdontologia entry maps to DemonstrativoPagamentoOdonto and
					// selects Converter(demonstrativoRetornoWS, out DemonstrativoPagamentoOdonto,
					// out ErroTiss). When a candidate's second parameter is not by-ref,
					// GetElementType() returns null and never matches.
					MethodInfo metodo = metodosClasse.Single(
						m => m.Name == "Converter" &&
						m.GetParameters()[1].ParameterType.GetElementType() == dicionarioDemonstrativo[tipoDemonstrativoRetornoServer]
					);
					// The argument array has the shape (response, out result, out erroTiss), and
					// after Invoke the results are read back from its slots 1 and 2.
					object[] parametros = { demonstrativoRetornoTiss, objetoFendarix, erroTiss };
					if( !(bool)metodo.Invoke( this, parametros ) )
					{
						erroTiss = parametros[2] as ErroTiss;
						return false;
					}
					objetoFendarix = parametros[1];

					// Retorno is set from dicionarioRetorno. The converted object is then stored
					// in the only property of DemonstrativoRetorno whose declared type equals its
					// runtime type, and Single throws if none or several have that type. For
					// example, a List<DemonstrativoAnaliseConta> result goes to the property of
					// that list type, with Retorno set to DemonstrativoAnaliseConta.
					demonstrativoRetorno.Retorno = dicionarioRetorno[tipoDemonstrativoRetornoServer];
					PropertyInfo propriedade = demonstrativoRetorno.GetType().GetProperties().Single( p => p.PropertyType == objetoFendarix.GetType() );
					propriedade.SetValue( demonstrativoRetorno, objetoFendarix, null );
				}
				else
				{
					// Error responses keep only the code, turned into text by ReplaceItem, and the
					// description of the first entry.
					Tiss.ct_motivoGlosa motivoGlosaTiss = (Tiss.ct_motivoGlosa)demonstrativoRetornoTiss.demonstrativoRetorno.Items[0];
					demonstrativoRetorno.MensagemErro = new Comuns.MotivoGlosa { CodigoGlosa = Infra.Util.ReplaceItem( motivoGlosaTiss.codigoGlosa ), DescricaoGlosa = motivoGlosaTiss.descricaoGlosa };
				}

				return true;
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "SolicitacaoDemonstrativoRetorno - Falha ao converter resposta" );
				return false;
			}
		}
		
		#endregion

		#region Conversoes para Tiss.Common.3_02_01

		/// <summary>
		/// Conversão do objeto Tiss.Server.3_02_01.ct_demonstrativoSolicitacaoDemonstrativoAnalise para a classe genérica DemonstrativoAnalise
		/// </summary>
		/// <param name="demonstrativoWS"></param>
		/// <param name="demonstrativo"></param>
		/// <returns></returns>
		protected bool Converter( Tiss.ct_demonstrativoSolicitacaoDemonstrativoAnalise demonstrativoWS, out Common.DemonstrativoAnalise demonstrativo, out ErroTiss erroTiss )
		{
			erroTiss = null;
			demonstrativo = new Common.DemonstrativoAnalise();

			try
			{
				// Reverse of the request's identifier mapping. Any other ItemElementName leaves
				// TipoDadosPrestador unassigned.
				switch( demonstrativoWS.dadosPrestador.ItemElementName )
				{
					case Tiss.ItemChoiceType1.cnpjContratado:
						demonstrativo.TipoDadosPrestador = Comuns.DadosExecutante.Cnpj;
						break;
					case Tiss.ItemChoiceType1.codigoPrestadorNaOperadora:
						demonstrativo.TipoDadosPrestador = Comuns.DadosExecutante.CodigoPrestador;
						break;
					case Tiss.ItemChoiceType1.cpfContratado:
						demonstrativo.TipoDadosPrestador = Comuns.DadosExecutante.Cpf;
						break;
				}
				demonstrativo.DadosPrestador = demonstrativoWS.dadosPrestador.Item;
				demonstrativo.NomeContratado = demonstrativoWS.dadosPrestador.nomeContratado;
				demonstrativo.DataSolicitacao = demonstrativoWS.dataSolicitacao;
				// The protocol list is assigned directly, matching the outbound analysis request,
				// which assigns it the same way.
				demonstrativo.Protocolos = demonstrativoWS.protocolos;
				return true;
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "DemonstrativoAnalise - Falha ao converter solicitação" );
				return false;
			}
		}


		/// <summary>
		/// Conversão do objeto Tiss.Server.3_02_01.ct_demonstrativoSolicitacaoDemonstrativoPagamento para a classe genérica DemonstrativoPagamento
		/// </summary>
		/// <param name="demonstrativoWS"></param>
		/// <param name="demonstrativo"></param>
		/// <returns></returns>
		protected bool Converter( Tiss.ct_demonstrativoSolicitacaoDemonstrativoPagamento demonstrativoWS, out Common.DemonstrativoPagamento demonstrativo, out ErroTiss erroTiss )
		{
			erroTiss = null;
			demonstrativo = new Common.DemonstrativoPagamento();

			try
			{
				switch( demonstrativoWS.dadosPrestador.ItemElementName )
				{
					case Tiss.ItemChoiceType1.cnpjContratado:
						demonstrativo.TipoDadosPrestador = Comuns.DadosExecutante.Cnpj;
						break;
					case Tiss.ItemChoiceType1.codigoPrestadorNaOperadora:
						demonstrativo.TipoDadosPrestador = Comuns.DadosExecutante.CodigoPrestador;
						break;
					case Tiss.ItemChoiceType1.cpfContratado:
						demonstrativo.TipoDadosPrestador = Comuns.DadosExecutante.Cpf;
						break;
				}
				demonstrativo.DadosPrestador = demonstrativoWS.dadosPrestador.Item;
				demonstrativo.NomeContratado = demonstrativoWS.dadosPrestador.nomeContratado;
				demonstrativo.DataSolicitacao = demonstrativoWS.dataSolicitacao;
				// tipoDemonstrativo becomes text through ReplaceItem. The outbound request
				// converter parses it back with ParseEnum<dm_tipoDemonstrativoPagamento>.
				demonstrativo.TipoDemonstrativo = Infra.Util.ReplaceItem( demonstrativoWS.tipoDemonstrativo );
				// The periodo choice is read from Item's runtime type: a DateTime is a payment
				// date, and anything else is a competência kept as its ToString() text. A null
				// periodo or Item throws and is reported through the catch.
				if( demonstrativoWS.periodo.Item.GetType() == typeof( DateTime ) )
				{
					demonstrativo.TipoPeriodo = TipoPeriodo.DataPagamento;
					demonstrativo.DataPagamento = (DateTime)demonstrativoWS.periodo.Item;
				}
				else
				{
					demonstrativo.TipoPeriodo = TipoPeriodo.Competencia;
					demonstrativo.Competencia = demonstrativoWS.periodo.Item.ToString();
				}
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "DemonstrativoPagamento - Falha ao converter solicitação" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão do objeto SolicitacaoDemonstrativoRetornoWS para a classe genérica Solicitacao Demonstrativo Retorno
		/// </summary>
		/// <param name="solicitacaoDemonstrativo">Objeto já convertido</param>
		/// <param name="solicitacaoDemonstrativoTiss">Objeto a ser convertido</param>
		/// <returns></returns>
		public bool Converter( Tiss.solicitacaoDemonstrativoRetornoWS solicitacaoDemonstrativoTiss, out SolicitacaoDemonstrativoRetorno solicitacaoDemonstrativo, out ErroTiss erroTiss )
		{
			erroTiss = null;
			solicitacaoDemonstrativo = new SolicitacaoDemonstrativoRetorno();

			try
			{
				// The runtime type of the request Item chooses the overload by an exact match on
				// the first parameter. For example,
				// ct_demonstrativoSolicitacaoDemonstrativoAnalise selects the overload that
				// produces Common.DemonstrativoAnalise. A null Item throws at GetType() and ends
				// in the catch.
				object demonstrativoWS = solicitacaoDemonstrativoTiss.solicitacaoDemonstrativoRetorno.Item;
				Type tipoDemonstrativo = demonstrativoWS.GetType();
				object objetoFendarix = null;
				MethodInfo metodo = metodosClasse.Single(
					m => m.Name == "Converter" &&
					m.GetParameters()[0].ParameterType == tipoDemonstrativo
				);
				// Same argument-array shape as the other reflective calls: Invoke writes the
				// converted payload into slot 1 and the error into slot 2.
				object[] parametros = { demonstrativoWS, objetoFendarix, erroTiss };
				if( !(bool)metodo.Invoke( this, parametros ) )
				{
					erroTiss = parametros[2] as ErroTiss;
					return false;
				}
				objetoFendarix = parametros[1];

				// The result is stored in the only property of SolicitacaoDemonstrativoRetorno
				// whose declared type is the result's runtime type. Single throws if there is no
				// such property or more than one.
				PropertyInfo propriedade = solicitacaoDemonstrativo.GetType().GetProperties().Single( p => p.PropertyType == objetoFendarix.GetType() );
				propriedade.SetValue( solicitacaoDemonstrativo, objetoFendarix, null );
				// TipoDemonstrativo is Analise only for the analysis payload. Any other payload
				// type that got this far is labelled Pagamento.
				if( tipoDemonstrativo == typeof( Tiss.ct_demonstrativoSolicitacaoDemonstrativoAnalise ) )
					solicitacaoDemonstrativo.TipoDemonstrativo = Common.TipoDemonstrativoSolicitacao.Analise;
				else
					solicitacaoDemonstrativo.TipoDemonstrativo = Common.TipoDemonstrativoSolicitacao.Pagamento;
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "Falha ao converter solicitação demonstrativo" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão do objeto genérico DemonstrativoPagamentoResposta para a classe ctm_demonstrativoPagamento gerada no XSD da TISS
		/// </summary>
		/// <param name="demonstrativoRetorno"></param>
		/// <param name="demonstrativoWS"></param>
		/// <returns></returns>
		protected bool Converter( Common.DemonstrativoPagamentoResposta demonstrativoRetorno, out Tiss.ctm_demonstrativoPagamento demonstrativoWS, out ErroTiss erroTiss )
		{
			// The out object is created before erroTiss is cleared, the reverse of the other
			// overloads. Both assignments still happen before the try.
			demonstrativoWS = new Tiss.ctm_demonstrativoPagamento();
			erroTiss = null;

			try
			{
				demonstrativoWS.cabecalhoDemonstrativo = new Tiss.ct_demonstrativoCabecalho();
				demonstrativoWS.cabecalhoDemonstrativo.registroANS = demonstrativoRetorno.RegistroANS;
				demonstrativoWS.cabecalhoDemonstrativo.numeroDemonstrativo = demonstrativoRetorno.NumeroDemonstrativo;
				demonstrativoWS.cabecalhoDemonstrativo.nomeOperadora = demonstrativoRetorno.NomeOperadora;
				demonstrativoWS.cabecalhoDemonstrativo.numeroCNPJ = demonstrativoRetorno.NumeroCNPJ;
				demonstrativoWS.cabecalhoDemonstrativo.dataEmissao = demonstrativoRetorno.DataEmissao;
				demonstrativoWS.dadosContratado = new Tiss.ctm_demonstrativoPagamentoDadosContratado();
				demonstrativoWS.dadosContratado.dadosPrestador = new Tiss.ct_contratadoDados();
				// The API's DadosExecutante picks which identifier the provider Item holds. A
				// value outside the three cases leaves ItemElementName at its default.
				Comuns.DadosExecutante tipoDados = demonstrativoRetorno.TipoDadoPrestador;
				switch( tipoDados )
				{
					case Comuns.DadosExecutante.CodigoPrestador:
						demonstrativoWS.dadosContratado.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.codigoPrestadorNaOperadora;
						break;
					case Comuns.DadosExecutante.Cpf:
						demonstrativoWS.dadosContratado.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cpfContratado;
						break;
					case Comuns.DadosExecutante.Cnpj:
						demonstrativoWS.dadosContratado.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cnpjContratado;
						break;
				}
				demonstrativoWS.dadosContratado.dadosPrestador.Item = demonstrativoRetorno.DadoPrestador;
				demonstrativoWS.dadosContratado.dadosPrestador.nomeContratado = demonstrativoRetorno.NomeContratado;
				demonstrativoWS.dadosContratado.CNES = demonstrativoRetorno.CNES;
				// PagamentosPorData and each RelacaoProtocolos are iterated without null checks,
				// so both must be set on the API object.
				demonstrativoWS.pagamentos = new List<Tiss.ctm_demonstrativoPagamentoPagamentosPorData>();
				foreach( Common.PagamentosPorData pagtoPorData in demonstrativoRetorno.PagamentosPorData )
				{
					Tiss.ctm_demonstrativoPagamentoPagamentosPorData pagamentosPorData = new Tiss.ctm_demonstrativoPagamentoPagamentosPorData();
					pagamentosPorData.dadosPagamento = new Tiss.ct_pagamentoDados();
					pagamentosPorData.dadosPagamento.dataPagamento = pagtoPorData.DataPagamento;
					// FormaPagamento text is parsed into dm_formaPagamento, the reverse of the
					// ReplaceItem call in the inbound payment converter.
					pagamentosPorData.dadosPagamento.formaPagamento = Infra.Util.ParseEnum<FENTETIA.TISS.TISS_3_02_01.dm_formaPagamento>( pagamentosPorData, "dadosPagamento.formaPagamento", pagtoPorData.FormaPagamento );
					pagamentosPorData.dadosPagamento.banco = pagtoPorData.Banco;
					pagamentosPorData.dadosPagamento.agencia = pagtoPorData.Agencia;
					pagamentosPorData.dadosPagamento.nrContaCheque = pagtoPorData.NrContaCheque;
					pagamentosPorData.dadosResumo = new List<Tiss.ct_dadosResumoDemonstrativo>();
					foreach( Comuns.RelacaoProtocolo relacaoProtocolo in pagtoPorData.RelacaoProtocolos )
					{
						Tiss.ct_dadosResumoDemonstrativo dadosResumo = new Tiss.ct_dadosResumoDemonstrativo();
						dadosResumo.dataProtocolo = relacaoProtocolo.DataProtocolo;
						dadosResumo.numeroProtocolo = relacaoProtocolo.NumeroProtocolo;
						dadosResumo.numeroLote = relacaoProtocolo.NumeroLote;
						dadosResumo.valorInformado = relacaoProtocolo.ValorInformado;
						dadosResumo.valorProcessado = relacaoProtocolo.ValorProcessado;
						dadosResumo.valorLiberado = relacaoProtocolo.ValorLiberado;
						// ValorGlosa is nullable. With a value, valorGlosaSpecified is set so the
						// element is written: 12.50 gives valorGlosaSpecified = true and
						// valorGlosa = 12.50. With null, both stay at their defaults and the
						// element is omitted.
						if( relacaoProtocolo.ValorGlosa.HasValue )
						{
							dadosResumo.valorGlosaSpecified = true;
							dadosResumo.valorGlosa = (Decimal)relacaoProtocolo.ValorGlosa;
						}
						pagamentosPorData.dadosResumo.Add( dadosResumo );
					}
					pagamentosPorData.totaisBrutosPorData = new Tiss.ctm_demonstrativoPagamentoPagamentosPorDataTotaisBrutosPorData();
					pagamentosPorData.totaisBrutosPorData.totalInformadoPorData = pagtoPorData.TotalInformadoPorData;
					pagamentosPorData.totaisBrutosPorData.totalProcessadoPorData = pagtoPorData.TotalProcessadoPorData;
					pagamentosPorData.totaisBrutosPorData.totaLiberadoPorData = pagtoPorData.TotalLiberadoPorData;
					pagamentosPorData.totaisBrutosPorData.totalGlosaPorData = pagtoPorData.TotalGlosaPorData;
					// A null or empty DebitosCreditos leaves debitosCreditosPorData null, so no
					// per-date debit/credit element is produced.
					if( pagtoPorData.DebitosCreditos != null && pagtoPorData.DebitosCreditos.Count > 0 )
					{
						pagamentosPorData.debitosCreditosPorData = new List<Tiss.ct_descontos>();
						foreach( Comuns.Desconto debitoCredito in pagtoPorData.DebitosCreditos )
						{
							Tiss.ct_descontos desconto = new Tiss.ct_descontos();
							desconto.indicador = Infra.Util.ParseEnum<FENTETIA.TISS.TISS_3_02_01.dm_debitoCreditoIndicador>( desconto, "indicador", debitoCredito.Indicador );
							desconto.tipoDebitoCredito = Infra.Util.ParseEnum<FENTETIA.TISS.TISS_3_02_01.dm_debitoCreditoTipo>( desconto, "tipoDebitoCredito", debitoCredito.TipoDebitoCredito );
							desconto.descricaoDbCr = debitoCredito.DescricaoDbCr;
							desconto.valorDbCr = debitoCredito.ValorDbCr;

							pagamentosPorData.debitosCreditosPorData.Add( desconto );
						}
					}
					pagamentosPorData.totaisLiquidosPorData = new Tiss.ctm_demonstrativoPagamentoPagamentosPorDataTotaisLiquidosPorData();
					pagamentosPorData.totaisLiquidosPorData.totalDebitosPorData = pagtoPorData.TotalDebitosPorData;
					pagamentosPorData.totaisLiquidosPorData.totalCreditosPorData = pagtoPorData.TotalCreditosPorData;
					pagamentosPorData.totaisLiquidosPorData.liquidoPorData = pagtoPorData.LiquidoPorData;

					demonstrativoWS.pagamentos.Add( pagamentosPorData );
				}
				// The totals block and its gross and net parts are always created here, because
				// the inbound converter dereferences all three without checks.
				demonstrativoWS.totaisDemonstrativo = new Tiss.ctm_demonstrativoPagamentoTotaisDemonstrativo();
				demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo = new Tiss.ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisBrutosDemonstrativo();
				demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorInformadoBruto = demonstrativoRetorno.ValorInformadoBruto;
				demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorProcessadoBruto = demonstrativoRetorno.ValorProcessadoBruto;
				demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorLiberadoBruto = demonstrativoRetorno.ValorLiberadoBruto;
				demonstrativoWS.totaisDemonstrativo.totaisBrutosDemonstrativo.valorGlosaBruto = demonstrativoRetorno.ValorGlosaBruto;
				// Whole-demonstrativo debits and credits are omitted when null or empty. Otherwise
				// they use the same ct_descontos mapping as the per-date ones.
				if( demonstrativoRetorno.DebitosCreditosDemonstrativo != null && demonstrativoRetorno.DebitosCreditosDemonstrativo.Count > 0 )
				{
					demonstrativoWS.totaisDemonstrativo.debitosCreditosDemonstrativo = new List<Tiss.ct_descontos>();
					foreach( Comuns.Desconto debitoCredito in demonstrativoRetorno.DebitosCreditosDemonstrativo )
					{
						Tiss.ct_descontos desconto = new Tiss.ct_descontos();
						desconto.indicador = Infra.Util.ParseEnum<FENTETIA.TISS.TISS_3_02_01.dm_debitoCreditoIndicador>( desconto, "indicador", debitoCredito.Indicador );
						desconto.tipoDebitoCredito = Infra.Util.ParseEnum<FENTETIA.TISS.TISS_3_02_01.dm_debitoCreditoTipo>( desconto, "tipoDebitoCredito", debitoCredito.TipoDebitoCredito );
						desconto.descricaoDbCr = debitoCredito.DescricaoDbCr;
						desconto.valorDbCr = debitoCredito.ValorDbCr;

						demonstrativoWS.totaisDemonstrativo.debitosCreditosDemonstrativo.Add( desconto );
					}
				}
				demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo = new Tiss.ctm_demonstrativoPagamentoTotaisDemonstrativoTotaisLiquidosDemonstrativo();
				demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalDebitosDemonstrativo = demonstrativoRetorno.TotalDebitosDemonstrativo;
				demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.totalCreditosdemonstrativo = demonstrativoRetorno.TotalCreditosDemonstrativo;
				demonstrativoWS.totaisDemonstrativo.totaisLiquidosDemonstrativo.valorLiberadoDemonstrativo = demonstrativoRetorno.ValorLiberadoDemonstrativo;
				demonstrativoWS.observacao = demonstrativoRetorno.Observacao;

				return true;
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "Falha ao converter demonstrativo pagamento" );
				return false;
			}
		}

		/// <summary>
		/// Conversão do objeto genérico List<DemonstrativoAnaliseConta> para a classe List<ctm_demonstrativoAnaliseConta> gerada no XSD da TISS
		/// </summary>
		/// <param name="listaDemonstrativo">Objetos a serem convertidos</param>
		/// <param name="listaDemonstrativoWS">Objeto já convertido</param>
		/// <returns></returns>
		protected bool Converter( List<Common.DemonstrativoAnaliseConta> listaDemonstrativo, out List<object> listaDemonstrativoWS, out ErroTiss erroTiss )
		{
			// The output is List<object>, not a typed list, so the envelope converter can store it
			// directly as Items. Each account becomes one ctm_demonstrativoAnaliseConta, in input
			// order.
			erroTiss = null;
			listaDemonstrativoWS = new List<object>();

			try
			{
				foreach( Common.DemonstrativoAnaliseConta demonstrativo in listaDemonstrativo )
				{
					Tiss.ctm_demonstrativoAnaliseConta demonstrativoServer = new Tiss.ctm_demonstrativoAnaliseConta();
					demonstrativoServer.cabecalhoDemonstrativo = new Tiss.ct_demonstrativoCabecalho();
					demonstrativoServer.cabecalhoDemonstrativo.registroANS = demonstrativo.RegistroANS;
					demonstrativoServer.cabecalhoDemonstrativo.numeroDemonstrativo = demonstrativo.NumeroDemonstrativo;
					demonstrativoServer.cabecalhoDemonstrativo.nomeOperadora = demonstrativo.NomeOperadora;
					demonstrativoServer.cabecalhoDemonstrativo.numeroCNPJ = demonstrativo.NumeroCNPJ;
					demonstrativoServer.cabecalhoDemonstrativo.dataEmissao = demonstrativo.DataEmissao;
					demonstrativoServer.dadosPrestador = new Tiss.ctm_demonstrativoAnaliseContaDadosPrestador();
					demonstrativoServer.dadosPrestador.dadosContratado = new Tiss.ct_contratadoDados();
					// The API's identifier kind for the contractor selects ItemElementName. Any
					// other DadosExecutante leaves it at its default.
					Comuns.DadosExecutante tipoDados = demonstrativo.TipoDadosContratado;
					switch( tipoDados )
					{
						case Comuns.DadosExecutante.CodigoPrestador:
							demonstrativoServer.dadosPrestador.dadosContratado.ItemElementName = Tiss.ItemChoiceType1.codigoPrestadorNaOperadora;
							break;
						case Comuns.DadosExecutante.Cpf:
							demonstrativoServer.dadosPrestador.dadosContratado.ItemElementName = Tiss.ItemChoiceType1.cpfContratado;
							break;
						case Comuns.DadosExecutante.Cnpj:
							demonstrativoServer.dadosPrestador.dadosContratado.ItemElementName = Tiss.ItemChoiceType1.cnpjContratado;
							break;
					}
					demonstrativoServer.dadosPrestador.dadosContratado.Item = demonstrativo.DadoContratado;
					demonstrativoServer.dadosPrestador.dadosContratado.nomeContratado = demonstrativo.NomeContratado;
					demonstrativoServer.dadosPrestador.CNES = demonstrativo.CNES;
					demonstrativoServer.dadosConta = new List<Tiss.ctm_demonstrativoAnaliseContaDadosProtocolo>();
					// DadosProtocolo is iterated without a null check, so a null list throws and
					// the whole list conversion fails. dadosConta is created for each account, so
					// an empty DadosProtocolo yields an empty dadosConta.
					foreach( Comuns.DadoProtocolo dadosProtocolo in demonstrativo.DadosProtocolo )
					{
						Tiss.ctm_demonstrativoAnaliseContaDadosProtocolo dadosProtocoloServer = new Tiss.ctm_demonstrativoAnaliseContaDadosProtocolo();
						dadosProtocoloServer.numeroLotePrestador = dadosProtocolo.NumeroLotePrestador;
						dadosProtocoloServer.numeroProtocolo = dadosProtocolo.NumeroProtocolo;
						dadosProtocoloServer.dataProtocolo = dadosProtocolo.DataProtocolo;
						// The protocol glosa is written only when CodigoGlosa is not null.
						// DescricaoGlosa alone is not enough to produce GlosaProtocolo.
						if( dadosProtocolo.CodigoGlosa != null )
						{
							dadosProtocoloServer.GlosaProtocolo = new Tiss.ct_motivoGlosa();
							dadosProtocoloServer.GlosaProtocolo.codigoGlosa = Infra.Util.ParseEnum<Tiss.dm_tipoGlosa>( dadosProtocoloServer, "GlosaProtocolo.codigoGlosa", dadosProtocolo.CodigoGlosa );
							dadosProtocoloServer.GlosaProtocolo.descricaoGlosa = dadosProtocolo.DescricaoGlosa;
						}
						// SituacaoProtocolo is always parsed, unlike the optional fields around
						// it. The inbound converter fills it from situacaoProtocolo for every
						// protocol.
						dadosProtocoloServer.situacaoProtocolo = Infra.Util.ParseEnum<Tiss.dm_statusProtocolo>( dadosProtocoloServer, "situacaoProtrocolo", dadosProtocolo.SituacaoProtocolo );
						// Nested lists here are skipped only when null, so an empty API list
						// produces an empty TISS list. The payment converters differ: they also
						// skip empty lists.
						if( dadosProtocolo.RelacaoGuias != null )
						{
							dadosProtocoloServer.relacaoGuias = new List<Tiss.ct_contaMedicaResumoRelacaoGuias>();
							foreach( Common.RelacaoGuia relacaoGuia in dadosProtocolo.RelacaoGuias )
							{
								Tiss.ct_contaMedicaResumoRelacaoGuias relacaoGuiaServer = new Tiss.ct_contaMedicaResumoRelacaoGuias();
								relacaoGuiaServer.numeroGuiaPrestador = relacaoGuia.NumeroGuiaPrestador;
								relacaoGuiaServer.numeroGuiaOperadora = relacaoGuia.NumeroGuiaOperadora;
								relacaoGuiaServer.senha = relacaoGuia.Senha;
								relacaoGuiaServer.nomeBeneficiario = relacaoGuia.NomeBeneficiario;
								relacaoGuiaServer.numeroCarteira = relacaoGuia.NumeroCarteira;
								relacaoGuiaServer.dataInicioFat = relacaoGuia.DataInicioFat;
								// Each optional time or date sets its Specified flag together with
								// the value. Without the flag the value would not be treated as
								// present, and the inbound converter would then skip it.
								if( relacaoGuia.HoraInicioFat != null )
								{
									relacaoGuiaServer.horaInicioFatSpecified = true;
									relacaoGuiaServer.horaInicioFat = relacaoGuia.HoraInicioFat;
								}
								if( relacaoGuia.DataFimFat != null )
								{
									relacaoGuiaServer.dataFimFatSpecified = true;
									relacaoGuiaServer.dataFimFat = relacaoGuia.DataFimFat;
								}
								if( relacaoGuia.HoraFimFat != null )
								{
									relacaoGuiaServer.horaFimFatSpecified = true;
									relacaoGuiaServer.horaFimFat = relacaoGuia.HoraFimFat;
								}
								if( relacaoGuia.MotivosGlosaGuia != null )
								{
									relacaoGuiaServer.motivoGlosaGuia = new List<Tiss.ct_motivoGlosa>();
									foreach( Comuns.MotivoGlosa motivoGlosaLocal in relacaoGuia.MotivosGlosaGuia )
									{
										Tiss.ct_motivoGlosa motivoGlosaServer = new Tiss.ct_motivoGlosa();
										motivoGlosaServer.codigoGlosa = Infra.Util.ParseEnum<Tiss.dm_tipoGlosa>( motivoGlosaServer, "codigoGlosa", motivoGlosaLocal.CodigoGlosa );
										motivoGlosaServer.descricaoGlosa = motivoGlosaLocal.DescricaoGlosa;

										relacaoGuiaServer.motivoGlosaGuia.Add( motivoGlosaServer );
									}
								}
								relacaoGuiaServer.situacaoGuia = Infra.Util.ParseEnum<Tiss.dm_statusProtocolo>( relacaoGuiaServer, "situacaoGuia", relacaoGuia.SituacaoGuia );
								if( relacaoGuia.DetalhesGuia != null )
								{
									relacaoGuiaServer.detalhesGuia = new List<Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia>();
									foreach( Common.DetalheGuia detalheGuia in relacaoGuia.DetalhesGuia )
									{
										Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia detalheGuiaServer = new Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuia();
										detalheGuiaServer.dataRealizacao = detalheGuia.DataRealizacao;
										detalheGuiaServer.procedimento = new Tiss.ct_procedimentoDados();
										detalheGuiaServer.procedimento.codigoTabela = Infra.Util.ParseEnum<Tiss.dm_tabela>( detalheGuiaServer, "procedimento.codigoTabela", detalheGuia.CodigoTabela );
										detalheGuiaServer.procedimento.codigoProcedimento = detalheGuia.CodigoProcedimento;
										detalheGuiaServer.procedimento.descricaoProcedimento = detalheGuia.DescricaoProcedimento;
										// grauParticipacao is written only when GrauParticipacao
										// is not null, and the flag is set before the parsed value
										// is assigned.
										if( detalheGuia.GrauParticipacao != null )
										{
											detalheGuiaServer.grauParticipacaoSpecified = true;
											detalheGuiaServer.grauParticipacao = Infra.Util.ParseEnum<Tiss.dm_grauPart>( detalheGuiaServer, "grauParticipacao", detalheGuia.GrauParticipacao );
										}
										detalheGuiaServer.valorInformado = detalheGuia.ValorInformado;
										detalheGuiaServer.qtdExecutada = detalheGuia.QtdExecutada;
										detalheGuiaServer.valorProcessado = detalheGuia.ValorProcessado;
										detalheGuiaServer.valorLiberado = detalheGuia.ValorLiberado;
										if( detalheGuia.RelacaoGlosas != null )
										{
											detalheGuiaServer.relacaoGlosa = new List<Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa>();
											foreach( Comuns.RelacaoGlosa relacaoGlosaLocal in detalheGuia.RelacaoGlosas )
											{
												Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa relacaoGlosaServer = new Tiss.ct_contaMedicaResumoRelacaoGuiasDetalhesGuiaRelacaoGlosa();
												relacaoGlosaServer.valorGlosa = relacaoGlosaLocal.ValorGlosa;
												relacaoGlosaServer.tipoGlosa = Infra.Util.ParseEnum<Tiss.dm_tipoGlosa>( relacaoGlosaServer, "tipoGlosa", relacaoGlosaLocal.TipoGlosa );

												detalheGuiaServer.relacaoGlosa.Add( relacaoGlosaServer );
											}
										}
										relacaoGuiaServer.detalhesGuia.Add( detalheGuiaServer );
									}
								}
								relacaoGuiaServer.valorInformadoGuia = relacaoGuia.ValorInformadoGuia;
								relacaoGuiaServer.valorProcessadoGuia = relacaoGuia.ValorProcessadoGuia;
								relacaoGuiaServer.valorLiberadoGuia = relacaoGuia.ValorLiberadoGuia;
								// ValorGlosaGuia is nullable. Its Value is copied only after the
								// flag is set, so a null stays absent.
								if( relacaoGuia.ValorGlosaGuia != null )
								{
									relacaoGuiaServer.valorGlosaGuiaSpecified = true;
									relacaoGuiaServer.valorGlosaGuia = relacaoGuia.ValorGlosaGuia.Value;
								}
								dadosProtocoloServer.relacaoGuias.Add( relacaoGuiaServer );
							}
						}
						dadosProtocoloServer.valorInformadoProtocolo = dadosProtocolo.ValorInformadoProtocolo;
						dadosProtocoloServer.valorProcessadoProtocolo = dadosProtocolo.ValorProcessadoProtocolo;
						dadosProtocoloServer.valorLiberadoProtocolo = dadosProtocolo.ValorLiberadoProtocolo;
						// The protocol glosa value uses the same Specified pattern as the guide
						// value above.
						if( dadosProtocolo.ValorGlosaProtocolo != null )
						{
							dadosProtocoloServer.valorGlosaProtocoloSpecified = true;
							dadosProtocoloServer.valorGlosaProtocolo = dadosProtocolo.ValorGlosaProtocolo;
						}
						demonstrativoServer.dadosConta.Add( dadosProtocoloServer );

					}
					demonstrativoServer.valorInformadoGeral = demonstrativo.ValorInformadoGeral;
					demonstrativoServer.valorProcessadoGeral = demonstrativo.ValorProcessadoGeral;
					demonstrativoServer.valorLiberadoGeral = demonstrativo.ValorLiberadoGeral;
					// The general glosa value is written and flagged only when present. The other
					// general totals are copied unconditionally.
					if( demonstrativo.ValorGlosaGeral != null )
					{
						demonstrativoServer.valorGlosaGeralSpecified = true;
						demonstrativoServer.valorGlosaGeral = demonstrativo.ValorGlosaGeral;
					}

					listaDemonstrativoWS.Add( demonstrativoServer );
				}
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "Falha ao converter demonstrativo analise" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão do objeto genérico DemonstrativoRetorno para a classe gerada pelo XSD DemonstrativoRetornoWS
		/// </summary>
		/// <param name="demonstrativo">Objeto a ser convertido</param>
		/// <param name="cabecalhoTransacao">Informações do cabeçalho</param>
		/// <param name="demonstrativoTiss">Objeto já convertido</param>
		/// <returns></returns>
		public bool Converter( DemonstrativoRetorno demonstrativo, Comuns.CabecalhoTransacao cabecalhoTransacao, out Tiss.demonstrativoRetornoWS demonstrativoTiss, out ErroTiss erroTiss )
		{
			erroTiss = null;
			// Outbound response path: the header is built first, the payload is converted through
			// the matching overload and wrapped as Items, and finally the message is serialized so
			// that hash can be computed.
			demonstrativoTiss = new Tiss.demonstrativoRetornoWS();

			try
			{
				object demonstrativoWS = null;

				// Only DemonstrativoAnaliseConta selects DEMONSTRATIVO_ANALISE_RETORNO. Every
				// other Retorno value uses DEMONSTRATIVO_PAGTO_RETORNO.
				Tiss.dm_tipoTransacao tipoTransacao = ( demonstrativo.Retorno == Comuns.TipoDemonstrativoRetorno.DemonstrativoAnaliseConta ) ? Tiss.dm_tipoTransacao.DEMONSTRATIVO_ANALISE_RETORNO : Tiss.dm_tipoTransacao.DEMONSTRATIVO_PAGTO_RETORNO;
				// InverterCabecalho runs on the header before ConverterCabecalho, and the
				// converted header is built from its result. The ref reaches only this method's
				// parameter variable, not the caller's variable.
				InverterCabecalho( ref cabecalhoTransacao );
				Tiss.cabecalhoTransacao cabecalhoTiss;
				if( !ConverterCabecalho( cabecalhoTransacao, tipoTransacao, out cabecalhoTiss, out erroTiss ) )
					return false;
				demonstrativoTiss.cabecalho = cabecalhoTiss;

				/*** Cálculo para definição do demonstrativo que será enviado ***/

				PropertyInfo[] propriedades = demonstrativo.GetType().GetProperties();
				// The payload is the first non-null property other than Retorno, which is excluded
				// by name because it holds the tag. GetProperties has no guaranteed order, so only
				// one payload property should be set. If none is set, First throws and the catch
				// reports it.
				object propriedadeDemonstrativo = propriedades.Where( p => !p.Name.StartsWith( "Retorno" ) && p.GetValue( demonstrativo, null ) != null ).Select( p => p.GetValue( demonstrativo, null ) ).First();


				/****** Busca e execução da função Converter() adequada para a estrutura de demonstrativo ******/

				MethodInfo metodo = metodosClasse.Single(
					m => m.Name == "Converter" &&
					m.GetParameters()[0].ParameterType == propriedadeDemonstrativo.GetType()
				);
				// Same exact-type dispatch as the request side. A List<DemonstrativoAnaliseConta>
				// selects the list overload, a DemonstrativoPagamentoResposta the
				// ctm_demonstrativoPagamento one, a DemonstrativoPagamentoOdonto the
				// cto_demonstrativoOdontologia one, and a SituacaoDemonstrativoRetorno the
				// situation one.
				object[] parametros = { propriedadeDemonstrativo, demonstrativoWS, erroTiss };
				if( !(bool)metodo.Invoke( this, parametros ) )
				{
					erroTiss = parametros[2] as ErroTiss;
					return false;
				}
				demonstrativoWS = parametros[1];

				demonstrativoTiss.demonstrativoRetorno = new Tiss.ct_demonstrativoRetorno();
				// A single payload is wrapped in a one-entry list. The analysis overload already
				// returns a List<object> with one entry per account, which is used as Items
				// directly. For example, two DemonstrativoAnaliseConta give Items with two
				// ctm_demonstrativoAnaliseConta.
				if( !(demonstrativoWS is List<object>) )
					demonstrativoTiss.demonstrativoRetorno.Items = new List<object>() { demonstrativoWS };
				else
					demonstrativoTiss.demonstrativoRetorno.Items = demonstrativoWS as List<object>;

				String conteudoHash;
				// Serialization runs after the header and body are in place but before hash is
				// set, so the hash covers the message as it stood at that point. Any later change
				// to demonstrativoTiss would not be reflected in hash. If serialization fails, its
				// erroTiss is returned.
				if( !Infra.Util.SerializarTISS( demonstrativoTiss, out conteudoHash, out erroTiss ) )
					return false;

				// GerarHash is applied to the serialized text from the previous step, and its
				// result is stored in the message's hash field.
				demonstrativoTiss.hash = Util.GerarHash(	conteudoHash );
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "Falha ao converter DemonstrativoRetorno para demonstrativoRetornoWS" );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Conversão do objeto genérico SituacaoDemonstrativoRetorno para a classe ct_demonstrativoRetornoSituacaoDemonstrativoRetorno gerada no XSD da TISS
		/// </summary>
		/// <param name="situacao">Objeto a ser convertido</param>
		/// <param name="demonstrativoTiss">Objeto já convertido</param>
		/// <returns></returns>
		protected bool Converter( Common.SituacaoDemonstrativoRetorno situacao, out FENTETIA.TISS.TISS_3_02_01.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno demonstrativoTiss, out ErroTiss erroTiss )
		{
			erroTiss = null;
			demonstrativoTiss = new Tiss.ct_demonstrativoRetornoSituacaoDemonstrativoRetorno();

			try
			{
				demonstrativoTiss.identificacaoOperadora = situacao.IdentificacaoOperadora;
				demonstrativoTiss.dadosPrestador = new FENTETIA.TISS.TISS_3_02_01.ct_contratadoDados();
				// The identifier kind maps to ItemElementName as in the other outbound converters.
				// Any other value leaves it at its default.
				switch( situacao.TipoDadosPrestador )
				{
					case Comuns.DadosExecutante.CodigoPrestador:
						demonstrativoTiss.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.codigoPrestadorNaOperadora;
						break;
					case Comuns.DadosExecutante.Cpf:
						demonstrativoTiss.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cpfContratado;
						break;
					case Comuns.DadosExecutante.Cnpj:
						demonstrativoTiss.dadosPrestador.ItemElementName = Tiss.ItemChoiceType1.cnpjContratado;
						break;
				}
				demonstrativoTiss.dadosPrestador.Item = situacao.DadosPrestador;
				demonstrativoTiss.dadosPrestador.nomeContratado = situacao.NomeContratado;
				demonstrativoTiss.numeroProtocolo = situacao.NumeroProtocolo;
				demonstrativoTiss.protocoloSolicitacaoDemonstrativo = situacao.ProtocoloSolicitacaoDemonstrativo;
				// Both coded fields are parsed from the API text, the reverse of the ReplaceItem
				// calls in the inbound situation converter. A value ParseEnum cannot handle makes
				// the whole situation conversion fail through the catch.
				demonstrativoTiss.tipoDemonstrativo = Infra.Util.ParseEnum<FENTETIA.TISS.TISS_3_02_01.dm_tipoDemonstrativo>( demonstrativoTiss, "tipoDemonstrativo", situacao.TipoDemonstrativo );
				demonstrativoTiss.dataSituacaoDemonstrativo = situacao.DataSituacaoDemonstrativo;
				demonstrativoTiss.situacaoDemonstrativo = Infra.Util.ParseEnum<FENTETIA.TISS.TISS_3_02_01.dm_statusProtocolo>( demonstrativoTiss, "situacaoDemonstrativo", situacao.SituacaoDemonstrativo );
			}
			catch( Exception e )
			{
				erroTiss = new ErroTiss( e, "SituacaoDemonstrativoRetorno - Falha de conversão" );
				return false;
			}

			return true;
		}
		
		#endregion
	}
}
