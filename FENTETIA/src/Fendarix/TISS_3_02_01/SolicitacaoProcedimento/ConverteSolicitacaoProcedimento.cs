/*
 * Translates procedure-authorization messages in both directions between the application's own
 * request and authorization objects and the schema-generated TISS 3.02.01 classes. The public
 * overloads handle the web-service envelopes. They build or read the transaction header through
 * ConverterCabecalho, then take the inner guide or response object and pass it to a Converter
 * overload found by reflection in metodosClasse, matched on the object's exact runtime type
 * against each overload's first parameter. The typed overloads copy fields one by one, turning
 * strings into schema enums and numbers into text and back, and they convert clinical attachments
 * through the same reflective dispatch. Failures come back as a false return with an ErroTiss
 * instead of an exception, and outgoing authorization responses are serialized and hashed as their
 * last step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento
{
    /// <summary>
    /// Apart from what the base class provides (metodosClasse and ConverterCabecalho), the only
    /// state is the type map filled in the constructor, so one instance can convert many messages
    /// in sequence. The reflective dispatch needs every Converter overload to have a distinct
    /// first-parameter type. A second overload whose first parameter repeats an existing one makes
    /// the Single lookups throw, and every conversion routed through that type then fails with the
    /// generic error.
    /// </summary>
    public class ConverteSolicitacaoProcedimento : ConverteBase
    {
        /// <summary>
        /// Keyed by the exact runtime type of the item inside an incoming
        /// autorizacaoProcedimentoWS; the value becomes AutorizacaoProcedimento.Retorno. If a
        /// response item's type is missing here, the indexer throws KeyNotFoundException, which the
        /// response conversion catches and reports as a failure. A new response type therefore
        /// needs both an entry here and a Converter overload that accepts it.
        /// </summary>
        private Dictionary<Type, TipoAutorizacaoProcedimento> dicionarioRetorno;

        /// <summary>
        /// Fills the map once per instance. Dictionary.Add throws on a duplicate key, so listing
        /// the same TISS type twice would make construction itself fail rather than silently keep
        /// one value.
        /// </summary>
        public ConverteSolicitacaoProcedimento()
        {
            dicionarioRetorno = new Dictionary<Type, TipoAutorizacaoProcedimento>();
            // ct_motivoGlosa is the only key mapped to MensagemErro; each of the other four types
            // maps to its own Autorizacao* value, and only the cto_ type gets the Odonto variant.
            dicionarioRetorno.Add(typeof(ct_motivoGlosa), TipoAutorizacaoProcedimento.MensagemErro);
            dicionarioRetorno.Add(typeof(ctm_autorizacaoInternacao), TipoAutorizacaoProcedimento.AutorizacaoInternacao);
            dicionarioRetorno.Add(typeof(ctm_autorizacaoServico), TipoAutorizacaoProcedimento.AutorizacaoServico);
            dicionarioRetorno.Add(typeof(ctm_autorizacaoProrrogacao), TipoAutorizacaoProcedimento.AutorizacaoProrrogacao);
            dicionarioRetorno.Add(typeof(cto_autorizacaoServico), TipoAutorizacaoProcedimento.AutorizacaoServicoOdonto);
        }

        /// <summary>
        /// Builds the SP/SADT guide of an outgoing request. The out guide is created before the
        /// try, so on a false return the caller still holds a partly filled object, not null. Every
        /// nested part that later lines write into is allocated first, so those assignments never
        /// meet a null parent. Any exception raised while copying is caught and turned into an
        /// ErroTiss, for example a foreach over a null ProcedimentosSolicitados.
        /// </summary>
        protected bool Converter(SolicitacaoSpSadt solicitacao, out ctm_spsadtSolicitacaoGuia solicitacaoTiss, out ErroTiss erroTiss)
        {
            // Only a failure path assigns erroTiss afterwards, so a true return always leaves it
            // null.
            erroTiss = null;
            solicitacaoTiss = new ctm_spsadtSolicitacaoGuia();
            ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados procSolTiss;
            try
            {
                solicitacaoTiss.cabecalhoSolicitacao = new ct_guiaCabecalho();
                solicitacaoTiss.dadosBeneficiario = new ct_beneficiarioDados();
                solicitacaoTiss.dadosSolicitante = new ctm_spsadtSolicitacaoGuiaDadosSolicitante();
                solicitacaoTiss.dadosSolicitante.contratadoSolicitante = new ct_contratadoDados();
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante = new ct_contratadoProfissionalDados();
                solicitacaoTiss.procedimentosSolicitados = new List<ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados>();

                solicitacaoTiss.cabecalhoSolicitacao.registroANS = solicitacao.RegistroANS;
                solicitacaoTiss.cabecalhoSolicitacao.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;
                solicitacaoTiss.numeroGuiaPrincipal = solicitacao.NumeroGuiaPrincipal;
                solicitacaoTiss.dadosBeneficiario.numeroCarteira = solicitacao.NumeroCarteira;
                // Util.ParseEnum receives the object being filled and a dotted path to the target
                // field along with the source string; every enum field in the outgoing conversions
                // uses this same call shape.
                solicitacaoTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoTiss, "dadosBeneficiario.atendimentoRN", solicitacao.AtendimentoRN);
                solicitacaoTiss.dadosBeneficiario.nomeBeneficiario = solicitacao.NomeBeneficiario;
                solicitacaoTiss.dadosBeneficiario.numeroCNS = solicitacao.NumeroCNS;
                solicitacaoTiss.dadosBeneficiario.identificadorBeneficiario = solicitacao.IdentificadorBeneficiario;
                // Selects which of the three identifier kinds the contratado's Item holds.
                // ItemElementName tells the XML serializer which element name to write Item under.
                // A TipoContratadoSolicitante outside these three cases matches no branch and
                // leaves ItemElementName at its default value.
                switch (solicitacao.TipoContratadoSolicitante)
                {
                    case DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        solicitacaoTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        solicitacaoTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                // Item carries the identifier string exactly as given; only the ItemElementName
                // set above says whether it is an operator code, a CPF or a CNPJ.
                solicitacaoTiss.dadosSolicitante.contratadoSolicitante.Item = solicitacao.ContratadoSolicitante;
                solicitacaoTiss.dadosSolicitante.contratadoSolicitante.nomeContratado = solicitacao.NomeContratado;
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.nomeProfissional = solicitacao.NomeProfissional;
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.conselhoProfissional = Util.ParseEnum<dm_conselhoProfissional>(solicitacaoTiss, "dadosSolicitante.profissionalSolicitante.conselhoProfissional", solicitacao.ConselhoProfissional);
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional = solicitacao.NumeroConselhoProfissional;
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.UF = Util.ParseEnum<dm_UF>(solicitacaoTiss, "dadosSolicitante.profissionalSolicitante.UF", solicitacao.UF);
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.CBOS = Util.ParseEnum<dm_CBOS>(solicitacaoTiss, "dadosSolicitante.profissionalSolicitante.CBOS", solicitacao.CBOS);
                solicitacaoTiss.caraterAtendimento = Util.ParseEnum<dm_caraterAtendimento>(solicitacaoTiss, "caraterAtendimento", solicitacao.CaraterAtendimento);
                solicitacaoTiss.dataSolicitacao = solicitacao.DataSolicitacao;
                solicitacaoTiss.indicacaoClinica = solicitacao.IndicacaoClinica;
                // Each source procedure becomes one new TISS entry with its own
                // ct_procedimentoDados, in source order. An empty list produces an empty
                // procedimentosSolicitados; a null list throws here and the conversion fails.
                foreach (ProcedimentoSolicitado proc in solicitacao.ProcedimentosSolicitados)
                {
                    // A fresh object per iteration matters because the list stores references;
                    // reusing one instance would make every entry the same procedure.
                    procSolTiss = new ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados();
                    procSolTiss.procedimento = new ct_procedimentoDados();
                    procSolTiss.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(procSolTiss, "procedimento.codigoTabela", proc.CodigoTabela);
                    procSolTiss.procedimento.codigoProcedimento = proc.CodigoProcedimento;
                    procSolTiss.procedimento.descricaoProcedimento = proc.DescricaoProcedimento;
                    // The schema keeps quantities as text, so the number is formatted with
                    // ToString. A QuantidadeSolicitada of 3 is sent as "3", and the reverse
                    // conversion reads it back with Util.Parse<int>.
                    procSolTiss.quantidadeSolicitada = proc.QuantidadeSolicitada.ToString();
                    solicitacaoTiss.procedimentosSolicitados.Add(procSolTiss);
                }

                // The executor block is created only when CodigoNaOperadora is set. Without it,
                // dadosExecutante stays unset and the executor name and CNES are dropped even if
                // the request carries them.
                if (solicitacao.CodigoNaOperadora != null)
                {
                    solicitacaoTiss.dadosExecutante = new ctm_spsadtSolicitacaoGuiaDadosExecutante();
                    solicitacaoTiss.dadosExecutante.codigonaOperadora = solicitacao.CodigoNaOperadora;
                    solicitacaoTiss.dadosExecutante.nomeContratado = solicitacao.DadosExecutanteNomeContratado;
                    solicitacaoTiss.dadosExecutante.CNES = solicitacao.CNES;
                }

                // Attachments are optional. When present, each non-null attachment on the request
                // is converted by its own overload and placed into the matching slot of the new
                // anexoClinico.
                if (solicitacao.AnexosClinico != null)
                {
                    solicitacaoTiss.anexoClinico = new ctm_spsadtSolicitacaoGuiaAnexoClinico();
                    // The three slots are cleared explicitly, whatever the generated constructor
                    // put there, so any kind the loop does not fill stays null and is left out of
                    // the message.
                    solicitacaoTiss.anexoClinico.solicitacaoQuimioterapia = null;
                    solicitacaoTiss.anexoClinico.solicitacaoRadioterapia = null;
                    solicitacaoTiss.anexoClinico.solicitacaoOPME = null;

                    // Reads every public property of AnexosClinico and keeps only the non-null
                    // values, so only filled attachment kinds are converted. If all of them are
                    // null, the list is empty and the new anexoClinico keeps all three slots null.
                    List<object> anexosAEnviar = solicitacao.AnexosClinico.GetType().GetProperties().Where(p => p.GetValue(solicitacao.AnexosClinico, null) != null).Select(p => p.GetValue(solicitacao.AnexosClinico, null)).ToList();

                    foreach (object anexo in anexosAEnviar)
                    {
                        object objetoTiss = null;
                        // Finds the one Converter overload whose first parameter type is exactly
                        // the attachment's runtime type; a subclass does not match its base. Zero
                        // or several matches make Single throw, which ends in the catch below.
                        MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        // MethodBase.Invoke copies the callee's out values back into this array,
                        // so after the call slot 1 holds the converted object and slot 2 holds any
                        // error. The locals objetoTiss and erroTiss are not updated by the call;
                        // only their initial values go into the array.
                        object[] parametros = { anexo, objetoTiss, erroTiss };

                        // On failure, the nested method's ErroTiss is returned as is and the loop
                        // stops at that attachment. Attachments converted earlier stay set on the
                        // partly built guide.
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as ErroTiss;
                            return false;
                        }

                        objetoTiss = parametros[1];

                        // Places the result by type, not by name: the anexoClinico property whose
                        // declared type equals the result's runtime type receives it. Exactly one
                        // such property must exist, or Single throws and the catch reports a
                        // conversion error.
                        solicitacaoTiss.anexoClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoTiss.GetType()).SetValue(solicitacaoTiss.anexoClinico, objetoTiss, null);
                    }
                }
                else
                {
                    // Without attachments on the request, the attachment branch is set to null
                    // explicitly, so the guide carries none.
                    solicitacaoTiss.anexoClinico = null;
                }

                solicitacaoTiss.observacao = solicitacao.Observacao;
            }
            catch (Exception ex)
            {
                // Every failure in this method gets the same message, so only the exception passed
                // to ErroTiss tells a bad enum value apart from a failed reflection lookup or a
                // null list.
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the hospitalization request guide. It follows the same pattern as the SP/SADT
        /// conversion: the guide is created before the try, nested parts are allocated just before
        /// they are written, and any exception becomes an ErroTiss with a false return.
        /// </summary>
        protected bool Converter(SolicitacaoInternacao solicitacao, out ctm_internacaoSolicitacaoGuia solicitacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new ctm_internacaoSolicitacaoGuia();
            ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados procSolTiss;
            try
            {
                // Unlike the SP/SADT guide, registroANS and numeroGuiaPrestador sit directly on
                // this guide rather than in a cabecalho object.
                solicitacaoTiss.registroANS = solicitacao.RegistroANS;
                solicitacaoTiss.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;
                solicitacaoTiss.dadosBeneficiario = new ct_beneficiarioDados();
                solicitacaoTiss.dadosBeneficiario.numeroCarteira = solicitacao.NumeroCarteira;
                solicitacaoTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoTiss, "dadosBeneficiario.atendimentoRN", solicitacao.AtendimentoRN);
                solicitacaoTiss.dadosBeneficiario.nomeBeneficiario = solicitacao.NomeBeneficiario;
                solicitacaoTiss.dadosBeneficiario.numeroCNS = solicitacao.NumeroCNS;
                solicitacaoTiss.dadosBeneficiario.identificadorBeneficiario = solicitacao.IdentificadorBeneficiario;
                solicitacaoTiss.identificacaoSolicitante = new ctm_internacaoSolicitacaoGuiaIdentificacaoSolicitante();
                solicitacaoTiss.identificacaoSolicitante.dadosDoContratado = new ct_contratadoDados();
                // Same mapping from identifier kind to choice element as in the SP/SADT
                // conversion, applied to dadosDoContratado. An unmatched TipoDadosDoContratado
                // leaves ItemElementName at its default.
                switch (solicitacao.TipoDadosDoContratado)
                {
                    case DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.Item = solicitacao.DadoContratado;
                solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.nomeContratado = solicitacao.NomeContratado;
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado = new ct_contratadoProfissionalDados();
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.nomeProfissional = solicitacao.NomeProfissional;
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.conselhoProfissional = Util.ParseEnum<dm_conselhoProfissional>(solicitacaoTiss, "identificacaoSolicitante.dadosProfissionalContratado.conselhoProfissional", solicitacao.ConselhoProfissional);
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.numeroConselhoProfissional = solicitacao.NumeroConselhoProfissional;
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.UF = Util.ParseEnum<dm_UF>(solicitacaoTiss, "identificacaoSolicitante.dadosProfissionalContratado.UF", solicitacao.UF);
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.CBOS = Util.ParseEnum<dm_CBOS>(solicitacaoTiss, "identificacaoSolicitante.dadosProfissionalContratado.CBOS", solicitacao.CBOS);
                // The suggested hospital and admission date are copied without checks; a null
                // source value simply passes through.
                solicitacaoTiss.dadosHospitalSolicitado = new ctm_internacaoSolicitacaoGuiaDadosHospitalSolicitado();
                solicitacaoTiss.dadosHospitalSolicitado.codigoIndicadonaOperadora = solicitacao.CodigoIndicadoNaOperadora;
                solicitacaoTiss.dadosHospitalSolicitado.nomeContratadoIndicado = solicitacao.NomeContratadoIndicado;
                solicitacaoTiss.dadosHospitalSolicitado.dataSugeridaInternacao = solicitacao.DataSugeridaInternacao;
                solicitacaoTiss.dadosInternacao = new ctm_internacaoSolicitacaoGuiaDadosInternacao();
                solicitacaoTiss.dadosInternacao.caraterAtendimento = Util.ParseEnum<dm_caraterAtendimento>(solicitacaoTiss, "dadosInternacao.caraterAtendimento", solicitacao.CaraterAtendimento);
                solicitacaoTiss.dadosInternacao.tipoInternacao = Util.ParseEnum<dm_tipoInternacao>(solicitacaoTiss, "dadosInternacao.tipoInternacao", solicitacao.TipoInternacao);
                solicitacaoTiss.dadosInternacao.regimeInternacao = Util.ParseEnum<dm_regimeInternacao>(solicitacaoTiss, "dadosInternacao.regimeInternacao", solicitacao.RegimeInternacao);
                // The number of requested days is sent as text, for example 5 becomes "5", and the
                // reverse conversion parses it back with Util.Parse<int>.
                solicitacaoTiss.dadosInternacao.qtDiariasSolicitadas = solicitacao.QtDiariasSolicitadas.ToString();
                // The OPME and chemotherapy indicators are both parsed into the same yes/no enum,
                // dm_simNao, as the newborn flag.
                solicitacaoTiss.dadosInternacao.indicadorOPME = Util.ParseEnum<dm_simNao>(solicitacaoTiss, "dadosInternacao.indicadorOPME", solicitacao.IndicadorOPME);
                solicitacaoTiss.dadosInternacao.indicadorQuimio = Util.ParseEnum<dm_simNao>(solicitacaoTiss, "dadosInternacao.indicadorQuimio", solicitacao.IndicadorQuimio);
                solicitacaoTiss.dadosInternacao.indicacaoClinica = solicitacao.IndicacaoClinica;
                solicitacaoTiss.hipotesesDiagnosticas = new ctm_internacaoSolicitacaoGuiaHipotesesDiagnosticas();
                solicitacaoTiss.hipotesesDiagnosticas.diagnosticoCID = solicitacao.DiagnosticoCID;
                solicitacaoTiss.hipotesesDiagnosticas.indicadorAcidente = Util.ParseEnum<dm_indicadorAcidente>(solicitacaoTiss, "hipotesesDiagnosticas.indicadorAcidente", solicitacao.IndicadorAcidente);
                // The list is always created and filled without a null check on the source, so a
                // null ProcedimentosSolicitados throws and the whole conversion returns false.
                solicitacaoTiss.procedimentosSolicitados = new List<ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados>();
                foreach (ProcedimentoSolicitado proc in solicitacao.ProcedimentosSolicitados)
                {
                    procSolTiss = new ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados();
                    procSolTiss.procedimento = new ct_procedimentoDados();
                    procSolTiss.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(procSolTiss, "procedimento.codigoTabela", proc.CodigoTabela);
                    procSolTiss.procedimento.codigoProcedimento = proc.CodigoProcedimento;
                    procSolTiss.procedimento.descricaoProcedimento = proc.DescricaoProcedimento;
                    procSolTiss.quantidadeSolicitada = proc.QuantidadeSolicitada.ToString();
                    solicitacaoTiss.procedimentosSolicitados.Add(procSolTiss);
                }
                solicitacaoTiss.dataSolicitacao = solicitacao.DataSolicitacao;
                solicitacaoTiss.observacao = solicitacao.Observacao;
                // Unlike the SP/SADT conversion, there are no explicit null-outs and no else
                // branch. With no attachments, anexoClinico keeps whatever the new guide's
                // constructor left, and slots the loop does not fill keep their initial values.
                if (solicitacao.AnexosClinico != null)
                {
                    solicitacaoTiss.anexoClinico = new ctm_internacaoSolicitacaoGuiaAnexoClinico();

                    List<object> anexosAEnviar = solicitacao.AnexosClinico.GetType().GetProperties().Where(p => p.GetValue(solicitacao.AnexosClinico, null) != null).Select(p => p.GetValue(solicitacao.AnexosClinico, null)).ToList();

                    foreach (object anexo in anexosAEnviar)
                    {
                        object objetoTiss = null;
                        // The dispatch searches the whole class, so an attachment type used by
                        // other guides goes through the same overload. The result must still match
                        // exactly one property of ctm_internacaoSolicitacaoGuiaAnexoClinico.
                        MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = { anexo, objetoTiss, erroTiss };

                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as ErroTiss;
                            return false;
                        }

                        objetoTiss = parametros[1];

                        // Same by-type placement as in the SP/SADT conversion, applied to the
                        // hospitalization attachment object; an ambiguous or missing property type
                        // fails the conversion through Single.
                        solicitacaoTiss.anexoClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoTiss.GetType()).SetValue(solicitacaoTiss.anexoClinico, objetoTiss, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Uses the same message as the other outgoing conversions, so the caller cannot
                // tell from the text alone which guide type failed.
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the extension request guide. Extra procedures and attachments are optional here
        /// and are only created when the source supplies them; otherwise the matching TISS fields
        /// stay null.
        /// </summary>
        protected bool Converter(SolicitacaoProrrogacao solicitacao, out ctm_prorrogacaoSolicitacaoGuia solicitacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new ctm_prorrogacaoSolicitacaoGuia();
            ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais procSolTiss;

            try
            {
                // The attachment slot starts null and is replaced only if AnexosClinicoProrrogacao
                // is non-null further down.
                solicitacaoTiss.anexoClinicoProrrogacao = null;
                solicitacaoTiss.registroANS = solicitacao.RegistroANS;
                solicitacaoTiss.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;
                solicitacaoTiss.nrGuiaReferenciada = solicitacao.NrGuiaReferenciada;
                // This guide uses its own beneficiary type. Only card number, name and identifier
                // are copied; no newborn flag or CNS is set here.
                solicitacaoTiss.dadosBeneficiario = new ctm_prorrogacaoSolicitacaoGuiaDadosBeneficiario();
                solicitacaoTiss.dadosBeneficiario.numeroCarteira = solicitacao.NumeroCarteira;
                solicitacaoTiss.dadosBeneficiario.nomeBeneficiario = solicitacao.NomeBeneficiario;
                solicitacaoTiss.dadosBeneficiario.identificadorBeneficiario = solicitacao.IdentificacaoBeneficiario;
                solicitacaoTiss.dadosContratadoSolicitante = new ct_contratadoDados();
                // Same three-way identifier mapping as the other guides, applied to
                // dadosContratadoSolicitante.
                switch (solicitacao.TipoDadoContratadoSolicitante)
                {
                    case DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.dadosContratadoSolicitante.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        solicitacaoTiss.dadosContratadoSolicitante.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        solicitacaoTiss.dadosContratadoSolicitante.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }
                solicitacaoTiss.dadosContratadoSolicitante.Item = solicitacao.DadoContratadoSolicitante;
                solicitacaoTiss.dadosContratadoSolicitante.nomeContratado = solicitacao.NomeContratado;
                solicitacaoTiss.dadosProfissionalSolicitante = new ct_contratadoProfissionalDados();
                solicitacaoTiss.dadosProfissionalSolicitante.nomeProfissional = solicitacao.NomeProfissional;
                solicitacaoTiss.dadosProfissionalSolicitante.conselhoProfissional = Util.ParseEnum<dm_conselhoProfissional>(solicitacaoTiss, "dadosProfissionalSolicitante.conselhoProfissional", solicitacao.ConselhoProfissional);
                solicitacaoTiss.dadosProfissionalSolicitante.numeroConselhoProfissional = solicitacao.NumeroConselhoProfissional;
                solicitacaoTiss.dadosProfissionalSolicitante.UF = Util.ParseEnum<dm_UF>(solicitacaoTiss, "dadosProfissionalSolicitante.UF", solicitacao.UF);
                solicitacaoTiss.dadosProfissionalSolicitante.CBOS = Util.ParseEnum<dm_CBOS>(solicitacaoTiss, "dadosProfissionalSolicitante.CBOS", solicitacao.CBOS);
                solicitacaoTiss.dadosInternacao = new ctm_prorrogacaoSolicitacaoGuiaDadosInternacao();
                // The extra days are sent as text, for example 2 becomes "2"; the reverse
                // conversion parses the text only when it is not null.
                solicitacaoTiss.dadosInternacao.qtDiariasAdicionais = solicitacao.QtDiariasAdicionais.ToString();
                // The accommodation type is a value-type field, so the serializer writes it only
                // when tipoAcomodacaoSolicitadaSpecified is true. A null source therefore leaves
                // the element out entirely rather than sending the enum's default member.
                if (solicitacao.TipoAcomodacaoSolicitada != null)
                {
                    solicitacaoTiss.dadosInternacao.tipoAcomodacaoSolicitadaSpecified = true;
                    solicitacaoTiss.dadosInternacao.tipoAcomodacaoSolicitada = Util.ParseEnum<dm_tipoAcomodacao>(solicitacaoTiss, "dadosInternacao.tipoAcomodacaoSolicitada", solicitacao.TipoAcomodacaoSolicitada);
                }
                solicitacaoTiss.dadosInternacao.indicacaoClinica = solicitacao.IndicacaoClinica;
                // A null ProcedimentosAdicionais leaves procedimentosAdicionais null rather than
                // empty; an empty source list produces an empty TISS list.
                if (solicitacao.ProcedimentosAdicionais != null)
                {
                    solicitacaoTiss.procedimentosAdicionais = new List<ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais>();
                    foreach (ProcedimentoAdicional proc in solicitacao.ProcedimentosAdicionais)
                    {
                        procSolTiss = new ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais();
                        procSolTiss.procedimento = new ct_procedimentoDados();
                        procSolTiss.procedimento.codigoTabela = Util.ParseEnum<dm_tabela>(procSolTiss, "procedimento.codigoTabela", proc.CodigoTabela);
                        procSolTiss.procedimento.codigoProcedimento = proc.CodigoProcedimento;
                        procSolTiss.procedimento.descricaoProcedimento = proc.DescricaoProcedimento;
                        procSolTiss.quantidadeSolicitada = proc.QuantidadeSolicitada.ToString();
                        solicitacaoTiss.procedimentosAdicionais.Add(procSolTiss);
                    } 
                }

                // Same reflective attachment conversion as the other guides, reading
                // AnexosClinicoProrrogacao and writing into the extension-specific attachment
                // object.
                if (solicitacao.AnexosClinicoProrrogacao != null)
                {
                    solicitacaoTiss.anexoClinicoProrrogacao = new ctm_prorrogacaoSolicitacaoGuiaAnexoClinicoProrrogacao();

                    List<object> anexosAEnviar = solicitacao.AnexosClinicoProrrogacao.GetType().GetProperties().Where(p => p.GetValue(solicitacao.AnexosClinicoProrrogacao, null) != null).Select(p => p.GetValue(solicitacao.AnexosClinicoProrrogacao, null)).ToList();

                    foreach (object anexo in anexosAEnviar)
                    {
                        object objetoTiss = null;
                        MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = { anexo, objetoTiss, erroTiss };

                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as ErroTiss;
                            return false;
                        }

                        objetoTiss = parametros[1];

                        // By-type placement into anexoClinicoProrrogacao; exactly one of its
                        // properties must have the converted object's type.
                        solicitacaoTiss.anexoClinicoProrrogacao.GetType().GetProperties().Single(p => p.PropertyType == objetoTiss.GetType()).SetValue(solicitacaoTiss.anexoClinicoProrrogacao, objetoTiss, null);
                    } 
                }
                solicitacaoTiss.observacao = solicitacao.Observacao;
                solicitacaoTiss.dataSolicitacao = solicitacao.DataSolicitacao;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the dental request guide. Optional value-type fields are copied only when the
        /// nullable source has a value, and each of those sets its matching *Specified flag so the
        /// serializer writes the element. Fields without such a guard are copied or parsed
        /// unconditionally.
        /// </summary>
        protected bool Converter(SolicitacaoOdontologia solicitacao, out cto_odontoSolicitacaoGuia solicitacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new cto_odontoSolicitacaoGuia();
            cto_odontoSolicitacaoGuiaProcedimentosSolicitados procSolTiss;
            
            try
            {
                // The dental guide is flat: beneficiary and plan data sit directly on the guide
                // rather than in a dadosBeneficiario object.
                solicitacaoTiss.registroANS = solicitacao.RegistroANS;
                solicitacaoTiss.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;
                solicitacaoTiss.numeroGuiaPrincipal = solicitacao.NumeroGuiaPrincipal;
                solicitacaoTiss.numeroCarteira = solicitacao.NumeroCarteira;
                solicitacaoTiss.nomeBeneficiario = solicitacao.NomeBeneficiario;
                solicitacaoTiss.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoTiss, "atendimentoRN", solicitacao.AtendimentoRN);
                solicitacaoTiss.numeroCNS = solicitacao.NumeroCNS;
                solicitacaoTiss.identificadorBeneficiario = solicitacao.IdentificadorBeneficiario;
                solicitacaoTiss.planoBeneficiario = solicitacao.PlanoBeneficiario;
                solicitacaoTiss.nomeEmpresa = solicitacao.NomeEmpresa;
                solicitacaoTiss.numeroTelefone = solicitacao.NumeroTelefone;
                solicitacaoTiss.nomeTitular = solicitacao.NomeTitular;
                solicitacaoTiss.dadosProfissionaisResponsaveis = new cto_odontoSolicitacaoGuiaDadosProfissionaisResponsaveis();
                solicitacaoTiss.dadosProfissionaisResponsaveis.nomeProfSolic = solicitacao.NomeProfSolic;
                solicitacaoTiss.dadosProfissionaisResponsaveis.croSolic = solicitacao.CroSolic;
                // The requesting professional's state is optional. ufSolicSpecified is set only
                // when a value exists, so a null UfSolic omits the element. The same guard pattern
                // covers cbosSolic and ufExec2.
                if (solicitacao.UfSolic != null)
                {
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufSolicSpecified = true;
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufSolic = Util.ParseEnum<dm_UF>(solicitacaoTiss, "dadosProfissionaisResponsaveis.ufSolic", solicitacao.UfSolic); 
                }
                if (solicitacao.CbosSolic != null)
                {
                    solicitacaoTiss.dadosProfissionaisResponsaveis.cbosSolicSpecified = true;
                    solicitacaoTiss.dadosProfissionaisResponsaveis.cbosSolic = Util.ParseEnum<dm_CBOS>(solicitacaoTiss, "dadosProfissionaisResponsaveis.cbosSolic", solicitacao.CbosSolic); 
                }
                solicitacaoTiss.dadosProfissionaisResponsaveis.codigoProfExec = solicitacao.CodigoProfExec;
                solicitacaoTiss.dadosProfissionaisResponsaveis.nomeProfExec = solicitacao.NomeProfExec;
                solicitacaoTiss.dadosProfissionaisResponsaveis.croExec = solicitacao.CroExec;
                // The executing professional's state has no null guard and is always passed to
                // Util.ParseEnum.
                solicitacaoTiss.dadosProfissionaisResponsaveis.ufExec = Util.ParseEnum<dm_UF>(solicitacaoTiss, "dadosProfissionaisResponsaveis.ufExec", solicitacao.UfExec);
                solicitacaoTiss.dadosProfissionaisResponsaveis.cnesExec = solicitacao.CnesExec;
                solicitacaoTiss.dadosProfissionaisResponsaveis.nomeProfExec2 = solicitacao.NomeProfExec2;
                solicitacaoTiss.dadosProfissionaisResponsaveis.croExec2 = solicitacao.CroExec2;
                if (solicitacao.UfExec2 != null)
                {
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufExec2Specified = true;
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufExec2 = Util.ParseEnum<dm_UF>(solicitacaoTiss, "dadosProfissionaisResponsaveis.ufExec2", solicitacao.UfExec2); 
                }                                
                // Unlike the other optional codes, cbosExec2 has no Specified guard and is always
                // parsed from CbosExec2.
                solicitacaoTiss.dadosProfissionaisResponsaveis.cbosExec2 = Util.ParseEnum<dm_CBOS>(solicitacaoTiss, "dadosProfissionaisResponsaveis.cbosExec2", solicitacao.CbosExec2);
                solicitacaoTiss.procedimentosSolicitados = new List<cto_odontoSolicitacaoGuiaProcedimentosSolicitados>();
                
                // Each source procedure becomes a new TISS entry; a null ProcedimentosSolicitados
                // throws and fails the conversion.
                foreach (ProcedimentoExecutadoOdonto proc in solicitacao.ProcedimentosSolicitados)
                {
                    procSolTiss = new cto_odontoSolicitacaoGuiaProcedimentosSolicitados();
                    // denteRegiao starts null and is created only when the source names a tooth or
                    // region, so procedures without one omit the element.
                    procSolTiss.denteRegiao = null;
                    procSolTiss.procSolic = new ct_procedimentoDados();
                    procSolTiss.procSolic.codigoTabela = Util.ParseEnum<dm_tabela>(procSolTiss, "procSolic.codigoTabela", proc.CodigoTabela);
                    procSolTiss.procSolic.codigoProcedimento = proc.CodigoProcedimento;
                    procSolTiss.procSolic.descricaoProcedimento = proc.DescricaoProcedimento;
                    if (proc.DenteRegiao != null)
                    {
                        procSolTiss.denteRegiao = new cto_odontoSolicitacaoGuiaProcedimentosSolicitadosDenteRegiao();
                        // The same Item slot holds either a tooth code or a region code.
                        // TipoDenteRegiao equal to CodDente parses DenteRegiao as dm_dente; any
                        // other value parses it as dm_regiao. The reverse conversion recovers the
                        // kind from Item's runtime type.
                        if (proc.TipoDenteRegiao == DenteRegiao.CodDente)
                        {
                            procSolTiss.denteRegiao.Item = Util.ParseEnum<dm_dente>(procSolTiss, "denteRegiao.Item", proc.DenteRegiao);
                        }
                        else
                        {
                            procSolTiss.denteRegiao.Item = Util.ParseEnum<dm_regiao>(procSolTiss, "denteRegiao.Item", proc.DenteRegiao);
                        }                        
                    }

                    procSolTiss.denteFace = proc.DenteFace;
                    // qtdProc is text and stays unset when QtdProc is null; otherwise the number
                    // is formatted, for example 2 becomes "2".
                    if (proc.QtdProc != null)
                    {
                        procSolTiss.qtdProc = proc.QtdProc.ToString();
                    }                    
                    // qtdUS is a value type, so its Specified flag must be set with it or the
                    // serializer drops the value.
                    if (proc.QtdUS != null)
                    {
                        procSolTiss.qtdUSSpecified = true;
                        procSolTiss.qtdUS = proc.QtdUS.Value;
                    }
                    // ValorProc is read with .Value without a null check, so a procedure without a
                    // value throws InvalidOperationException and the conversion returns false.
                    procSolTiss.valorProc = proc.ValorProc.Value;
                    if (proc.ValorFranquia != null)
                    {
                        procSolTiss.valorFranquiaSpecified = true;
                        procSolTiss.valorFranquia = proc.ValorFranquia.Value;
                    }
                    // The authorization flag uses the same yes/no enum, dm_simNao, as the other
                    // indicators.
                    procSolTiss.aut = Util.ParseEnum<dm_simNao>(procSolTiss, "aut", proc.Aut);
                    if (proc.DataRealizacao != null)
                    {
                        procSolTiss.dataRealizacaoSpecified = true;
                        procSolTiss.dataRealizacao = proc.DataRealizacao.Value;
                    }
                    solicitacaoTiss.procedimentosSolicitados.Add(procSolTiss);
                }
                // The treatment end date and the two totals below follow the nullable-to-Specified
                // pattern. valorTotalProc is copied directly.
                if (solicitacao.DataTerminoTrat != null)
                {
                    solicitacaoTiss.dataTerminoTratSpecified = true;
                    solicitacaoTiss.dataTerminoTrat = solicitacao.DataTerminoTrat.Value;
                }
                solicitacaoTiss.tipoAtendimento = Util.ParseEnum<dm_tipoAtendimentoOdonto>(solicitacaoTiss, "tipoAtendimento", solicitacao.TipoAtendimento);
                if (solicitacao.QtdTotalUS != null)
                {
                    solicitacaoTiss.qtdTotalUSSpecified = true;
                    solicitacaoTiss.qtdTotalUS = solicitacao.QtdTotalUS.Value;
                }
                solicitacaoTiss.valorTotalProc = solicitacao.ValorTotalProc;
                if (solicitacao.ValorTotalFranquia != null)
                {
                    solicitacaoTiss.valorTotalFranquiaSpecified = true;
                    solicitacaoTiss.valorTotalFranquia = solicitacao.ValorTotalFranquia.Value;
                }
                solicitacaoTiss.observacao = solicitacao.Observacao;
                // The initial clinical situation is optional. When it is present, its header
                // fields are copied and a nested ct_situacaoInicial is always created, even if it
                // ends up holding only text fields.
                if (solicitacao.OdontoInicial != null)
                {
                    solicitacaoTiss.odontoInicial = new cto_anexoSituacaoInicial();
                    solicitacaoTiss.odontoInicial.registroANS = solicitacao.OdontoInicial.RegistroANS;
                    solicitacaoTiss.odontoInicial.numeroGuiaAnexo = solicitacao.OdontoInicial.NumeroGuiaAnexo;
                    solicitacaoTiss.odontoInicial.numeroGuiaReferenciada = solicitacao.OdontoInicial.NumeroGuiaReferenciada;
                    solicitacaoTiss.odontoInicial.numeroGuiaOperadora = solicitacao.OdontoInicial.NumeroGuiaOperadora;
                    solicitacaoTiss.odontoInicial.nomeBeneficiario = solicitacao.OdontoInicial.NomeBeneficiario;
                    solicitacaoTiss.odontoInicial.numeroCarteira = solicitacao.OdontoInicial.NumeroCarteira;
                    solicitacaoTiss.odontoInicial.ct_situacaoInicial = new cto_anexoSituacaoInicialCt_situacaoInicial();
                    // situacaoClinica is created only when Dentes is non-null; each tooth becomes
                    // one entry with its element and clinical condition parsed into schema enums.
                    if (solicitacao.OdontoInicial.Dentes != null)
                    {
                        solicitacaoTiss.odontoInicial.ct_situacaoInicial.situacaoClinica = new List<ct_situacaoClinicaDentes>();
                        foreach (Dente dente in solicitacao.OdontoInicial.Dentes)
                        {
                            ct_situacaoClinicaDentes dentes = new ct_situacaoClinicaDentes();
                            dentes.elementoDentario = Util.ParseEnum<dm_dente>(dentes, "elementoDentario", dente.ElementoDentario);
                            dentes.condicaoClinica = Util.ParseEnum<dm_condicaoClinica>(dentes, "condicaoClinica", dente.CondicaoClinica);
                            solicitacaoTiss.odontoInicial.ct_situacaoInicial.situacaoClinica.Add(dentes);
                        }
                    }
                    solicitacaoTiss.odontoInicial.ct_situacaoInicial.doencaPeriodontal = solicitacao.OdontoInicial.DoencaPeriodontal;
                    solicitacaoTiss.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole = solicitacao.OdontoInicial.AlteracaoTecidoMole;
                    solicitacaoTiss.odontoInicial.ct_situacaoInicial.observacao = solicitacao.OdontoInicial.Observacao;
                }
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps an outgoing request in the web-service envelope. First the header is built as a
        /// SOLICITACAO_PROCEDIMENTOS transaction, then the single populated guide on the request is
        /// converted by the overload for its type and stored as the envelope's item. The envelope
        /// is returned without being serialized or hashed here.
        /// </summary>
        public bool Converter(SolicitacaoProcedimento solicitacao, CabecalhoTransacao cabecalho, out solicitacaoProcedimentoWS solicitacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new solicitacaoProcedimentoWS();

            try
            {
                string hash = null;
                cabecalhoTransacao cabecalhoTransacao;
                // ConverterCabecalho sets erroTiss itself, so on failure the method returns at
                // once and passes that error on unchanged.
                if (!ConverterCabecalho(cabecalho, dm_tipoTransacao.SOLICITACAO_PROCEDIMENTOS, out cabecalhoTransacao, out erroTiss))
                {
                    return false;
                }
                else
                {
                    solicitacaoTiss.cabecalho = cabecalhoTransacao;
                }

                // Takes the values of properties whose names start with "Solicitacao" and keeps
                // the non-null ones; First takes the first of these. If none is set, First throws
                // InvalidOperationException and the catch reports a failed conversion. If several
                // are set, only the first one returned by GetProperties is sent.
                object guiaSolicitacao = solicitacao.GetType().GetProperties().Where(p => p.Name.StartsWith("Solicitacao") && p.GetValue(solicitacao, null) != null).Select(p => p.GetValue(solicitacao, null)).First();

                // Exactly one Converter overload must take the guide's runtime type, for example
                // SolicitacaoSpSadt. The same lookup also sees the public envelope overloads, but
                // their first parameters are the envelope types, so they do not match a guide.
                MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == guiaSolicitacao.GetType());
                // After Invoke, slot 1 holds the TISS guide produced by the typed overload's out
                // parameter and slot 2 holds any error it reported.
                object[] parametros = { guiaSolicitacao, hash, erroTiss };

                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }

                // Item is typed object, so its runtime type, such as ctm_spsadtSolicitacaoGuia, is
                // what selects the guide kind in the envelope.
                solicitacaoTiss.solicitacaoProcedimento = new ct_solicitacaoProcedimento();
                solicitacaoTiss.solicitacaoProcedimento.Item = parametros[1];

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Reads an incoming authorization response. The single item inside autorizacaoProcedimento
        /// is converted by the overload for its exact type, Retorno is set from dicionarioRetorno,
        /// and the result is stored in whichever AutorizacaoProcedimento property has the result's
        /// type.
        /// </summary>
        public bool Converter(autorizacaoProcedimentoWS autorizacaoProcedimentoTiss, out AutorizacaoProcedimento autorizacaoProcedimento, out ErroTiss erroTiss)
        {
            erroTiss = null;
            autorizacaoProcedimento = new AutorizacaoProcedimento();

            try
            {
                // A null autorizacaoProcedimento or Item throws here; the catch reports it with
                // the response-specific message.
                object objetoAutorizacao = autorizacaoProcedimentoTiss.autorizacaoProcedimento.Item;
                object objetoFendarix = null;

                // Dispatch depends on Item's exact runtime type; a response type with no Converter
                // overload fails in Single.
                MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoAutorizacao.GetType());
                object[] parametros = { objetoAutorizacao, objetoFendarix, erroTiss };

                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }
                else
                {
                    objetoFendarix = parametros[1];
                }

                // The dictionary is indexed with the TISS item's type, not the converted object's
                // type. For example, a ct_motivoGlosa item sets Retorno to MensagemErro, and an
                // unmapped type throws and fails the conversion.
                autorizacaoProcedimento.Retorno = dicionarioRetorno[objetoAutorizacao.GetType()];
                // The converted object goes into the one AutorizacaoProcedimento property declared
                // with its type; zero or two such properties make Single throw.
                autorizacaoProcedimento.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(autorizacaoProcedimento, objetoFendarix, null);
                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Converts a received SP/SADT guide back into the application's request. It mirrors the
        /// outgoing conversion field by field: schema enums become strings through ToString or
        /// Util.ReplaceItem, and text quantities become ints through Util.Parse.
        /// </summary>
        protected bool Converter(ctm_spsadtSolicitacaoGuia guiaTiss, out SolicitacaoSpSadt guia, out ErroTiss erroTiss)
        {
            erroTiss = null;
            guia = new SolicitacaoSpSadt();

            try
            {
                guia.RegistroANS = guiaTiss.cabecalhoSolicitacao.registroANS;
                guia.NumeroGuiaPrestador = guiaTiss.cabecalhoSolicitacao.numeroGuiaPrestador;
                guia.NumeroGuiaPrincipal = guiaTiss.numeroGuiaPrincipal;
                guia.NumeroCarteira = guiaTiss.dadosBeneficiario.numeroCarteira;
                // Enum ToString gives the member name, so the flag is stored as that name's text.
                guia.AtendimentoRN = guiaTiss.dadosBeneficiario.atendimentoRN.ToString();
                guia.NomeBeneficiario = guiaTiss.dadosBeneficiario.nomeBeneficiario;
                guia.NumeroCNS = guiaTiss.dadosBeneficiario.numeroCNS;
                guia.IdentificadorBeneficiario = guiaTiss.dadosBeneficiario.identificadorBeneficiario;
                // Reverse of the outgoing identifier mapping; a choice value outside these three
                // leaves TipoContratadoSolicitante at its default.
                switch (guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        guia.TipoContratadoSolicitante = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        guia.TipoContratadoSolicitante = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        guia.TipoContratadoSolicitante = DadosExecutante.Cpf;
                        break;
                }
                guia.ContratadoSolicitante = guiaTiss.dadosSolicitante.contratadoSolicitante.Item;
                guia.NomeContratado = guiaTiss.dadosSolicitante.contratadoSolicitante.nomeContratado;
                guia.NomeProfissional = guiaTiss.dadosSolicitante.profissionalSolicitante.nomeProfissional;
                guia.ConselhoProfissional = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.conselhoProfissional);
                guia.NumeroConselhoProfissional = guiaTiss.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional;
                guia.UF = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.UF);
                guia.CBOS = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.CBOS);
                guia.CaraterAtendimento = Util.ReplaceItem(guiaTiss.caraterAtendimento);
                guia.DataSolicitacao = guiaTiss.dataSolicitacao;
                guia.IndicacaoClinica = guiaTiss.indicacaoClinica;
                guia.ProcedimentosSolicitados = new List<ProcedimentoSolicitado>();
                // A null procedimentosSolicitados on the received guide throws and fails the
                // conversion; an empty one yields an empty list.
                foreach (ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados procTiss in guiaTiss.procedimentosSolicitados)
                {
                    ProcedimentoSolicitado proc = new ProcedimentoSolicitado();
                    proc.CodigoTabela = Util.ReplaceItem(procTiss.procedimento.codigoTabela);
                    proc.CodigoProcedimento = procTiss.procedimento.codigoProcedimento;
                    proc.DescricaoProcedimento = procTiss.procedimento.descricaoProcedimento;
                    // The text quantity is parsed with Util.Parse<int>, which also receives the
                    // target object and property name. For example, "3" becomes 3.
                    proc.QuantidadeSolicitada = Util.Parse<int>(proc, "QuantidadeSolicitada", procTiss.quantidadeSolicitada);
                    guia.ProcedimentosSolicitados.Add(proc);
                }
                // The executor fields are read only if the block exists; otherwise the three
                // properties keep their defaults.
                if (guiaTiss.dadosExecutante != null)
                {
                    guia.CodigoNaOperadora = guiaTiss.dadosExecutante.codigonaOperadora;
                    guia.DadosExecutanteNomeContratado = guiaTiss.dadosExecutante.nomeContratado;
                    guia.CNES = guiaTiss.dadosExecutante.CNES;
                }
                if (guiaTiss.anexoClinico != null)
                {
                    // AnexosClinico is created only when the received guide has attachments, so
                    // callers can test it for null.
                    guia.AnexosClinico = new AnexoClinico();

                    // Collects the non-null attachment objects from the TISS attachment container;
                    // each is converted by the overload for its exact type, the reverse of the
                    // outgoing loop.
                    List<object> anexosAEnviar = guiaTiss.anexoClinico.GetType().GetProperties().Where(p => p.GetValue(guiaTiss.anexoClinico, null) != null).Select(p => p.GetValue(guiaTiss.anexoClinico, null)).ToList();

                    foreach (object anexo in anexosAEnviar)
                    {
                        object objetoFendarix = null;
                        MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = { anexo, objetoFendarix, erroTiss };

                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as ErroTiss;
                            return false;
                        }

                        objetoFendarix = parametros[1];

                        // Places each converted attachment into the one AnexoClinico property
                        // whose type equals the result's type; the same rule applies to the
                        // hospitalization and extension conversions below.
                        guia.AnexosClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(guia.AnexosClinico, objetoFendarix, null);
                    }
                }
                guia.Observacao = guiaTiss.observacao;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a received hospitalization guide back into SolicitacaoInternacao with the same
        /// mirroring rules as the SP/SADT conversion. Its failure message names the hospitalization
        /// request specifically.
        /// </summary>
        protected bool Converter(ctm_internacaoSolicitacaoGuia guiaInternacaoTiss, out SolicitacaoInternacao guiaInternacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            guiaInternacao = new SolicitacaoInternacao();

            try
            {
                guiaInternacao.RegistroANS = guiaInternacaoTiss.registroANS;
                guiaInternacao.NumeroGuiaPrestador = guiaInternacaoTiss.numeroGuiaPrestador;
                guiaInternacao.NumeroCarteira = guiaInternacaoTiss.dadosBeneficiario.numeroCarteira;
                guiaInternacao.AtendimentoRN = guiaInternacaoTiss.dadosBeneficiario.atendimentoRN.ToString();
                guiaInternacao.NomeBeneficiario = guiaInternacaoTiss.dadosBeneficiario.nomeBeneficiario;
                guiaInternacao.NumeroCNS = guiaInternacaoTiss.dadosBeneficiario.numeroCNS;
                guiaInternacao.IdentificadorBeneficiario = guiaInternacaoTiss.dadosBeneficiario.identificadorBeneficiario;
                switch (guiaInternacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        guiaInternacao.TipoDadosDoContratado = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        guiaInternacao.TipoDadosDoContratado = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        guiaInternacao.TipoDadosDoContratado = DadosExecutante.Cpf;
                        break;
                }
                guiaInternacao.DadoContratado = guiaInternacaoTiss.identificacaoSolicitante.dadosDoContratado.Item;
                guiaInternacao.NomeContratado = guiaInternacaoTiss.identificacaoSolicitante.dadosDoContratado.nomeContratado;
                guiaInternacao.NomeProfissional = guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.nomeProfissional;
                guiaInternacao.ConselhoProfissional = Util.ReplaceItem(guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.conselhoProfissional);
                guiaInternacao.NumeroConselhoProfissional = guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.numeroConselhoProfissional;
                guiaInternacao.UF = Util.ReplaceItem(guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.UF);
                guiaInternacao.CBOS = Util.ReplaceItem(guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.CBOS);
                guiaInternacao.CodigoIndicadoNaOperadora = guiaInternacaoTiss.dadosHospitalSolicitado.codigoIndicadonaOperadora;
                guiaInternacao.NomeContratadoIndicado = guiaInternacaoTiss.dadosHospitalSolicitado.nomeContratadoIndicado;
                guiaInternacao.DataSugeridaInternacao = guiaInternacaoTiss.dadosHospitalSolicitado.dataSugeridaInternacao;
                guiaInternacao.CaraterAtendimento = Util.ReplaceItem(guiaInternacaoTiss.dadosInternacao.caraterAtendimento);
                guiaInternacao.TipoInternacao = Util.ReplaceItem(guiaInternacaoTiss.dadosInternacao.tipoInternacao);
                guiaInternacao.RegimeInternacao = Util.ReplaceItem(guiaInternacaoTiss.dadosInternacao.regimeInternacao);
                // Requested days arrive as text and are parsed with Util.Parse<int>, for example
                // "5" becomes 5.
                guiaInternacao.QtDiariasSolicitadas = Util.Parse<int>(guiaInternacao, "QtDiariasSolicitadas", guiaInternacaoTiss.dadosInternacao.qtDiariasSolicitadas);
                // The yes/no indicators are kept as enum member names via ToString, matching how
                // AtendimentoRN is stored.
                guiaInternacao.IndicadorOPME = guiaInternacaoTiss.dadosInternacao.indicadorOPME.ToString();
                guiaInternacao.IndicadorQuimio = guiaInternacaoTiss.dadosInternacao.indicadorQuimio.ToString();
                guiaInternacao.IndicacaoClinica = guiaInternacaoTiss.dadosInternacao.indicacaoClinica;
                guiaInternacao.DiagnosticoCID = guiaInternacaoTiss.hipotesesDiagnosticas.diagnosticoCID;
                guiaInternacao.IndicadorAcidente = Util.ReplaceItem(guiaInternacaoTiss.hipotesesDiagnosticas.indicadorAcidente);
                guiaInternacao.ProcedimentosSolicitados = new List<ProcedimentoSolicitado>();
                foreach (ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados procTiss in guiaInternacaoTiss.procedimentosSolicitados)
                {
                    ProcedimentoSolicitado proc = new ProcedimentoSolicitado();
                    proc.CodigoTabela = Util.ReplaceItem(procTiss.procedimento.codigoTabela);
                    proc.CodigoProcedimento = procTiss.procedimento.codigoProcedimento;
                    proc.DescricaoProcedimento = procTiss.procedimento.descricaoProcedimento;
                    proc.QuantidadeSolicitada = Util.Parse<int>(proc, "QuantidadeSolicitada", procTiss.quantidadeSolicitada);
                    guiaInternacao.ProcedimentosSolicitados.Add(proc);
                }
                guiaInternacao.DataSolicitacao = guiaInternacaoTiss.dataSolicitacao;
                guiaInternacao.Observacao = guiaInternacaoTiss.observacao;
                if (guiaInternacaoTiss.anexoClinico != null)
                {
                    // The attachment list is built before AnexosClinico is created. The order does
                    // not matter, since the list is read from the TISS object, not the new one.
                    List<object> anexosAEnviar = guiaInternacaoTiss.anexoClinico.GetType().GetProperties().Where(p => p.GetValue(guiaInternacaoTiss.anexoClinico, null) != null).Select(p => p.GetValue(guiaInternacaoTiss.anexoClinico, null)).ToList();
                    guiaInternacao.AnexosClinico = new AnexoClinico();
                    foreach (object anexo in anexosAEnviar)
                    {
                        object objetoFendarix = null;
                        MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = { anexo, objetoFendarix, erroTiss };

                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as ErroTiss;
                            return false;
                        }

                        objetoFendarix = parametros[1];

                        guiaInternacao.AnexosClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(guiaInternacao.AnexosClinico, objetoFendarix, null);
                    }
                }
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação de internação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a received extension guide back into SolicitacaoProrrogacao. Optional parts are
        /// guarded by null checks or Specified flags, so absent elements leave the target's
        /// defaults.
        /// </summary>
        protected bool Converter(ctm_prorrogacaoSolicitacaoGuia prorrogacaoTiss, out SolicitacaoProrrogacao prorrogacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            prorrogacao = new SolicitacaoProrrogacao();

            try
            {
                prorrogacao.RegistroANS = prorrogacaoTiss.registroANS;
                prorrogacao.NumeroGuiaPrestador = prorrogacaoTiss.numeroGuiaPrestador;
                prorrogacao.NrGuiaReferenciada = prorrogacaoTiss.nrGuiaReferenciada;
                prorrogacao.NumeroCarteira = prorrogacaoTiss.dadosBeneficiario.numeroCarteira;
                prorrogacao.NomeBeneficiario = prorrogacaoTiss.dadosBeneficiario.nomeBeneficiario;
                prorrogacao.IdentificacaoBeneficiario = prorrogacaoTiss.dadosBeneficiario.identificadorBeneficiario;
                switch (prorrogacaoTiss.dadosContratadoSolicitante.ItemElementName)
                {
                    case ItemChoiceType1.cnpjContratado:
                        prorrogacao.TipoDadoContratadoSolicitante = DadosExecutante.Cnpj;
                        break;
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        prorrogacao.TipoDadoContratadoSolicitante = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        prorrogacao.TipoDadoContratadoSolicitante = DadosExecutante.Cpf;
                        break;
                }
                prorrogacao.DadoContratadoSolicitante = prorrogacaoTiss.dadosContratadoSolicitante.Item;
                prorrogacao.NomeContratado = prorrogacaoTiss.dadosContratadoSolicitante.nomeContratado;
                prorrogacao.NomeProfissional = prorrogacaoTiss.dadosProfissionalSolicitante.nomeProfissional;
                prorrogacao.ConselhoProfissional = Util.ReplaceItem(prorrogacaoTiss.dadosProfissionalSolicitante.conselhoProfissional);
                prorrogacao.NumeroConselhoProfissional = prorrogacaoTiss.dadosProfissionalSolicitante.numeroConselhoProfissional;
                prorrogacao.UF = Util.ReplaceItem(prorrogacaoTiss.dadosProfissionalSolicitante.UF);
                prorrogacao.CBOS = Util.ReplaceItem(prorrogacaoTiss.dadosProfissionalSolicitante.CBOS);
                // Extra days are parsed only when the text is present; otherwise
                // QtDiariasAdicionais keeps its default.
                if (prorrogacaoTiss.dadosInternacao.qtDiariasAdicionais != null)
                {
                    prorrogacao.QtDiariasAdicionais = Util.Parse<int>(prorrogacao, "QtDiariasAdicionais", prorrogacaoTiss.dadosInternacao.qtDiariasAdicionais); 
                }
                // The Specified flag, not the enum value, decides presence: a false flag means the
                // element was absent, even though tipoAcomodacaoSolicitada still holds a default
                // member.
                if (prorrogacaoTiss.dadosInternacao.tipoAcomodacaoSolicitadaSpecified)
                {
                    prorrogacao.TipoAcomodacaoSolicitada = Util.ReplaceItem(prorrogacaoTiss.dadosInternacao.tipoAcomodacaoSolicitada);
                }
                prorrogacao.IndicacaoClinica = prorrogacaoTiss.dadosInternacao.indicacaoClinica;
                if (prorrogacaoTiss.procedimentosAdicionais != null)
                {
                    prorrogacao.ProcedimentosAdicionais = new List<ProcedimentoAdicional>();
                    foreach (ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais procTiss in prorrogacaoTiss.procedimentosAdicionais)
                    {
                        ProcedimentoAdicional proc = new ProcedimentoAdicional();
                        proc.CodigoTabela = Util.ReplaceItem(procTiss.procedimento.codigoTabela);
                        proc.CodigoProcedimento = procTiss.procedimento.codigoProcedimento;
                        proc.DescricaoProcedimento = procTiss.procedimento.descricaoProcedimento;
                        // Here the quantity goes through int.Parse directly, so null text throws
                        // ArgumentNullException and non-numeric text throws FormatException, and
                        // either makes the conversion return false.
                        proc.QuantidadeSolicitada = int.Parse(procTiss.quantidadeSolicitada);
                        prorrogacao.ProcedimentosAdicionais.Add(proc);
                    }
                }
                if (prorrogacaoTiss.anexoClinicoProrrogacao != null)
                {
                    List<object> anexosAEnviar = prorrogacaoTiss.anexoClinicoProrrogacao.GetType().GetProperties().Where(p => p.GetValue(prorrogacaoTiss.anexoClinicoProrrogacao, null) != null).Select(p => p.GetValue(prorrogacaoTiss.anexoClinicoProrrogacao, null)).ToList();
                    // The extension attachments are collected into the same AnexoClinico type used
                    // for the other guides, so their converted types must each match exactly one
                    // AnexoClinico property.
                    prorrogacao.AnexosClinicoProrrogacao = new AnexoClinico();
                    foreach (object anexo in anexosAEnviar)
                    {
                        object objetoFendarix = null;
                        MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = { anexo, objetoFendarix, erroTiss };
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as ErroTiss;
                            return false;
                        }
                        objetoFendarix = parametros[1];
                        prorrogacao.AnexosClinicoProrrogacao.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(prorrogacao.AnexosClinicoProrrogacao, objetoFendarix, null); 
                    } 
                }
                prorrogacao.Observacao = prorrogacaoTiss.observacao;
                prorrogacao.DataSolicitacao = prorrogacaoTiss.dataSolicitacao;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação de prorrogação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a received dental guide back into SolicitacaoOdontologia; the out value is
        /// named prorrogacao but has that type. Fields whose presence the schema marks with a
        /// *Specified flag are copied only when the flag is true, so absent values stay null or
        /// default on the result.
        /// </summary>
        protected bool Converter(cto_odontoSolicitacaoGuia odontoSolicitacaoGuia, out SolicitacaoOdontologia prorrogacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            prorrogacao = new SolicitacaoOdontologia();
            
            try
            {
                prorrogacao.RegistroANS = odontoSolicitacaoGuia.registroANS;
                prorrogacao.NumeroGuiaPrestador = odontoSolicitacaoGuia.numeroGuiaPrestador;
                prorrogacao.NumeroGuiaPrincipal = odontoSolicitacaoGuia.numeroGuiaPrincipal;
                prorrogacao.NumeroCarteira = odontoSolicitacaoGuia.numeroCarteira;
                prorrogacao.NomeBeneficiario = odontoSolicitacaoGuia.nomeBeneficiario;
                prorrogacao.AtendimentoRN = odontoSolicitacaoGuia.atendimentoRN.ToString();
                prorrogacao.NumeroCNS = odontoSolicitacaoGuia.numeroCNS;
                prorrogacao.IdentificadorBeneficiario = odontoSolicitacaoGuia.identificadorBeneficiario;
                prorrogacao.PlanoBeneficiario = odontoSolicitacaoGuia.planoBeneficiario;
                prorrogacao.NomeEmpresa = odontoSolicitacaoGuia.nomeEmpresa;
                prorrogacao.NumeroTelefone = odontoSolicitacaoGuia.numeroTelefone;
                prorrogacao.NomeTitular = odontoSolicitacaoGuia.nomeTitular;
                prorrogacao.NomeProfSolic = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.nomeProfSolic;
                prorrogacao.CroSolic = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.croSolic;
                // ufSolic, cbosSolic and ufExec2 are read only when flagged; ufExec and cbosExec2
                // are converted unconditionally.
                if (odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufSolicSpecified)
                {
                    prorrogacao.UfSolic = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufSolic);
                }
                if (odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cbosSolicSpecified)
                {
                    prorrogacao.CbosSolic = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cbosSolic);
                }
                prorrogacao.CodigoProfExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.codigoProfExec;
                prorrogacao.NomeProfExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.nomeProfExec;
                prorrogacao.CroExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.croExec;
                prorrogacao.UfExec = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufExec);
                prorrogacao.CnesExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cnesExec;
                prorrogacao.NomeProfExec2 = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.nomeProfExec2;
                prorrogacao.CroExec2 = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.croExec2;
                if (odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufExec2Specified)
                {
                    prorrogacao.UfExec2 = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufExec2);
                }
                prorrogacao.CbosExec2 = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cbosExec2);
                prorrogacao.ProcedimentosSolicitados = new List<ProcedimentoExecutadoOdonto>();
                foreach (cto_odontoSolicitacaoGuiaProcedimentosSolicitados procTiss in odontoSolicitacaoGuia.procedimentosSolicitados)
                {
                    ProcedimentoExecutadoOdonto proc = new ProcedimentoExecutadoOdonto();
                    proc.CodigoTabela = Util.ReplaceItem(procTiss.procSolic.codigoTabela);
                    proc.CodigoProcedimento = procTiss.procSolic.codigoProcedimento;
                    proc.DescricaoProcedimento = procTiss.procSolic.descricaoProcedimento;
                    // The kind of denteRegiao is recovered from Item's runtime type: dm_dente
                    // means a tooth code, anything else is treated as a region. Util.ReplaceItem
                    // then converts the value itself.
                    if (procTiss.denteRegiao != null)
                    {
                        if (procTiss.denteRegiao.Item.GetType() == typeof(dm_dente))
                        {
                            proc.TipoDenteRegiao = DenteRegiao.CodDente;
                        }
                        else
                        {
                            proc.TipoDenteRegiao = DenteRegiao.CodRegiao;
                        }
                        proc.DenteRegiao = Util.ReplaceItem(procTiss.denteRegiao.Item);
                    }
                    proc.DenteFace = procTiss.denteFace;
                    // QtdProc is parsed as a short through Util.Parse, with no null guard here,
                    // unlike the outgoing side, which checks QtdProc for null.
                    proc.QtdProc = Util.Parse<short>(proc, "QtdProc", procTiss.qtdProc);
                    if (procTiss.qtdUSSpecified)
                    {
                        proc.QtdUS = procTiss.qtdUS;
                    }
                    proc.ValorProc = procTiss.valorProc;
                    if (procTiss.valorFranquiaSpecified)
                    {
                        proc.ValorFranquia = procTiss.valorFranquia;
                    }
                    // The authorization flag is stored as the enum member name.
                    proc.Aut = procTiss.aut.ToString();
                    if (procTiss.dataRealizacaoSpecified)
                    {
                        proc.DataRealizacao = procTiss.dataRealizacao;
                    }
                    prorrogacao.ProcedimentosSolicitados.Add(proc);
                }
                if (odontoSolicitacaoGuia.dataTerminoTratSpecified)
                {
                    prorrogacao.DataTerminoTrat = odontoSolicitacaoGuia.dataTerminoTrat;
                }
                prorrogacao.TipoAtendimento = Util.ReplaceItem(odontoSolicitacaoGuia.tipoAtendimento);
                if (odontoSolicitacaoGuia.qtdTotalUSSpecified)
                {
                    prorrogacao.QtdTotalUS = odontoSolicitacaoGuia.qtdTotalUS;
                }
                prorrogacao.ValorTotalProc = odontoSolicitacaoGuia.valorTotalProc;
                if (odontoSolicitacaoGuia.valorTotalFranquiaSpecified)
                {
                    prorrogacao.ValorTotalFranquia = odontoSolicitacaoGuia.valorTotalFranquia;
                }
                prorrogacao.Observacao = odontoSolicitacaoGuia.observacao;
                // The initial situation is read only when present. Its ct_situacaoInicial and
                // situacaoClinica are iterated without null checks, so either being null throws
                // and the conversion returns false.
                if (odontoSolicitacaoGuia.odontoInicial != null)
                {
                    prorrogacao.OdontoInicial = new OdontoInicial();
                    prorrogacao.OdontoInicial.RegistroANS = odontoSolicitacaoGuia.odontoInicial.registroANS;
                    prorrogacao.OdontoInicial.NumeroGuiaAnexo = odontoSolicitacaoGuia.odontoInicial.numeroGuiaAnexo;
                    prorrogacao.OdontoInicial.NumeroGuiaReferenciada = odontoSolicitacaoGuia.odontoInicial.numeroGuiaReferenciada;
                    prorrogacao.OdontoInicial.NumeroGuiaOperadora = odontoSolicitacaoGuia.odontoInicial.numeroGuiaOperadora;
                    prorrogacao.OdontoInicial.NomeBeneficiario = odontoSolicitacaoGuia.odontoInicial.nomeBeneficiario;
                    prorrogacao.OdontoInicial.NumeroCarteira = odontoSolicitacaoGuia.odontoInicial.numeroCarteira;
                    prorrogacao.OdontoInicial.Dentes = new List<Dente>();
                    foreach (ct_situacaoClinicaDentes dentTiss in odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.situacaoClinica)
                    {
                        Dente dente = new Dente();
                        dente.ElementoDentario = Util.ReplaceItem(dentTiss.elementoDentario);
                        dente.CondicaoClinica = Util.ReplaceItem(dentTiss.condicaoClinica);
                        prorrogacao.OdontoInicial.Dentes.Add(dente);
                    }
                    prorrogacao.OdontoInicial.DoencaPeriodontal = odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.doencaPeriodontal;
                    prorrogacao.OdontoInicial.AlteracaoTecidoMole = odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole;
                    prorrogacao.OdontoInicial.Observacao = odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.observacao;
                }
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "Falha ao converter solicitação odontologia");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads an incoming request envelope. The inner guide is converted by the overload for its
        /// exact TISS type, then the result's type name sets TipoSolicitacao and the result is
        /// stored in the SolicitacaoProcedimento property of matching type.
        /// </summary>
        public bool Converter(solicitacaoProcedimentoWS solicitacaoTiss, out SolicitacaoProcedimento solicitacaoProcedimento, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoProcedimento = new SolicitacaoProcedimento();

            try
            {
                object objetoFendarix = null;
                object objetoTiss = solicitacaoTiss.solicitacaoProcedimento.Item;

                // A TISS guide type with no overload, or a null Item, fails here and is reported
                // through the catch.
                MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());
                object[] parametros = { objetoTiss, objetoFendarix, erroTiss };

                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }

                objetoFendarix = parametros[1];

                // The request kind comes from the converted object's class name with "Solicitacao"
                // removed. SolicitacaoSpSadt gives "SpSadt", SolicitacaoInternacao gives
                // "Internacao" and SolicitacaoOdontologia gives "Odontologia", which
                // Util.ParseEnum then maps into TipoSolicitacaoProcedimento. Renaming a request
                // class changes this value.
                solicitacaoProcedimento.TipoSolicitacao = Util.ParseEnum<TipoSolicitacaoProcedimento>(solicitacaoProcedimento, "TipoSolicitacao", objetoFendarix.GetType().Name.Replace("Solicitacao", ""));

                // By-type placement again: SolicitacaoProcedimento must have exactly one property
                // of the converted guide's type.
                solicitacaoProcedimento.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(solicitacaoProcedimento, objetoFendarix, null);

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Wraps an outgoing authorization response. It builds the header as a RESPOSTA_SOLICITACAO
        /// transaction, converts the single populated response object, then serializes the envelope
        /// and stores a hash of that XML on it.
        /// </summary>
        public bool Converter(AutorizacaoProcedimento autorizacao, CabecalhoTransacao cabecalho, out autorizacaoProcedimentoWS autorizacaoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            autorizacaoTiss = new autorizacaoProcedimentoWS();

            try
            {
                string hash = null;

                cabecalhoTransacao cabecalhoTransacaoTiss;
                if (!ConverterCabecalho(cabecalho, dm_tipoTransacao.RESPOSTA_SOLICITACAO, out cabecalhoTransacaoTiss, out erroTiss))
                {
                    return false;
                }
                else
                {
                    autorizacaoTiss.cabecalho = cabecalhoTransacaoTiss;
                }

                // Keeps property values that are non-null and not enum-typed, which leaves out an
                // enum such as Retorno since a boxed enum is never null. Single then requires
                // exactly one remaining value and throws if none or several response objects are
                // set.
                object objetoResposta = autorizacao.GetType().GetProperties().Where(p => p.GetValue(autorizacao, null) != null && !p.PropertyType.IsEnum).Select(p => p.GetValue(autorizacao, null)).Single();

                MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoResposta.GetType());
                // As in the other dispatches, Invoke writes the converted TISS item into slot 1
                // and any error into slot 2.
                object[] parametros = { objetoResposta, hash, erroTiss };

                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as ErroTiss;
                    return false;
                }

                autorizacaoTiss.autorizacaoProcedimento = new ct_situacaoAutorizacao();
                // The item's runtime type, such as an authorization or a ct_motivoGlosa, decides
                // which response element the envelope carries.
                autorizacaoTiss.autorizacaoProcedimento.Item = parametros[1];

                string xmlRetorno;

                // Serialization runs after the header and item are in place and before hash is
                // assigned, so the XML being hashed has the hash field still unassigned. If
                // Util.SerializarTISS fails, its ErroTiss is returned as is.
                if (!Util.SerializarTISS(autorizacaoTiss, out xmlRetorno, out erroTiss)) return false;

                // The hash is computed from the serialized XML text, so any change to the envelope
                // after this point would no longer match it.
                autorizacaoTiss.hash = Util.GerarHash(xmlRetorno);

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter AutorizacaoProcedimento para objeto TISS");
                return false;
            }
        }
    }
}
