/*
 * Converts authorization-status messages both ways between the Fendarix model types and the TISS
 * web-service types. It handles the status query (SolicitacaoStatusAutorizacao and
 * solicitacaoStatusAutorizacaoWS) and its answer (SituacaoAutorizacao and situacaoAutorizacaoWS).
 * Each Converter overload assigns both out parameters first, catches every exception, and on
 * failure returns false with an ErroTiss. Query conversions copy fields one by one. Answer
 * conversions take the authorization variant that is present and pass it, by reflection, to
 * another Converter overload in metodosClasse whose first parameter type matches it;
 * dicionarioRetorno then gives the Retorno value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTETIA.TISS.TISS_3_02_01;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao
{
	public class ConverteSolicitacaoStatusAutorizacao : ConverteBase
	{
		/// <summary>
		/// Maps each Fendarix authorization variant type to the Retorno value that names it. An
		/// answer whose variant type is missing here fails at the lookup and the method returns
		/// false.
		/// </summary>
		private Dictionary<Type, TipoAutorizacaoProcedimento> dicionarioRetorno;
		public ConverteSolicitacaoStatusAutorizacao()
		{
			dicionarioRetorno = new Dictionary<Type, TipoAutorizacaoProcedimento>();
			dicionarioRetorno.Add(typeof(MotivoGlosa), TipoAutorizacaoProcedimento.MensagemErro);
			dicionarioRetorno.Add(typeof(AutorizacaoInternacao), TipoAutorizacaoProcedimento.AutorizacaoInternacao);
			dicionarioRetorno.Add(typeof(AutorizacaoServico), TipoAutorizacaoProcedimento.AutorizacaoServico);
			dicionarioRetorno.Add(typeof(AutorizacaoProrrogacao), TipoAutorizacaoProcedimento.AutorizacaoProrrogacao);
			dicionarioRetorno.Add(typeof(AutorizacaoServicoOdonto), TipoAutorizacaoProcedimento.AutorizacaoServicoOdonto);
		}

		/// <summary>
		/// Query, model to TISS: builds the SOLICITA_STATUS_AUTORIZACAO header, then copies the
		/// guide identification, beneficiary and contracted-party fields into newly created nested
		/// TISS objects.
		/// </summary>
		public bool Converter(SolicitacaoStatusAutorizacao solicitacaoStatusAutorizacao, CabecalhoTransacao cabecalhoTransacao,
			out solicitacaoStatusAutorizacaoWS solicitacaoStatusAutorizacaoTiss, out ErroTiss erroTiss)
		{
			// Both out values are set before the try, so they are assigned on every return path,
			// including the failure paths.
			erroTiss = null;
			solicitacaoStatusAutorizacaoTiss = new solicitacaoStatusAutorizacaoWS();

			try
			{
				FENTETIA.TISS.TISS_3_02_01.cabecalhoTransacao ct_CabecalhoTransacao;
				// If the header fails, the error from ConverterCabecalho is passed on and the
				// returned TISS object stays an empty shell with no header.
				if (!this.ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.SOLICITA_STATUS_AUTORIZACAO, out ct_CabecalhoTransacao, out erroTiss))
				{
					return false;
				}

				solicitacaoStatusAutorizacaoTiss.cabecalho = ct_CabecalhoTransacao;
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao = new ct_autorizacaoSolicitaStatus();
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao = new ct_guiaCabecalho();
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao.registroANS = solicitacaoStatusAutorizacao.RegistroANS;
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao.numeroGuiaPrestador = solicitacaoStatusAutorizacao.NumeroGuiaPrestador;

				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario = new ct_beneficiarioDados();
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.numeroCarteira = solicitacaoStatusAutorizacao.NumeroCarteira;
				// The raw text value is parsed into the TISS yes/no enum; the path string names
				// the target field for Util.ParseEnum.
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoStatusAutorizacaoTiss, "solicitacaoStatusAutorizacao.dadosBeneficiario.atendimentoRN", solicitacaoStatusAutorizacao.AtendimentoRN);
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.nomeBeneficiario = solicitacaoStatusAutorizacao.NomeBeneficiario;
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.numeroCNS = solicitacaoStatusAutorizacao.NumeroCNS;
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.identificadorBeneficiario = solicitacaoStatusAutorizacao.IdentificadorBeneficiario;

				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado = new ct_contratadoDados();
				// Tells the TISS choice element what kind of identifier Item holds. A
				// TipoDadoContratado value not listed here leaves ItemElementName at its default,
				// but Item is still copied.
				switch (solicitacaoStatusAutorizacao.TipoDadoContratado)
				{
					case DadosExecutante.CodigoPrestador:
						solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
						break;
					case DadosExecutante.Cpf:
						solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado.ItemElementName = ItemChoiceType1.cpfContratado;
						break;
					case DadosExecutante.Cnpj:
						solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
						break;
				}

				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado.Item = solicitacaoStatusAutorizacao.DadoContratado;
				solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado.nomeContratado = solicitacaoStatusAutorizacao.NomeContratado;
			}
			catch (Exception geral)
			{
				erroTiss = new ErroTiss(geral, "SolicitacaoStatusAutorizacao - Falha ao converter solicitação");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Answer, TISS to model: the overload that accepts the runtime type of the inner Item
		/// converts it, and the result goes into the SituacaoAutorizacao property of the same type.
		/// </summary>
		public bool Converter(situacaoAutorizacaoWS situacaoAutorizacaoTiss, out SituacaoAutorizacao situacaoAutorizacao, out ErroTiss erroTiss)
		{
			erroTiss = null;
			situacaoAutorizacao = new SituacaoAutorizacao();

			try
			{
				// objetoFendarix starts as null only to fill the out slot in the reflection
				// argument array.
				object objetoFendarix = null,
					objetoTiss = situacaoAutorizacaoTiss.situacaoAutorizacao.Item;

				// Single throws unless exactly one Converter takes the runtime type of Item as its
				// first parameter. That exception, like a null Item, is caught and the method
				// returns false.
				var convercaoInterna = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());
				// Reflection writes out arguments back into this array, so the converted object
				// and any error are read from positions 1 and 2 after Invoke.
				object[] parametros = { objetoTiss, objetoFendarix, erroTiss };
				if (!(bool)convercaoInterna.Invoke(this, parametros))
				{
					erroTiss = parametros[2] as ErroTiss;
					return false;
				}
				objetoFendarix = parametros[1];

				// For example, if the inner overload yields an AutorizacaoServico, Retorno becomes
				// AutorizacaoServico and the AutorizacaoServico property receives the object.
				situacaoAutorizacao.Retorno = dicionarioRetorno[objetoFendarix.GetType()];
				// The target property is found by its type, so SituacaoAutorizacao must have
				// exactly one property of each variant type, or Single throws.
				situacaoAutorizacao.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(situacaoAutorizacao, objetoFendarix, null);
			}
			catch (Exception geral)
			{
				erroTiss = new ErroTiss(geral, "SolicitacaoStatusAutorizacao - Falha ao converter resposta");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reverse of the first overload: reads a TISS status query back into the model and maps
		/// the choice element name to DadosExecutante. An element name not listed leaves
		/// TipoDadoContratado at its default.
		/// </summary>
		public bool Converter(solicitacaoStatusAutorizacaoWS solicitacaoStatusTiss, out SolicitacaoStatusAutorizacao solicitacaoStatus, out ErroTiss erroTiss)
		{
			erroTiss = null;
			solicitacaoStatus = new SolicitacaoStatusAutorizacao();

			try
			{
				solicitacaoStatus.RegistroANS = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao.registroANS;
				solicitacaoStatus.NumeroGuiaPrestador = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao.numeroGuiaPrestador;
				solicitacaoStatus.NumeroCarteira = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.numeroCarteira;
				// Turns the TISS yes/no enum back into the string stored in AtendimentoRN.
				solicitacaoStatus.AtendimentoRN = Util.ReplaceItem(solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.atendimentoRN);
				solicitacaoStatus.NomeBeneficiario = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.nomeBeneficiario;
				solicitacaoStatus.NumeroCNS = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.numeroCNS;
				solicitacaoStatus.IdentificadorBeneficiario = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.identificadorBeneficiario;

				switch (solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosContratado.ItemElementName)
				{
					case ItemChoiceType1.cnpjContratado:
						solicitacaoStatus.TipoDadoContratado = DadosExecutante.Cnpj;
						break;
					case ItemChoiceType1.codigoPrestadorNaOperadora:
						solicitacaoStatus.TipoDadoContratado = DadosExecutante.CodigoPrestador;
						break;
					case ItemChoiceType1.cpfContratado:
						solicitacaoStatus.TipoDadoContratado = DadosExecutante.Cpf;
						break;
				}

				solicitacaoStatus.DadoContratado = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosContratado.Item;
				solicitacaoStatus.NomeContratado = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosContratado.nomeContratado;
			}
			catch (Exception geral)
			{
				erroTiss = new ErroTiss(geral, "Falha ao converter status autorização");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Answer, model to TISS: builds the STATUS_AUTORIZACAO header, converts the variant that
		/// is filled in, and wraps the result in ct_situacaoAutorizacao.Item.
		/// </summary>
		public bool Converter(SituacaoAutorizacao situacaoAutorizacao, CabecalhoTransacao cabecalhoResposta, out situacaoAutorizacaoWS situacaoAutoricacaoTiss, out ErroTiss erroTiss)
		{
			erroTiss = null;
			situacaoAutoricacaoTiss = new situacaoAutorizacaoWS();

			try
			{
				cabecalhoTransacao ct_CabecalhoTransacao;
				if (!this.ConverterCabecalho(cabecalhoResposta, dm_tipoTransacao.STATUS_AUTORIZACAO, out ct_CabecalhoTransacao, out erroTiss))
				{
					return false;
				}
				situacaoAutoricacaoTiss.cabecalho = ct_CabecalhoTransacao;

				// Retorno is skipped because it is an enum, so the variant is picked by which
				// property is non-null, not by Retorno. If several are filled, only the first one
				// found is sent. If none are filled, First throws and the method returns false.
				object objetoTiss = null,
					objetoAutorizacao = situacaoAutorizacao.GetType().GetProperties().Where(p => !p.PropertyType.IsEnum && p.GetValue(situacaoAutorizacao, null) != null)
								.Select(p => p.GetValue(situacaoAutorizacao, null)).First();

				var convercaoInterna = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoAutorizacao.GetType());
				object[] parametros = { objetoAutorizacao, objetoTiss, erroTiss };
				if (!(bool)convercaoInterna.Invoke(this, parametros))
				{
					erroTiss = parametros[2] as ErroTiss;
					return false;
				}
				// The result is read from the array because Invoke does not update the local
				// variable.
				objetoTiss = parametros[1];

				situacaoAutoricacaoTiss.situacaoAutorizacao = new ct_situacaoAutorizacao();
				situacaoAutoricacaoTiss.situacaoAutorizacao.Item = objetoTiss;
			}
			catch (Exception geral)
			{
				erroTiss = new ErroTiss(geral, "Falha ao converter situação autorização");
				return false;
			}
			return true;
		}
	}
}
