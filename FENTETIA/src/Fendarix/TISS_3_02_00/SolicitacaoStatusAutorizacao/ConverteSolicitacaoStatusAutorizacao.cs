/*
 * Converts authorization status traffic in both directions between the domain classes and the TISS
 * web-service types. A status request goes out through one Converter overload and comes back
 * through another. A status answer is likewise converted each way, by two overloads that use
 * reflection to hand its single payload to whichever Converter overload takes that payload's exact
 * runtime type. Every overload returns false and fills erroTiss instead of throwing, and each
 * assigns its out result first, so the result is non-null even on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.TISS.TISS_3_02_00;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao
{
    public class ConverteSolicitacaoStatusAutorizacao : ConverteBase
    {
        /// <summary>
        /// Maps each domain answer-payload type to the Retorno value recorded for it. Adding a new
        /// payload kind needs an entry here, a property of that type on SituacaoAutorizacao and a
        /// matching Converter overload, or the reflective paths below fail.
        /// </summary>
        private Dictionary<Type, TipoAutorizacaoProcedimento> dicionarioRetorno;

        public ConverteSolicitacaoStatusAutorizacao()
        {
            // Five entries, and MotivoGlosa maps to MensagemErro rather than to a same-named
            // value. A duplicate key would make Add throw inside the constructor.
            this.dicionarioRetorno = new Dictionary<Type, TipoAutorizacaoProcedimento>();
            dicionarioRetorno.Add(typeof(MotivoGlosa), TipoAutorizacaoProcedimento.MensagemErro);
            dicionarioRetorno.Add(typeof(AutorizacaoInternacao), TipoAutorizacaoProcedimento.AutorizacaoInternacao);
            dicionarioRetorno.Add(typeof(AutorizacaoServico), TipoAutorizacaoProcedimento.AutorizacaoServico);
            dicionarioRetorno.Add(typeof(AutorizacaoProrrogacao), TipoAutorizacaoProcedimento.AutorizacaoProrrogacao);
            dicionarioRetorno.Add(typeof(AutorizacaoServicoOdonto), TipoAutorizacaoProcedimento.AutorizacaoServicoOdonto);
        }


        public bool Converter(SolicitacaoStatusAutorizacao solicitacaoStatusAutorizacao, CabecalhoTransacao cabecalhoTransacao, out solicitacaoStatusAutorizacaoWS solicitacaoStatusAutorizacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoStatusAutorizacaoTiss = new solicitacaoStatusAutorizacaoWS();
            try
            {
                cabecalhoTransacao cabecalho;
                // On a header failure the method returns false with the error from
                // ConverterCabecalho, and the out object it hands back has no cabecalho set.
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.SOLICITA_STATUS_AUTORIZACAO, out cabecalho, out erroTiss))
                {
                    return false;
                }
                solicitacaoStatusAutorizacaoTiss.cabecalho = cabecalho;

                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao = new ct_autorizacaoSolicitaStatus();
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao = new ct_guiaCabecalho();
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao.registroANS = solicitacaoStatusAutorizacao.RegistroANS;
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.identificacaoSolicitacao.numeroGuiaPrestador = solicitacaoStatusAutorizacao.NumeroGuiaPrestador;

                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario = new ct_beneficiarioDados();
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.numeroCarteira = solicitacaoStatusAutorizacao.NumeroCarteira;
                // Converts the string AtendimentoRN into dm_simNao. The root object and the dotted
                // path of the target field are passed along with the value.
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoStatusAutorizacaoTiss, "solicitacaoStatusAutorizacao.dadosBeneficiario.atendimentoRN", solicitacaoStatusAutorizacao.AtendimentoRN);
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.nomeBeneficiario = solicitacaoStatusAutorizacao.NomeBeneficiario;
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.numeroCNS = solicitacaoStatusAutorizacao.NumeroCNS;
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.identificadorBeneficiario = solicitacaoStatusAutorizacao.IdentificadorBeneficiario;

                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado = new ct_contratadoDados();

                // There is no default case, so any other DadosExecutante value leaves
                // ItemElementName at the value a new ct_contratadoDados starts with.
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
                
                // Item is filled whatever the switch chose, so the string is sent under whichever
                // element name ItemElementName ended up holding.
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado.Item = solicitacaoStatusAutorizacao.DadoContratado;
                solicitacaoStatusAutorizacaoTiss.solicitacaoStatusAutorizacao.dadosContratado.nomeContratado = solicitacaoStatusAutorizacao.NomeContratado;
            }
            catch (Exception exception)
            {
                erroTiss = new ErroTiss(exception, "SolicitacaoStatusAutorizacao - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks at the runtime type of the answer payload, picks the Converter overload whose
        /// first parameter is exactly that type, and runs it. It then stores the converted object
        /// in the matching property of SituacaoAutorizacao and sets Retorno from dicionarioRetorno.
        /// A null Item, an unmatched type or more than one matching overload each raise an
        /// exception, which the catch turns into false.
        /// </summary>
        public bool Converter(situacaoAutorizacaoWS situacaoAutorizacaoTiss, out SituacaoAutorizacao situacaoAutorizacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            situacaoAutorizacao = new SituacaoAutorizacao();
            try
            {
                object objetoFendarix = null;

                object objetoTiss = situacaoAutorizacaoTiss.situacaoAutorizacao.Item;

                // metodosClasse comes from ConverteBase. The match uses type equality, not
                // assignability, so a subclass of a payload type finds no overload and Single
                // throws.
                System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());

                // The out arguments of the invoked overload are written back into this array by
                // reflection, which is why slots 1 and 2 are read after the call. The target must
                // take exactly three parameters.
                object[] parametros = new object[] { objetoTiss, objetoFendarix, erroTiss };

                // An exception thrown by the target arrives wrapped in TargetInvocationException
                // and is handled by the catch below, not by this branch.
                if (!((bool)metodo.Invoke(this, parametros)))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                objetoFendarix = parametros[1];

                // For example, a converted AutorizacaoServico gives Retorno = AutorizacaoServico.
                // A type with no entry throws KeyNotFoundException, which the catch handles.
                situacaoAutorizacao.Retorno = this.dicionarioRetorno[objetoFendarix.GetType()];
                // Each payload type occurs once among the properties of SituacaoAutorizacao, so
                // Single finds the one property to set, such as AutorizacaoServico for an
                // AutorizacaoServico object.
                situacaoAutorizacao.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(situacaoAutorizacao, objetoFendarix, null);
                return true;
            }
            catch (Exception exception)
            {
                erroTiss = new ErroTiss(exception, "SolicitacaoStatusAutorizacao - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the domain request from its web-service form, reversing the first overload. The
        /// incoming cabecalho is not read here, and a missing nested part, such as a null
        /// dadosContratado, ends in the catch.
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
                // Turns the dm_simNao value back into the string that the domain property holds.
                solicitacaoStatus.AtendimentoRN = Util.ReplaceItem(solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.atendimentoRN);
                solicitacaoStatus.NomeBeneficiario = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.nomeBeneficiario;
                solicitacaoStatus.NumeroCNS = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.numeroCNS;
                solicitacaoStatus.IdentificadorBeneficiario = solicitacaoStatusTiss.solicitacaoStatusAutorizacao.dadosBeneficiario.identificadorBeneficiario;

                // There is no default case, so an element name outside these three leaves
                // TipoDadoContratado at its default while DadoContratado is still copied.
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
            catch (Exception exception)
            {
                erroTiss = new ErroTiss(exception, "Falha ao converter status autorização");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts a domain answer into its web-service form: it builds the header, finds the one
        /// payload that is set, converts it through the overload that takes its type, and wraps the
        /// result as the choice Item.
        /// </summary>
        public bool Converter(SituacaoAutorizacao situacaoAutorizacao, CabecalhoTransacao cabecalhoResposta, out situacaoAutorizacaoWS situacaoAutoricacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            situacaoAutoricacaoTiss = new situacaoAutorizacaoWS();
            try
            {
                cabecalhoTransacao cabecalho;
                if (!ConverterCabecalho(cabecalhoResposta, dm_tipoTransacao.STATUS_AUTORIZACAO, out cabecalho, out erroTiss))
                {
                    return false;
                }
                situacaoAutoricacaoTiss.cabecalho = cabecalho;

                object objetoTiss = null;

                // The enum Retorno is skipped and is not used to choose the payload. The first
                // non-null property wins, so if several are set, the one taken depends on the
                // order GetProperties returns them in. If none is set, First throws and the method
                // returns false.
                object objetoAutorizacao = situacaoAutorizacao.GetType().GetProperties()
                    .Where(p => (!p.PropertyType.IsEnum) && p.GetValue(situacaoAutorizacao, null) != null)
                    .Select(p => p.GetValue(situacaoAutorizacao, null)).First();

                // The same exact-type dispatch as the answer-reading overload, here keyed on the
                // domain payload's runtime type.
                System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoAutorizacao.GetType());

                object[] parametros = new object[] { objetoAutorizacao, objetoTiss, erroTiss };

                if (!((bool)metodo.Invoke(this, parametros)))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                objetoTiss = parametros[1];

                // The converted object goes straight into the choice Item, so its runtime type is
                // what identifies which kind of answer is sent.
                situacaoAutoricacaoTiss.situacaoAutorizacao = new ct_situacaoAutorizacao();
                situacaoAutoricacaoTiss.situacaoAutorizacao.Item = objetoTiss;

            }
            catch (Exception exception)
            {
                erroTiss = new ErroTiss(exception, "Falha ao converter situação autorização");
                return false;
            }

            return true;
        }
    }
}
