/*
 * Converts procedure request guides and authorization replies between the program's Comuns model
 * classes and the TISS_3_02_00 message classes, in both directions. The public entry points wrap
 * or unwrap the web-service message and pass the inner guide to a protected Converter overload.
 * That overload is chosen at run time by matching the object's exact type against the first
 * parameter of the methods in the inherited metodosClasse collection. Each overload copies fields
 * one by one, turning model strings into TISS enums with Util.ParseEnum and back with
 * Util.ReplaceItem, and converts clinical attachments through the same reflective dispatch. Every
 * overload catches its own exceptions and reports them as a false return with an ErroTiss.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento
{
    /// <summary>
    /// None of the protected overloads is called by name anywhere here; they are reached only
    /// through the reflective lookups in metodosClasse. Those lookups compare exact first-parameter
    /// types, so adding a second Converter whose first parameter has the same type as an existing
    /// one would make every Single lookup for that type throw.
    /// </summary>
    public class ConverteSolicitacaoProcedimento : Comuns.ConverteBase
    {
        /// <summary>
        /// Maps the runtime type of the Item inside a TISS authorization reply to the Retorno code
        /// stored on AutorizacaoProcedimento. It is read only in the reply-to-model Converter; an
        /// Item type missing from these five entries raises KeyNotFoundException there, which ends
        /// in that method's catch.
        /// </summary>
        private Dictionary<Type, Comuns.TipoAutorizacaoProcedimento> dicionarioRetorno;

        /// <summary>
        /// Fills the lookup once per instance, after the base constructor has run. Keys are exact
        /// Type objects, so a subclass of any listed type would not be found.
        /// </summary>
        public ConverteSolicitacaoProcedimento() : base()
        {
            dicionarioRetorno = new Dictionary<Type, Comuns.TipoAutorizacaoProcedimento>();
            // A ct_motivoGlosa item maps to MensagemErro rather than to an authorization code.
            // Dictionary.Add throws on a repeated key, so each type may appear here only once.
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ct_motivoGlosa), Comuns.TipoAutorizacaoProcedimento.MensagemErro);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ctm_autorizacaoInternacao), Comuns.TipoAutorizacaoProcedimento.AutorizacaoInternacao);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ctm_autorizacaoServico), Comuns.TipoAutorizacaoProcedimento.AutorizacaoServico);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.ctm_autorizacaoProrrogacao), Comuns.TipoAutorizacaoProcedimento.AutorizacaoProrrogacao);
            dicionarioRetorno.Add(typeof(TISS.TISS_3_02_00.cto_autorizacaoServico), Comuns.TipoAutorizacaoProcedimento.AutorizacaoServicoOdonto);

        }

        /// <summary>
        /// Builds the TISS SP/SADT request guide from the model guide. It is reached by reflective
        /// dispatch from the public request Converter when the guide picked there is a
        /// SolicitacaoSpSadt. It returns true with a complete object, or false with erroTiss set
        /// either by the catch below or by a nested attachment conversion.
        /// </summary>
        protected bool Converter(Comuns.SolicitacaoSpSadt solicitacao, out TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuia solicitacaoTiss, out Comuns.ErroTiss erroTiss)
        {
            // Cleared first so a successful call hands back null; each failure path overwrites it
            // before returning false.
            erroTiss = null;
            // Created before the try because an out parameter must be definitely assigned on every
            // return path, including the return in the catch. On failure the caller receives this
            // partly filled object.
            solicitacaoTiss = new FENTETIA.TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuia();
            try
            {
                // The nested objects are created up front because the assignments below write
                // straight into their fields. Leaving one out would raise NullReferenceException
                // at its first field and end in the catch.
                solicitacaoTiss.cabecalhoSolicitacao = new TISS.TISS_3_02_00.ct_guiaCabecalho();
                solicitacaoTiss.dadosBeneficiario = new TISS.TISS_3_02_00.ct_beneficiarioDados();
                solicitacaoTiss.dadosSolicitante = new TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuiaDadosSolicitante();
                solicitacaoTiss.dadosSolicitante.contratadoSolicitante = new TISS.TISS_3_02_00.ct_contratadoDados();
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante = new TISS.TISS_3_02_00.ct_contratadoProfissionalDados();
                solicitacaoTiss.procedimentosSolicitados = new List<TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados>();
                //Dados da solicitacao
                solicitacaoTiss.cabecalhoSolicitacao.registroANS = solicitacao.RegistroANS;
                // numeroGuiaPrestador goes into the header object, while numeroGuiaPrincipal is
                // set on the guide itself.
                solicitacaoTiss.cabecalhoSolicitacao.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;
                solicitacaoTiss.numeroGuiaPrincipal = solicitacao.NumeroGuiaPrincipal;

                //Dados do beneficiario
                solicitacaoTiss.dadosBeneficiario.numeroCarteira = solicitacao.NumeroCarteira;
                // Util.ParseEnum receives the object being filled and the dotted path of the
                // target field along with the source string. The model-to-TISS overloads use this
                // call pattern for their enum fields, and any exception it raises lands in the
                // catch below.
                solicitacaoTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<TISS.TISS_3_02_00.dm_simNao>(solicitacaoTiss, $"dadosBeneficiario.atendimentoRN", solicitacao.AtendimentoRN);
                solicitacaoTiss.dadosBeneficiario.nomeBeneficiario = solicitacao.NomeBeneficiario;
                solicitacaoTiss.dadosBeneficiario.numeroCNS = solicitacao.NumeroCNS;
                solicitacaoTiss.dadosBeneficiario.identificadorBeneficiario = solicitacao.IdentificadorBeneficiario;

                //Dados do solicitante
                switch (solicitacao.TipoContratadoSolicitante)
                {
                    // ItemElementName tells which of three identifier kinds the single Item value
                    // holds: prestador code, CPF or CNPJ. The switch has no default, so any other
                    // TipoContratadoSolicitante leaves ItemElementName at its default while Item
                    // is still copied.
                    case Comuns.DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case Comuns.DadosExecutante.Cpf:
                        solicitacaoTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case Comuns.DadosExecutante.Cnpj:
                        solicitacaoTiss.dadosSolicitante.contratadoSolicitante.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                // Item receives the identifier value, and its meaning comes only from the
                // ItemElementName chosen above, so the two must be set as a pair.
                solicitacaoTiss.dadosSolicitante.contratadoSolicitante.Item = solicitacao.ContratadoSolicitante;
                solicitacaoTiss.dadosSolicitante.contratadoSolicitante.nomeContratado = solicitacao.NomeContratado;

                //Dados do profissional solicitante
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.nomeProfissional = solicitacao.NomeProfissional;
                // Council, state and CBOS codes are strings in the model and enums in TISS, so
                // each goes through ParseEnum with its own dotted path under dadosSolicitante.
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.conselhoProfissional = Util.ParseEnum<TISS.TISS_3_02_00.dm_conselhoProfissional>(solicitacaoTiss, $"dadosSolicitante.profissionalSolicitante.conselhoProfissional", solicitacao.ConselhoProfissional);
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional = solicitacao.NumeroConselhoProfissional;
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.UF = Util.ParseEnum<TISS.TISS_3_02_00.dm_UF>(solicitacaoTiss, $"dadosSolicitante.profissionalSolicitante.UF", solicitacao.UF);
                solicitacaoTiss.dadosSolicitante.profissionalSolicitante.CBOS = Util.ParseEnum<TISS.TISS_3_02_00.dm_CBOS>(solicitacaoTiss, $"dadosSolicitante.profissionalSolicitante.CBOS", solicitacao.CBOS);
                solicitacaoTiss.caraterAtendimento = Util.ParseEnum<TISS.TISS_3_02_00.dm_caraterAtendimento>(solicitacaoTiss, $"caraterAtendimento", solicitacao.CaraterAtendimento);
                solicitacaoTiss.dataSolicitacao = solicitacao.DataSolicitacao;
                solicitacaoTiss.indicacaoClinica = solicitacao.IndicacaoClinica;

                //Dados dos procedimentos solicitados
                foreach (Comuns.ProcedimentoSolicitado procedimentoSolicitado in solicitacao.ProcedimentosSolicitados)
                {
                    // Each model procedure becomes one TISS entry, in the same order. An empty
                    // ProcedimentosSolicitados yields an empty list, while a null one makes the
                    // foreach throw and the catch return false.
                    TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados procedimentoTiss = new TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados();
                    procedimentoTiss.procedimento = new TISS.TISS_3_02_00.ct_procedimentoDados();
                    // The path here is relative to procedimentoTiss rather than to the guide,
                    // because procedimentoTiss is the object handed to ParseEnum.
                    procedimentoTiss.procedimento.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_00.dm_tabela>(procedimentoTiss, $"procedimento.codigoTabela", procedimentoSolicitado.CodigoTabela);
                    procedimentoTiss.procedimento.codigoProcedimento = procedimentoSolicitado.CodigoProcedimento;
                    procedimentoTiss.procedimento.descricaoProcedimento = procedimentoSolicitado.DescricaoProcedimento;
                    // The integer quantity is written as text, so 3 becomes "3"; the reverse
                    // overload parses it back with Util.Parse<int>.
                    procedimentoTiss.quantidadeSolicitada = procedimentoSolicitado.QuantidadeSolicitada.ToString();
                    solicitacaoTiss.procedimentosSolicitados.Add(procedimentoTiss);
                }
                // The executing-party block is built only when CodigoNaOperadora is present.
                // Otherwise dadosExecutante keeps whatever the TISS constructor gave it, and the
                // name and CNES are not copied.
                if (solicitacao.CodigoNaOperadora != null)
                {
                    solicitacaoTiss.dadosExecutante = new TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuiaDadosExecutante();
                    solicitacaoTiss.dadosExecutante.codigonaOperadora = solicitacao.CodigoNaOperadora;
                    solicitacaoTiss.dadosExecutante.nomeContratado = solicitacao.DadosExecutanteNomeContratado;
                    solicitacaoTiss.dadosExecutante.CNES = solicitacao.CNES;
                }
                // Each non-null property of AnexosClinico is converted by the Converter overload
                // that takes its exact type. The result goes into the anexoClinico property whose
                // type equals the result's type. If no property is set, the guide still gets an
                // empty anexoClinico.
                if (solicitacao.AnexosClinico != null)
                {
                    solicitacaoTiss.anexoClinico = new TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuiaAnexoClinico();
                    // The three attachment slots start null so that any slot without a matching
                    // source value stays absent from the guide.
                    solicitacaoTiss.anexoClinico.solicitacaoQuimioterapia = null;
                    solicitacaoTiss.anexoClinico.solicitacaoRadioterapia = null;
                    solicitacaoTiss.anexoClinico.solicitacaoOPME = null;

                    //Obtem os itens populados do AnexoClinico
                    List<object> anexosClinico = solicitacao.AnexosClinico
                        .GetType().GetProperties()
                        .Where(p => p.GetValue(solicitacao.AnexosClinico, null) != null)
                        .Select(p => p.GetValue(solicitacao.AnexosClinico, null)).ToList();

                    // The list above holds values, not properties, so each anexo is known only by
                    // its runtime type. If two non-null properties share a type, both are
                    // converted and the later one overwrites the earlier in the same slot.
                    foreach (object anexo in anexosClinico)
                    {
                        object objetoTiss = null;
                        // Single needs exactly one Converter whose first parameter type equals the
                        // attachment's runtime type; finding none or several throws
                        // InvalidOperationException, which the outer catch handles. The comparison
                        // is exact, so a subclass instance would not match its base type's
                        // overload.
                        System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        // The three slots stand for the three parameters. The null placeholders in
                        // slots 1 and 2 are for the out parameters, which the invoked method
                        // writes back into this same array.
                        object[] parametros = new object[] { anexo, objetoTiss, erroTiss };
                        // MethodInfo.Invoke returns the boxed bool result. An exception escaping
                        // the invoked method arrives wrapped in TargetInvocationException and is
                        // handled by the outer catch.
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            // The nested overload's out error is read back from slot 2, so the
                            // caller sees the attachment's own error rather than a generic one.
                            erroTiss = parametros[2] as Comuns.ErroTiss;
                            return false;
                        }
                        // Slot 1 now holds the converted TISS attachment. It is placed in the
                        // single anexoClinico property whose type equals its runtime type, and
                        // Single throws if there is no such property or more than one.
                        objetoTiss = parametros[1];
                        //obtem o propriedade do metodo pelo tipo do retorno e na 'classe solicitacaoTiss' e seta no anexo clinico
                        solicitacaoTiss.anexoClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoTiss.GetType()).SetValue(solicitacaoTiss.anexoClinico, objetoTiss, null);
                    }
                }
                else
                {
                    // Without model attachments the guide carries a null anexoClinico.
                    solicitacaoTiss.anexoClinico = null;
                }

                solicitacaoTiss.observacao = solicitacao.Observacao;               
            }
            catch (Exception ex)
            {
                // Any exception in the try, such as a Single mismatch or a ParseEnum failure,
                // becomes an ErroTiss holding the exception and this constant message, and the
                // method returns false.
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the TISS hospitalization request guide from SolicitacaoInternacao, creating each
        /// nested section just before filling it. Attachments use the same reflective dispatch as
        /// the SP/SADT overload, but there is no else branch: without model attachments,
        /// anexoClinico is not assigned here.
        /// </summary>
        protected bool Converter(Comuns.SolicitacaoInternacao solicitacao, out TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuia solicitacaoTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new FENTETIA.TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuia();
            try
            {
                //Dados da solicitacao
                solicitacaoTiss.registroANS = solicitacao.RegistroANS;
                // Unlike the SP/SADT guide, this TISS class holds registroANS and
                // numeroGuiaPrestador directly rather than in a header object.
                solicitacaoTiss.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;

                //Dados do beneficiario
                solicitacaoTiss.dadosBeneficiario = new TISS.TISS_3_02_00.ct_beneficiarioDados();
                // Beneficiary fields are mapped as in the SP/SADT overload, with the ParseEnum
                // path rooted at solicitacaoTiss.
                solicitacaoTiss.dadosBeneficiario.numeroCarteira = solicitacao.NumeroCarteira;
                solicitacaoTiss.dadosBeneficiario.atendimentoRN = Util.ParseEnum<TISS.TISS_3_02_00.dm_simNao>(solicitacaoTiss, $"dadosBeneficiario.atendimentoRN", solicitacao.AtendimentoRN);
                solicitacaoTiss.dadosBeneficiario.nomeBeneficiario = solicitacao.NomeBeneficiario;
                solicitacaoTiss.dadosBeneficiario.numeroCNS = solicitacao.NumeroCNS;
                solicitacaoTiss.dadosBeneficiario.identificadorBeneficiario = solicitacao.IdentificadorBeneficiario;

                //Dados do solicitante
                solicitacaoTiss.identificacaoSolicitante = new TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaIdentificacaoSolicitante();
                // The contracted party's identifier is a choice: ItemElementName, set below, names
                // the identifier kind, and Item holds the value.
                solicitacaoTiss.identificacaoSolicitante.dadosDoContratado = new TISS.TISS_3_02_00.ct_contratadoDados();
                // There is no default branch, so a TipoDadosDoContratado outside the three listed
                // values leaves ItemElementName unset while DadoContratado is still copied into
                // Item.
                switch (solicitacao.TipoDadosDoContratado)
                {
                    case Comuns.DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case Comuns.DadosExecutante.Cpf:
                        solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case Comuns.DadosExecutante.Cnpj:
                        solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.Item = solicitacao.DadoContratado;
                solicitacaoTiss.identificacaoSolicitante.dadosDoContratado.nomeContratado = solicitacao.NomeContratado;
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado = new TISS.TISS_3_02_00.ct_contratadoProfissionalDados();
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.nomeProfissional = solicitacao.NomeProfissional;
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.conselhoProfissional = Util.ParseEnum<TISS.TISS_3_02_00.dm_conselhoProfissional>(solicitacaoTiss, $"identificacaoSolicitante.dadosProfissionalContratado.conselhoProfissional", solicitacao.ConselhoProfissional);
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.numeroConselhoProfissional = solicitacao.NumeroConselhoProfissional;
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.UF = Util.ParseEnum<TISS.TISS_3_02_00.dm_UF>(solicitacaoTiss, $"identificacaoSolicitante.dadosProfissionalContratado.UF", solicitacao.UF);
                solicitacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.CBOS = Util.ParseEnum<TISS.TISS_3_02_00.dm_CBOS>(solicitacaoTiss, $"identificacaoSolicitante.dadosProfissionalContratado.CBOS", solicitacao.CBOS);

                // The suggested hospital and admission date are copied without conversion.
                solicitacaoTiss.dadosHospitalSolicitado = new TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaDadosHospitalSolicitado();
                solicitacaoTiss.dadosHospitalSolicitado.codigoIndicadonaOperadora = solicitacao.CodigoIndicadoNaOperadora;
                solicitacaoTiss.dadosHospitalSolicitado.nomeContratadoIndicado = solicitacao.NomeContratadoIndicado;
                solicitacaoTiss.dadosHospitalSolicitado.dataSugeridaInternacao = solicitacao.DataSugeridaInternacao;
                solicitacaoTiss.dadosInternacao = new TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaDadosInternacao();
                // Care character, admission type and regime are TISS enums; each ParseEnum call
                // names its dotted path under dadosInternacao.
                solicitacaoTiss.dadosInternacao.caraterAtendimento = Util.ParseEnum<TISS.TISS_3_02_00.dm_caraterAtendimento>(solicitacaoTiss, $"dadosInternacao.caraterAtendimento", solicitacao.CaraterAtendimento);
                solicitacaoTiss.dadosInternacao.tipoInternacao = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoInternacao>(solicitacaoTiss, $"dadosInternacao.tipoInternacao", solicitacao.TipoInternacao);
                solicitacaoTiss.dadosInternacao.regimeInternacao = Util.ParseEnum<TISS.TISS_3_02_00.dm_regimeInternacao>(solicitacaoTiss, $"dadosInternacao.regimeInternacao", solicitacao.RegimeInternacao);
                // The requested daily count goes out as text, so 5 becomes "5", and the reverse
                // overload parses it back with Util.Parse<int>.
                solicitacaoTiss.dadosInternacao.qtDiariasSolicitadas = solicitacao.QtDiariasSolicitadas.ToString();
                // The OPME and chemotherapy indicators are parsed into dm_simNao; the reverse
                // overload turns them back with ToString rather than ReplaceItem.
                solicitacaoTiss.dadosInternacao.indicadorOPME = Util.ParseEnum<TISS.TISS_3_02_00.dm_simNao>(solicitacaoTiss, $"dadosInternacao.indicadorOPME", solicitacao.IndicadorOPME);
                solicitacaoTiss.dadosInternacao.indicadorQuimio = Util.ParseEnum<TISS.TISS_3_02_00.dm_simNao>(solicitacaoTiss, $"dadosInternacao.indicadorQuimio", solicitacao.IndicadorQuimio);
                solicitacaoTiss.dadosInternacao.indicacaoClinica = solicitacao.IndicacaoClinica;

                // Of the diagnosis fields, only the accident indicator needs enum conversion; the
                // CID value is copied as it is.
                solicitacaoTiss.hipotesesDiagnosticas = new TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaHipotesesDiagnosticas();
                solicitacaoTiss.hipotesesDiagnosticas.diagnosticoCID = solicitacao.DiagnosticoCID;
                solicitacaoTiss.hipotesesDiagnosticas.indicadorAcidente = Util.ParseEnum<TISS.TISS_3_02_00.dm_indicadorAcidente>(solicitacaoTiss, $"hipotesesDiagnosticas.indicadorAcidente", solicitacao.IndicadorAcidente);

                //Dados dos procedimentos solicitados
                solicitacaoTiss.procedimentosSolicitados = new List<TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados>();
                // Uses the same procedure mapping as the SP/SADT overload, into this guide's own
                // entry type. A null source list throws and ends in the catch.
                foreach (Comuns.ProcedimentoSolicitado procedimentoSolicitado in solicitacao.ProcedimentosSolicitados)
                {
                    TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados procedimentoTiss = new TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados();
                    procedimentoTiss.procedimento = new TISS.TISS_3_02_00.ct_procedimentoDados();
                    procedimentoTiss.procedimento.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_00.dm_tabela>(procedimentoTiss, $"procedimento.codigoTabela", procedimentoSolicitado.CodigoTabela);
                    procedimentoTiss.procedimento.codigoProcedimento = procedimentoSolicitado.CodigoProcedimento;
                    procedimentoTiss.procedimento.descricaoProcedimento = procedimentoSolicitado.DescricaoProcedimento;
                    procedimentoTiss.quantidadeSolicitada = procedimentoSolicitado.QuantidadeSolicitada.ToString();
                    solicitacaoTiss.procedimentosSolicitados.Add(procedimentoTiss);
                }
                solicitacaoTiss.dataSolicitacao = solicitacao.DataSolicitacao;
                solicitacaoTiss.observacao = solicitacao.Observacao;

                // An anexoClinico is created whenever the model has AnexosClinico, even if none of
                // its properties is set.
                if (solicitacao.AnexosClinico != null)
                {
                    solicitacaoTiss.anexoClinico = new TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaAnexoClinico();
                    //Obtem os itens populados do AnexoClinco
                    List<object> anexosClinico = solicitacao.AnexosClinico
                        .GetType().GetProperties()
                        .Where(p => p.GetValue(solicitacao.AnexosClinico, null) != null)
                        .Select(p => p.GetValue(solicitacao.AnexosClinico, null)).ToList();

                    foreach (object anexo in anexosClinico)
                    {
                        object objetoTiss = null;
                        // Dispatches on the attachment's exact runtime type, as in the SP/SADT
                        // overload; a missing or duplicated overload makes Single throw.
                        System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = new object[] { anexo, objetoTiss, erroTiss };
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as Comuns.ErroTiss;
                            return false;
                        }
                        // The converted object from slot 1 is stored in the one anexoClinico
                        // property whose type matches it.
                        objetoTiss = parametros[1];
                        //obtem o propriedade do metodo pelo tipo do retorno e na 'classe solicitacaoTiss' e seta no anexo clinico
                        solicitacaoTiss.anexoClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoTiss.GetType()).SetValue(solicitacaoTiss.anexoClinico, objetoTiss, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Request-side failures in this overload share the SP/SADT message.
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the TISS extension request from SolicitacaoProrrogacao. The optional parts
        /// (accommodation type, extra procedures and attachments) are emitted only when present in
        /// the model. Attachment conversion reuses the reflective dispatch.
        /// </summary>
        protected bool Converter(Comuns.SolicitacaoProrrogacao solicitacao, out TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuia solicitacaoTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new FENTETIA.TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuia();
            try
            {
                // Starts null, so the guide has no extension attachment unless
                // AnexosClinicoProrrogacao is set further down.
                solicitacaoTiss.anexoClinicoProrrogacao = null;
                solicitacaoTiss.registroANS = solicitacao.RegistroANS;
                solicitacaoTiss.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;
                solicitacaoTiss.nrGuiaReferenciada = solicitacao.NrGuiaReferenciada;
                // This guide has its own beneficiary type holding only card number, name and
                // identifier, with no newborn flag or CNS. The model property read is
                // IdentificacaoBeneficiario.
                solicitacaoTiss.dadosBeneficiario = new TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuiaDadosBeneficiario();
                solicitacaoTiss.dadosBeneficiario.numeroCarteira = solicitacao.NumeroCarteira;
                solicitacaoTiss.dadosBeneficiario.nomeBeneficiario = solicitacao.NomeBeneficiario;
                solicitacaoTiss.dadosBeneficiario.identificadorBeneficiario = solicitacao.IdentificacaoBeneficiario;
                solicitacaoTiss.dadosContratadoSolicitante = new TISS.TISS_3_02_00.ct_contratadoDados();
                // Selects the identifier kind as in the other guides; with no default branch, an
                // unlisted value leaves ItemElementName unchanged.
                switch (solicitacao.TipoDadoContratadoSolicitante)
                {
                    case Comuns.DadosExecutante.CodigoPrestador:
                        solicitacaoTiss.dadosContratadoSolicitante.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case Comuns.DadosExecutante.Cpf:
                        solicitacaoTiss.dadosContratadoSolicitante.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case Comuns.DadosExecutante.Cnpj:
                        solicitacaoTiss.dadosContratadoSolicitante.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                solicitacaoTiss.dadosContratadoSolicitante.Item = solicitacao.DadoContratadoSolicitante;
                solicitacaoTiss.dadosContratadoSolicitante.nomeContratado = solicitacao.NomeContratado;
                solicitacaoTiss.dadosProfissionalSolicitante = new TISS.TISS_3_02_00.ct_contratadoProfissionalDados();
                solicitacaoTiss.dadosProfissionalSolicitante.nomeProfissional = solicitacao.NomeProfissional;
                solicitacaoTiss.dadosProfissionalSolicitante.conselhoProfissional = Util.ParseEnum<TISS.TISS_3_02_00.dm_conselhoProfissional>(solicitacaoTiss, $"dadosProfissionalSolicitante.conselhoProfissional", solicitacao.ConselhoProfissional);
                solicitacaoTiss.dadosProfissionalSolicitante.numeroConselhoProfissional = solicitacao.NumeroConselhoProfissional;
                solicitacaoTiss.dadosProfissionalSolicitante.UF = Util.ParseEnum<TISS.TISS_3_02_00.dm_UF>(solicitacaoTiss, $"dadosProfissionalSolicitante.UF", solicitacao.UF);
                solicitacaoTiss.dadosProfissionalSolicitante.CBOS = Util.ParseEnum<TISS.TISS_3_02_00.dm_CBOS>(solicitacaoTiss, $"dadosProfissionalSolicitante.CBOS", solicitacao.CBOS);

                solicitacaoTiss.dadosInternacao = new TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuiaDadosInternacao();
                // The additional-day count is written as text through ToString; the reverse
                // overload parses it only when that text is non-null.
                solicitacaoTiss.dadosInternacao.qtDiariasAdicionais = solicitacao.QtDiariasAdicionais.ToString();
                // Accommodation type is optional. When present, the Specified flag is raised
                // alongside the parsed value, and that flag is what the reverse overload checks
                // before reading tipoAcomodacaoSolicitada.
                if(solicitacao.TipoAcomodacaoSolicitada != null)
                {
                    solicitacaoTiss.dadosInternacao.tipoAcomodacaoSolicitadaSpecified = true;
                    solicitacaoTiss.dadosInternacao.tipoAcomodacaoSolicitada = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoAcomodacao>(solicitacaoTiss, $"dadosInternacao.tipoAcomodacaoSolicitada", solicitacao.TipoAcomodacaoSolicitada);
                }
                solicitacaoTiss.dadosInternacao.indicacaoClinica = solicitacao.IndicacaoClinica;
                // Extra procedures are optional. A null model list leaves procedimentosAdicionais
                // unassigned, while an empty one produces an empty TISS list.
                if (solicitacao.ProcedimentosAdicionais != null) {
                    solicitacaoTiss.procedimentosAdicionais = new List<TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais>();
                    foreach (Comuns.ProcedimentoAdicional procedimentoAdicional in solicitacao.ProcedimentosAdicionais)
                    {
                        TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais procedimentoTiss = new TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais();
                        procedimentoTiss.procedimento = new TISS.TISS_3_02_00.ct_procedimentoDados();
                        procedimentoTiss.procedimento.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_00.dm_tabela>(procedimentoTiss, $"procedimento.codigoTabela", procedimentoAdicional.CodigoTabela);
                        procedimentoTiss.procedimento.codigoProcedimento = procedimentoAdicional.CodigoProcedimento;
                        procedimentoTiss.procedimento.descricaoProcedimento = procedimentoAdicional.DescricaoProcedimento;
                        procedimentoTiss.quantidadeSolicitada = procedimentoAdicional.QuantidadeSolicitada.ToString();
                        solicitacaoTiss.procedimentosAdicionais.Add(procedimentoTiss);
                    }
                }
                // Extension attachments go through the same dispatch, but their results are stored
                // in anexoClinicoProrrogacao's properties.
                if (solicitacao.AnexosClinicoProrrogacao != null)
                {
                    solicitacaoTiss.anexoClinicoProrrogacao = new TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuiaAnexoClinicoProrrogacao();
                    //Obtem os itens populados do AnexoClinco
                    List<object> anexosClinico = solicitacao.AnexosClinicoProrrogacao.GetType().GetProperties()
                        .Where(p => p.GetValue(solicitacao.AnexosClinicoProrrogacao, null) != null)
                        .Select(p => p.GetValue(solicitacao.AnexosClinicoProrrogacao, null)).ToList();

                    foreach (object anexo in anexosClinico)
                    {
                        object objetoTiss = null;
                        // Looks up the attachment's Converter by exact type; an
                        // InvalidOperationException from Single ends in the catch.
                        System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = new object[] { anexo, objetoTiss, erroTiss };
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as Comuns.ErroTiss;
                            return false;
                        }
                        // Slot 1 holds the converted attachment, which is placed in the property
                        // of anexoClinicoProrrogacao whose type matches it.
                        objetoTiss = parametros[1];
                        //obtem o propriedade do metodo pelo tipo do retorno e na 'classe solicitacaoTiss' e seta no anexo clinico
                        solicitacaoTiss.anexoClinicoProrrogacao.GetType().GetProperties().Single(p => p.PropertyType == objetoTiss.GetType()).SetValue(solicitacaoTiss.anexoClinicoProrrogacao, objetoTiss, null);
                    }
                }
                // Observation and date are set last; their order does not matter, since they
                // target distinct fields.
                solicitacaoTiss.observacao = solicitacao.Observacao;
                solicitacaoTiss.dataSolicitacao = solicitacao.DataSolicitacao;
            }
            catch (Exception ex)
            {
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the TISS dental request guide from SolicitacaoOdontologia. This covers the
        /// per-procedure tooth-or-region choice, several optional values guarded by Specified
        /// flags, and the optional initial-situation annex with its tooth list.
        /// </summary>
        protected bool Converter(Comuns.SolicitacaoOdontologia solicitacao, out TISS.TISS_3_02_00.cto_odontoSolicitacaoGuia solicitacaoTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new FENTETIA.TISS.TISS_3_02_00.cto_odontoSolicitacaoGuia();
            try
            {
                //Dados da solicitacao
                solicitacaoTiss.registroANS = solicitacao.RegistroANS;
                solicitacaoTiss.numeroGuiaPrestador = solicitacao.NumeroGuiaPrestador;
                solicitacaoTiss.numeroGuiaPrincipal = solicitacao.NumeroGuiaPrincipal;
                solicitacaoTiss.numeroCarteira = solicitacao.NumeroCarteira;
                solicitacaoTiss.nomeBeneficiario = solicitacao.NomeBeneficiario;
                // The dental guide keeps beneficiary fields at its top level, so ParseEnum paths
                // here start directly with the field name.
                solicitacaoTiss.atendimentoRN = Util.ParseEnum<TISS.TISS_3_02_00.dm_simNao>(solicitacaoTiss, $"atendimentoRN", solicitacao.AtendimentoRN);
                solicitacaoTiss.numeroCNS = solicitacao.NumeroCNS;
                solicitacaoTiss.identificadorBeneficiario = solicitacao.IdentificadorBeneficiario;
                solicitacaoTiss.planoBeneficiario = solicitacao.PlanoBeneficiario;
                solicitacaoTiss.nomeEmpresa = solicitacao.NomeEmpresa;
                solicitacaoTiss.numeroTelefone = solicitacao.NumeroTelefone;
                solicitacaoTiss.nomeTitular = solicitacao.NomeTitular;

                // Requesting and executing professionals share one section; some of their enum
                // fields are optional and some are not.
                solicitacaoTiss.dadosProfissionaisResponsaveis = new TISS.TISS_3_02_00.cto_odontoSolicitacaoGuiaDadosProfissionaisResponsaveis();
                solicitacaoTiss.dadosProfissionaisResponsaveis.nomeProfSolic = solicitacao.NomeProfSolic;
                solicitacaoTiss.dadosProfissionaisResponsaveis.croSolic = solicitacao.CroSolic;
                // UfSolic and CbosSolic are optional: ParseEnum runs and the Specified flag is
                // raised only when the model string is non-null. The reverse overload reads each
                // value only when its flag is set.
                if(solicitacao.UfSolic != null)
                {
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufSolicSpecified = true;
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufSolic = Util.ParseEnum<TISS.TISS_3_02_00.dm_UF>(solicitacaoTiss, $"dadosProfissionaisResponsaveis.ufSolic", solicitacao.UfSolic);
                }
                if(solicitacao.CbosSolic != null)
                {
                    solicitacaoTiss.dadosProfissionaisResponsaveis.cbosSolicSpecified = true;
                    solicitacaoTiss.dadosProfissionaisResponsaveis.cbosSolic = Util.ParseEnum<TISS.TISS_3_02_00.dm_CBOS>(solicitacaoTiss, $"dadosProfissionaisResponsaveis.cbosSolic", solicitacao.CbosSolic);
                }
                solicitacaoTiss.dadosProfissionaisResponsaveis.codigoProfExec = solicitacao.CodigoProfExec;
                solicitacaoTiss.dadosProfissionaisResponsaveis.nomeProfExec = solicitacao.NomeProfExec;
                solicitacaoTiss.dadosProfissionaisResponsaveis.croExec = solicitacao.CroExec;
                // ufExec has no null guard, so it is always parsed from UfExec.
                solicitacaoTiss.dadosProfissionaisResponsaveis.ufExec = Util.ParseEnum<TISS.TISS_3_02_00.dm_UF>(solicitacaoTiss, $"dadosProfissionaisResponsaveis.ufExec", solicitacao.UfExec);
                solicitacaoTiss.dadosProfissionaisResponsaveis.cnesExec = solicitacao.CnesExec;
                solicitacaoTiss.dadosProfissionaisResponsaveis.nomeProfExec2 = solicitacao.NomeProfExec2;
                solicitacaoTiss.dadosProfissionaisResponsaveis.croExec2 = solicitacao.CroExec2;
                // The second executor's state follows the same optional pattern as ufSolic.
                if(solicitacao.UfExec2 != null)
                {
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufExec2Specified = true;
                    solicitacaoTiss.dadosProfissionaisResponsaveis.ufExec2 = Util.ParseEnum<TISS.TISS_3_02_00.dm_UF>(solicitacaoTiss, $"dadosProfissionaisResponsaveis.ufExec2", solicitacao.UfExec2);
                }
                
                // cbosExec2 is parsed unconditionally, unlike ufExec2, and the reverse overload
                // likewise reads it without checking a flag.
                solicitacaoTiss.dadosProfissionaisResponsaveis.cbosExec2 = Util.ParseEnum<TISS.TISS_3_02_00.dm_CBOS>(solicitacaoTiss, $"dadosProfissionaisResponsaveis.cbosExec2", solicitacao.CbosExec2);

                //Dados dos procedimentos solicitados
                solicitacaoTiss.procedimentosSolicitados = new List<TISS.TISS_3_02_00.cto_odontoSolicitacaoGuiaProcedimentosSolicitados>();
                // Model entries here are ProcedimentoExecutadoOdonto; each becomes one TISS dental
                // procedure entry, in the same order.
                foreach (Comuns.ProcedimentoExecutadoOdonto procedimentoSolicitado in solicitacao.ProcedimentosSolicitados)
                {
                    TISS.TISS_3_02_00.cto_odontoSolicitacaoGuiaProcedimentosSolicitados procedimentoTiss = new TISS.TISS_3_02_00.cto_odontoSolicitacaoGuiaProcedimentosSolicitados();
                    // denteRegiao starts null and is replaced only when the model gives a tooth or
                    // region.
                    procedimentoTiss.denteRegiao = null; 
                    procedimentoTiss.procSolic = new TISS.TISS_3_02_00.ct_procedimentoDados();
                    procedimentoTiss.procSolic.codigoTabela = Util.ParseEnum<TISS.TISS_3_02_00.dm_tabela>(procedimentoTiss, $"procSolic.codigoTabela", procedimentoSolicitado.CodigoTabela);
                    procedimentoTiss.procSolic.codigoProcedimento = procedimentoSolicitado.CodigoProcedimento;
                    procedimentoTiss.procSolic.descricaoProcedimento = procedimentoSolicitado.DescricaoProcedimento;

                    if (procedimentoSolicitado.DenteRegiao != null)
                    {
                        procedimentoTiss.denteRegiao = new TISS.TISS_3_02_00.cto_odontoSolicitacaoGuiaProcedimentosSolicitadosDenteRegiao();
                        // Item holds either a dm_dente or a dm_regiao. CodDente selects the tooth
                        // enum, and any other TipoDenteRegiao selects the region enum, so the same
                        // DenteRegiao text is parsed against different enums. The reverse overload
                        // recovers the kind from Item's runtime type.
                        if (procedimentoSolicitado.TipoDenteRegiao == Comuns.DenteRegiao.CodDente)
                            procedimentoTiss.denteRegiao.Item = Util.ParseEnum<TISS.TISS_3_02_00.dm_dente>(procedimentoTiss, $"denteRegiao.Item", procedimentoSolicitado.DenteRegiao);
                        else
                            procedimentoTiss.denteRegiao.Item = Util.ParseEnum<TISS.TISS_3_02_00.dm_regiao>(procedimentoTiss, $"denteRegiao.Item", procedimentoSolicitado.DenteRegiao);

                    }
                    procedimentoTiss.denteFace = procedimentoSolicitado.DenteFace;
                    // qtdProc is written as text only when QtdProc is non-null; otherwise it keeps
                    // the TISS constructor's value.
                    if (procedimentoSolicitado.QtdProc != null)
                        procedimentoTiss.qtdProc = procedimentoSolicitado.QtdProc.ToString();
                    // QtdUS, ValorFranquia and DataRealizacao follow one pattern: when the
                    // nullable model value is present, the Specified flag is set and the value is
                    // cast to its non-nullable type.
                    if (procedimentoSolicitado.QtdUS != null)
                    {
                        procedimentoTiss.qtdUSSpecified = true;
                        procedimentoTiss.qtdUS = (decimal)procedimentoSolicitado.QtdUS;
                    }
                    // valorProc has no Specified flag and is copied through a decimal cast with no
                    // presence test.
                    procedimentoTiss.valorProc = (decimal)procedimentoSolicitado.ValorProc;
                    if (procedimentoSolicitado.ValorFranquia != null)
                    {
                        procedimentoTiss.valorFranquiaSpecified = true;
                        procedimentoTiss.valorFranquia = (decimal)procedimentoSolicitado.ValorFranquia;
                    }
                    // The authorization flag is parsed into dm_simNao; the reverse overload
                    // returns it through ToString.
                    procedimentoTiss.aut = Util.ParseEnum<TISS.TISS_3_02_00.dm_simNao>(procedimentoTiss, $"aut", procedimentoSolicitado.Aut);
                    if (procedimentoSolicitado.DataRealizacao != null)
                    {
                        procedimentoTiss.dataRealizacaoSpecified = true;
                        procedimentoTiss.dataRealizacao = (DateTime)procedimentoSolicitado.DataRealizacao;
                    }
                    solicitacaoTiss.procedimentosSolicitados.Add(procedimentoTiss);
                }
                // The treatment end date is optional and is guarded by dataTerminoTratSpecified,
                // like the other optional values.
                if (solicitacao.DataTerminoTrat != null)
                {
                    solicitacaoTiss.dataTerminoTratSpecified = true;
                    solicitacaoTiss.dataTerminoTrat = (DateTime)solicitacao.DataTerminoTrat;
                }
                solicitacaoTiss.tipoAtendimento = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoAtendimentoOdonto>(solicitacaoTiss, $"tipoAtendimento", solicitacao.TipoAtendimento);
                if (solicitacao.QtdTotalUS != null)
                {
                    solicitacaoTiss.qtdTotalUSSpecified = true;
                    solicitacaoTiss.qtdTotalUS = (decimal)solicitacao.QtdTotalUS;
                }
                // valorTotalProc is assigned directly, with no conversion, unlike the optional
                // totals around it.
                solicitacaoTiss.valorTotalProc = solicitacao.ValorTotalProc;
                if (solicitacao.ValorTotalFranquia != null)
                {
                    solicitacaoTiss.valorTotalFranquiaSpecified = true;
                    solicitacaoTiss.valorTotalFranquia = (decimal)solicitacao.ValorTotalFranquia;
                }
                solicitacaoTiss.observacao = solicitacao.Observacao;

                // The initial-situation annex is built only when OdontoInicial is present. Its
                // ct_situacaoInicial section is always created in this branch, while the per-tooth
                // list exists only when Dentes is non-null.
                if (solicitacao.OdontoInicial != null)
                {
                    solicitacaoTiss.odontoInicial = new TISS.TISS_3_02_00.cto_anexoSituacaoInicial();
                    solicitacaoTiss.odontoInicial.registroANS = solicitacao.OdontoInicial.RegistroANS;
                    solicitacaoTiss.odontoInicial.numeroGuiaAnexo = solicitacao.OdontoInicial.NumeroGuiaAnexo;
                    solicitacaoTiss.odontoInicial.numeroGuiaReferenciada = solicitacao.OdontoInicial.NumeroGuiaReferenciada;
                    solicitacaoTiss.odontoInicial.numeroGuiaOperadora = solicitacao.OdontoInicial.NumeroGuiaOperadora;
                    solicitacaoTiss.odontoInicial.nomeBeneficiario = solicitacao.OdontoInicial.NomeBeneficiario;
                    solicitacaoTiss.odontoInicial.numeroCarteira = solicitacao.OdontoInicial.NumeroCarteira;

                    solicitacaoTiss.odontoInicial.ct_situacaoInicial = new TISS.TISS_3_02_00.cto_anexoSituacaoInicialCt_situacaoInicial();

                    if (solicitacao.OdontoInicial.Dentes != null)
                    {
                        solicitacaoTiss.odontoInicial.ct_situacaoInicial.situacaoClinica = new List<TISS.TISS_3_02_00.ct_situacaoClinicaDentes>();
                        foreach (Comuns.Dente dente in solicitacao.OdontoInicial.Dentes)
                        {
                            TISS.TISS_3_02_00.ct_situacaoClinicaDentes situacaoClinicaDente = new TISS.TISS_3_02_00.ct_situacaoClinicaDentes();
                            // Each model tooth yields one entry with both tooth and clinical
                            // condition parsed into enums, using paths relative to that entry.
                            situacaoClinicaDente.elementoDentario = Util.ParseEnum<TISS.TISS_3_02_00.dm_dente>(situacaoClinicaDente, $"elementoDentario", dente.ElementoDentario);
                            situacaoClinicaDente.condicaoClinica = Util.ParseEnum<TISS.TISS_3_02_00.dm_condicaoClinica>(situacaoClinicaDente, $"condicaoClinica", dente.CondicaoClinica);
                            solicitacaoTiss.odontoInicial.ct_situacaoInicial.situacaoClinica.Add(situacaoClinicaDente);
                        }

                    }
                    // The periodontal, soft-tissue and observation fields are copied as they are.
                    solicitacaoTiss.odontoInicial.ct_situacaoInicial.doencaPeriodontal = solicitacao.OdontoInicial.DoencaPeriodontal;
                    solicitacaoTiss.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole = solicitacao.OdontoInicial.AlteracaoTecidoMole;
                    solicitacaoTiss.odontoInicial.ct_situacaoInicial.observacao = solicitacao.OdontoInicial.Observacao;
                }
            }
            catch (Exception ex)
            {
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Entry point for outgoing requests: converts the transaction header, then converts
        /// whichever guide the SolicitacaoProcedimento carries and wraps it in a
        /// solicitacaoProcedimentoWS. Returns false with erroTiss when the header conversion, the
        /// guide conversion or a reflection step fails.
        /// </summary>
        public bool Converter(SolicitacaoProcedimento solicitacao, Comuns.CabecalhoTransacao cabecalho, out TISS.TISS_3_02_00.solicitacaoProcedimentoWS solicitacaoTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoTiss = new FENTETIA.TISS.TISS_3_02_00.solicitacaoProcedimentoWS();
            try
            {
                object objetoSolicitacao = null;
                // The header is converted first, with transaction type SOLICITACAO_PROCEDIMENTOS,
                // and its error out is written straight into erroTiss. A false result returns
                // before any guide is examined.
                if (!ConverterCabecalho(cabecalho, TISS.TISS_3_02_00.dm_tipoTransacao.SOLICITACAO_PROCEDIMENTOS, out TISS.TISS_3_02_00.cabecalhoTransacao cabecalhoTiss, out erroTiss))
                    return false;
                solicitacaoTiss.cabecalho = cabecalhoTiss;

                // The guide is taken from the properties whose names start with "Solicitacao" and
                // whose value is non-null. First takes the first such value that reflection
                // returns, and throws InvalidOperationException, caught below, when none is set.
                object guiaSolicitacao = solicitacao.GetType().GetProperties().Where(p => p.Name.StartsWith("Solicitacao") && p.GetValue(solicitacao,null) != null).Select(p=>p.GetValue(solicitacao,null)).First();
                // The matching protected overload is found by the guide's exact runtime type; for
                // example, a SolicitacaoInternacao value selects the overload whose out parameter
                // is a ctm_internacaoSolicitacaoGuia.
                System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == guiaSolicitacao.GetType());
                // objetoSolicitacao is null and only reserves slot 1 for the out guide; slot 2
                // receives the nested error.
                object[] parametros = new object[] { guiaSolicitacao, objetoSolicitacao, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as Comuns.ErroTiss;
                    return false;
                }

                solicitacaoTiss.solicitacaoProcedimento = new TISS.TISS_3_02_00.ct_solicitacaoProcedimento();
                // Item receives the TISS guide that the nested overload left in slot 1.
                solicitacaoTiss.solicitacaoProcedimento.Item = parametros[1];
            }
            catch (Exception ex)
            {
                // Covers reflection failures such as an empty First or an ambiguous Single.
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Entry point for incoming replies. It converts autorizacaoProcedimento.Item with the
        /// overload that takes its exact type, and records the matching Retorno code from
        /// dicionarioRetorno. It then stores the converted object in the AutorizacaoProcedimento
        /// property of the same type.
        /// </summary>
        public bool Converter(TISS.TISS_3_02_00.autorizacaoProcedimentoWS autorizacaoProcedimentoTiss, out AutorizacaoProcedimento autorizacaoProcedimento, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            autorizacaoProcedimento = new AutorizacaoProcedimento();
            
            try
            {
                // A null autorizacaoProcedimento, or a null Item whose GetType is called below,
                // throws NullReferenceException, which ends in the catch with the reply message.
                object objetoAutorizacao = autorizacaoProcedimentoTiss.autorizacaoProcedimento.Item;
                object objetoFendarix = null;
                
                System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoAutorizacao.GetType());
                // objetoFendarix is null here and only reserves the out slot for the converted
                // model object.
                object[] parametros = new object[] { objetoAutorizacao, objetoFendarix, erroTiss };

                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as Comuns.ErroTiss;
                    return false;
                }
                objetoFendarix = parametros[1];
                // Retorno is chosen by the TISS Item's type; for instance, a
                // ctm_autorizacaoServico item gives AutorizacaoServico. An Item type absent from
                // dicionarioRetorno raises KeyNotFoundException.
                autorizacaoProcedimento.Retorno = dicionarioRetorno[objetoAutorizacao.GetType()];
                // The converted object is stored in the one property of AutorizacaoProcedimento
                // whose type equals its own; Single throws if none or several match.
                autorizacaoProcedimento.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(autorizacaoProcedimento, objetoFendarix, null);
                
            }
            catch (Exception ex)
            {
                // Reply failures carry a message distinct from the request ones.
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter resposta");
                return false;

            }

            return true;
        }

        /// <summary>
        /// Reverse of the SP/SADT builder: copies a TISS guide back into a SolicitacaoSpSadt,
        /// turning enums into strings and text quantities into integers. Apart from dadosExecutante
        /// and anexoClinico, nested sections are read without null checks, so a guide missing one
        /// throws and returns false through the catch.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuia guiaTiss, out Comuns.SolicitacaoSpSadt guia, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            guia = new Comuns.SolicitacaoSpSadt();

            try
            {
                guia.RegistroANS = guiaTiss.cabecalhoSolicitacao.registroANS;
                guia.NumeroGuiaPrestador = guiaTiss.cabecalhoSolicitacao.numeroGuiaPrestador;
                guia.NumeroGuiaPrincipal = guiaTiss.numeroGuiaPrincipal;

                guia.NumeroCarteira = guiaTiss.dadosBeneficiario.numeroCarteira;
                // atendimentoRN becomes its enum member name through ToString, while the other
                // enum fields below go through Util.ReplaceItem.
                guia.AtendimentoRN = guiaTiss.dadosBeneficiario.atendimentoRN.ToString();
                guia.NomeBeneficiario = guiaTiss.dadosBeneficiario.nomeBeneficiario;
                guia.NumeroCNS = guiaTiss.dadosBeneficiario.numeroCNS;
                guia.IdentificadorBeneficiario = guiaTiss.dadosBeneficiario.identificadorBeneficiario;
                // Maps the TISS identifier kind back to the model enum. An ItemElementName outside
                // these three cases leaves TipoContratadoSolicitante as the model constructor set
                // it.
                switch (guiaTiss.dadosSolicitante.contratadoSolicitante.ItemElementName)
                {
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        guia.TipoContratadoSolicitante = Comuns.DadosExecutante.Cnpj;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        guia.TipoContratadoSolicitante = Comuns.DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        guia.TipoContratadoSolicitante = Comuns.DadosExecutante.Cpf;
                        break;
                }
                guia.ContratadoSolicitante = guiaTiss.dadosSolicitante.contratadoSolicitante.Item;
                guia.NomeContratado = guiaTiss.dadosSolicitante.contratadoSolicitante.nomeContratado;
                guia.NomeProfissional = guiaTiss.dadosSolicitante.profissionalSolicitante.nomeProfissional;
                // Util.ReplaceItem turns each TISS enum value into the model's string form, used
                // wherever the builder calls ParseEnum.
                guia.ConselhoProfissional = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.conselhoProfissional);
                guia.NumeroConselhoProfissional = guiaTiss.dadosSolicitante.profissionalSolicitante.numeroConselhoProfissional;
                guia.UF = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.UF);
                guia.CBOS = Util.ReplaceItem(guiaTiss.dadosSolicitante.profissionalSolicitante.CBOS);
                guia.CaraterAtendimento = Util.ReplaceItem(guiaTiss.caraterAtendimento);
                guia.DataSolicitacao = guiaTiss.dataSolicitacao;
                guia.IndicacaoClinica = guiaTiss.indicacaoClinica;

                // The model list is created before the loop, so a TISS guide with no procedures
                // yields an empty list.
                guia.ProcedimentosSolicitados = new List<Comuns.ProcedimentoSolicitado>();
                foreach (TISS.TISS_3_02_00.ctm_spsadtSolicitacaoGuiaProcedimentosSolicitados procedimentoTiss in guiaTiss.procedimentosSolicitados)
                {
                    Comuns.ProcedimentoSolicitado procedimento = new Comuns.ProcedimentoSolicitado();
                    procedimento.CodigoTabela = Util.ReplaceItem(procedimentoTiss.procedimento.codigoTabela);
                    procedimento.CodigoProcedimento = procedimentoTiss.procedimento.codigoProcedimento;
                    procedimento.DescricaoProcedimento = procedimentoTiss.procedimento.descricaoProcedimento;
                    // Util.Parse<int> receives the target object and property name along with the
                    // text, so "3" comes back as 3.
                    procedimento.QuantidadeSolicitada = Util.Parse<int>(procedimento,$"QuantidadeSolicitada", procedimentoTiss.quantidadeSolicitada);
                    guia.ProcedimentosSolicitados.Add(procedimento);
                }

                // Executor data is read only when present, matching the builder's
                // CodigoNaOperadora check.
                if (guiaTiss.dadosExecutante != null)
                {
                    guia.CodigoNaOperadora = guiaTiss.dadosExecutante.codigonaOperadora;
                    guia.DadosExecutanteNomeContratado = guiaTiss.dadosExecutante.nomeContratado;
                    guia.CNES = guiaTiss.dadosExecutante.CNES;
                }
                // TISS attachments are converted back by the same reflective scheme in reverse.
                // Each non-null anexoClinico property selects the overload taking its type, and
                // the model result goes into the AnexoClinico property of matching type.
                if (guiaTiss.anexoClinico != null)
                {
                    guia.AnexosClinico = new Comuns.AnexoClinico();
                    //Obtem os itens populados do AnexoClinco
                    List<object> anexosClinico = guiaTiss.anexoClinico.GetType().GetProperties()
                        .Where(p => p.GetValue(guiaTiss.anexoClinico, null) != null)
                        .Select(p => p.GetValue(guiaTiss.anexoClinico, null)).ToList();

                    foreach (object anexo in anexosClinico)
                    {
                        object objetoFendarix = null;
                        // Looks up the attachment's Converter by exact runtime type; no match or
                        // several matches make Single throw into the catch.
                        System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = new object[] { anexo, objetoFendarix, erroTiss };
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as Comuns.ErroTiss;
                            return false;
                        }
                        // Slot 1 holds the model attachment, which is stored in the one
                        // AnexosClinico property of its type.
                        objetoFendarix = parametros[1];
                        //obtem o propriedade do metodo pelo tipo do retorno e na 'classe solicitacaoTiss' e seta no anexo clinico
                        guia.AnexosClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(guia.AnexosClinico, objetoFendarix, null);
                    }
                }
                guia.Observacao = guiaTiss.observacao;
            }
            catch (Exception ex)
            {
                // Uses the same message as the request builders.
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reverse of the hospitalization builder. Every nested TISS section except anexoClinico is
        /// dereferenced without a null check, and failures are reported with a message specific to
        /// hospitalization.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuia guiaInternacaoTiss, out Comuns.SolicitacaoInternacao guiaInternacao, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;

            guiaInternacao = new Comuns.SolicitacaoInternacao();

            try
            {
                guiaInternacao.RegistroANS = guiaInternacaoTiss.registroANS;
                guiaInternacao.NumeroGuiaPrestador = guiaInternacaoTiss.numeroGuiaPrestador;
                guiaInternacao.NumeroCarteira = guiaInternacaoTiss.dadosBeneficiario.numeroCarteira;
                // Each yes/no indicator in this method, this one and the OPME and chemotherapy
                // ones below, comes back through ToString rather than ReplaceItem.
                guiaInternacao.AtendimentoRN = guiaInternacaoTiss.dadosBeneficiario.atendimentoRN.ToString();
                guiaInternacao.NomeBeneficiario = guiaInternacaoTiss.dadosBeneficiario.nomeBeneficiario;
                guiaInternacao.NumeroCNS = guiaInternacaoTiss.dadosBeneficiario.numeroCNS;
                guiaInternacao.IdentificadorBeneficiario = guiaInternacaoTiss.dadosBeneficiario.identificadorBeneficiario;
                // Maps the identifier kind back to the model enum; an unlisted ItemElementName
                // leaves TipoDadosDoContratado unchanged.
                switch (guiaInternacaoTiss.identificacaoSolicitante.dadosDoContratado.ItemElementName)
                {
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        guiaInternacao.TipoDadosDoContratado = Comuns.DadosExecutante.Cnpj;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        guiaInternacao.TipoDadosDoContratado = Comuns.DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        guiaInternacao.TipoDadosDoContratado = Comuns.DadosExecutante.Cpf;
                        break;
                }
                guiaInternacao.DadoContratado = guiaInternacaoTiss.identificacaoSolicitante.dadosDoContratado.Item;
                guiaInternacao.NomeContratado = guiaInternacaoTiss.identificacaoSolicitante.dadosDoContratado.nomeContratado;
                guiaInternacao.NomeProfissional = guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.nomeProfissional;
                guiaInternacao.ConselhoProfissional = Util.ReplaceItem(guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.conselhoProfissional);
                guiaInternacao.NumeroConselhoProfissional = guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.numeroConselhoProfissional;
                guiaInternacao.UF = Util.ReplaceItem(guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.UF);
                guiaInternacao.CBOS = Util.ReplaceItem(guiaInternacaoTiss.identificacaoSolicitante.dadosProfissionalContratado.CBOS);

                // The hospital data and suggested date are copied without conversion.
                guiaInternacao.CodigoIndicadoNaOperadora = guiaInternacaoTiss.dadosHospitalSolicitado.codigoIndicadonaOperadora;
                guiaInternacao.NomeContratadoIndicado = guiaInternacaoTiss.dadosHospitalSolicitado.nomeContratadoIndicado;
                guiaInternacao.DataSugeridaInternacao = guiaInternacaoTiss.dadosHospitalSolicitado.dataSugeridaInternacao;
                guiaInternacao.CaraterAtendimento = Util.ReplaceItem(guiaInternacaoTiss.dadosInternacao.caraterAtendimento);
                guiaInternacao.TipoInternacao = Util.ReplaceItem(guiaInternacaoTiss.dadosInternacao.tipoInternacao);
                guiaInternacao.RegimeInternacao = Util.ReplaceItem(guiaInternacaoTiss.dadosInternacao.regimeInternacao);
                // A "5" in qtDiariasSolicitadas becomes 5 through Util.Parse<int>, which also
                // receives the target object and property name.
                guiaInternacao.QtDiariasSolicitadas = Util.Parse<int>(guiaInternacao,$"QtDiariasSolicitadas",guiaInternacaoTiss.dadosInternacao.qtDiariasSolicitadas);
                guiaInternacao.IndicadorOPME = guiaInternacaoTiss.dadosInternacao.indicadorOPME.ToString();
                guiaInternacao.IndicadorQuimio = guiaInternacaoTiss.dadosInternacao.indicadorQuimio.ToString();
                guiaInternacao.IndicacaoClinica = guiaInternacaoTiss.dadosInternacao.indicacaoClinica;

                guiaInternacao.DiagnosticoCID = guiaInternacaoTiss.hipotesesDiagnosticas.diagnosticoCID;
                guiaInternacao.IndicadorAcidente = Util.ReplaceItem(guiaInternacaoTiss.hipotesesDiagnosticas.indicadorAcidente);

                // Created before the loop, so an empty TISS procedure list gives an empty model
                // list.
                guiaInternacao.ProcedimentosSolicitados = new List<Comuns.ProcedimentoSolicitado>();
                foreach (TISS.TISS_3_02_00.ctm_internacaoSolicitacaoGuiaProcedimentosSolicitados procedimentoTiss in guiaInternacaoTiss.procedimentosSolicitados)
                {
                    Comuns.ProcedimentoSolicitado procedimento = new Comuns.ProcedimentoSolicitado();
                    procedimento.CodigoTabela = Util.ReplaceItem(procedimentoTiss.procedimento.codigoTabela);
                    procedimento.CodigoProcedimento = procedimentoTiss.procedimento.codigoProcedimento;
                    procedimento.DescricaoProcedimento = procedimentoTiss.procedimento.descricaoProcedimento;
                    procedimento.QuantidadeSolicitada = Util.Parse<int>(procedimento,$"QuantidadeSolicitada", procedimentoTiss.quantidadeSolicitada);
                    guiaInternacao.ProcedimentosSolicitados.Add(procedimento);
                }
                guiaInternacao.DataSolicitacao = guiaInternacaoTiss.dataSolicitacao;
                guiaInternacao.Observacao = guiaInternacaoTiss.observacao;
                // Attachments are read only when the TISS guide has anexoClinico; otherwise
                // AnexosClinico is not assigned.
                if (guiaInternacaoTiss.anexoClinico != null)
                {
                    //Obtem os itens populados do AnexoClinco
                    List<object> anexosClinico = guiaInternacaoTiss.anexoClinico.GetType().GetProperties()
                        .Where(p => p.GetValue(guiaInternacaoTiss.anexoClinico, null) != null)
                        .Select(p => p.GetValue(guiaInternacaoTiss.anexoClinico, null)).ToList();
                    // Created after the values are collected, so AnexosClinico exists, possibly
                    // empty, whenever the TISS guide had an anexoClinico.
                    guiaInternacao.AnexosClinico = new Comuns.AnexoClinico();
                    foreach (object anexo in anexosClinico)
                    {
                        object objetoFendarix = null;
                        // Dispatches on the attachment's exact runtime type through metodosClasse.
                        System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = new object[] { anexo, objetoFendarix, erroTiss };
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as Comuns.ErroTiss;
                            return false;

                        }
                        // The converted model attachment from slot 1 goes into the AnexosClinico
                        // property whose type matches it.
                        objetoFendarix = parametros[1];
                        //obtem o propriedade do metodo pelo tipo do retorno e na 'classe solicitacaoTiss' e seta no anexo clinico
                        guiaInternacao.AnexosClinico.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(guiaInternacao.AnexosClinico, objetoFendarix, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Hospitalization failures get their own message rather than the shared request
                // one.
                erroTiss = new Comuns.ErroTiss(ex, "Falha ao converter solicitação de internação");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reverse of the extension builder. Optional values are read only when present or flagged,
        /// and extra procedures and attachments are converted only when the TISS lists exist.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuia prorrogacaoTiss, out Comuns.SolicitacaoProrrogacao prorrogacao, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;

            prorrogacao = new Comuns.SolicitacaoProrrogacao();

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
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        prorrogacao.TipoDadoContratadoSolicitante = Comuns.DadosExecutante.Cnpj;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        prorrogacao.TipoDadoContratadoSolicitante = Comuns.DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        prorrogacao.TipoDadoContratadoSolicitante = Comuns.DadosExecutante.Cpf;
                        break;
                }
                prorrogacao.DadoContratadoSolicitante = prorrogacaoTiss.dadosContratadoSolicitante.Item;
                prorrogacao.NomeContratado = prorrogacaoTiss.dadosContratadoSolicitante.nomeContratado;
                prorrogacao.NomeProfissional = prorrogacaoTiss.dadosProfissionalSolicitante.nomeProfissional;
                prorrogacao.ConselhoProfissional = Util.ReplaceItem(prorrogacaoTiss.dadosProfissionalSolicitante.conselhoProfissional);
                prorrogacao.NumeroConselhoProfissional = prorrogacaoTiss.dadosProfissionalSolicitante.numeroConselhoProfissional;
                prorrogacao.UF = Util.ReplaceItem(prorrogacaoTiss.dadosProfissionalSolicitante.UF);
                prorrogacao.CBOS = Util.ReplaceItem(prorrogacaoTiss.dadosProfissionalSolicitante.CBOS);
                // qtDiariasAdicionais is parsed only when the text is non-null; otherwise
                // QtDiariasAdicionais keeps the model constructor's value.
                if (prorrogacaoTiss.dadosInternacao.qtDiariasAdicionais != null)
                {
                    prorrogacao.QtDiariasAdicionais = Util.Parse<int>(prorrogacao,$"QtDiariasAdicionais", prorrogacaoTiss.dadosInternacao.qtDiariasAdicionais);
                }
                // The accommodation type is read only when its Specified flag is set, which the
                // builder raises together with the value.
                if (prorrogacaoTiss.dadosInternacao.tipoAcomodacaoSolicitadaSpecified)
                {
                    prorrogacao.TipoAcomodacaoSolicitada = Util.ReplaceItem(prorrogacaoTiss.dadosInternacao.tipoAcomodacaoSolicitada);
                }
                prorrogacao.IndicacaoClinica = prorrogacaoTiss.dadosInternacao.indicacaoClinica;
                // Procedures are copied only when the TISS list exists, so a null list leaves
                // ProcedimentosAdicionais unassigned.
                if (prorrogacaoTiss.procedimentosAdicionais != null)
                {
                    prorrogacao.ProcedimentosAdicionais = new List<Comuns.ProcedimentoAdicional>();
                    foreach (TISS.TISS_3_02_00.ctm_prorrogacaoSolicitacaoGuiaProcedimentosAdicionais procedimentoTiss in prorrogacaoTiss.procedimentosAdicionais)
                    {
                        Comuns.ProcedimentoAdicional procedimento = new Comuns.ProcedimentoAdicional();
                        procedimento.CodigoTabela = Util.ReplaceItem(procedimentoTiss.procedimento.codigoTabela);
                        procedimento.CodigoProcedimento = procedimentoTiss.procedimento.codigoProcedimento;
                        procedimento.DescricaoProcedimento = procedimentoTiss.procedimento.descricaoProcedimento;
                        // The quantity here goes through int.Parse, which throws FormatException
                        // for non-numeric text and ArgumentNullException for null; either lands in
                        // the catch and the whole conversion returns false.
                        procedimento.QuantidadeSolicitada = int.Parse(procedimentoTiss.quantidadeSolicitada);
                        prorrogacao.ProcedimentosAdicionais.Add(procedimento);
                    }
                }
                // Extension attachments follow the same scheme, with results stored in
                // AnexosClinicoProrrogacao, which receives a Comuns.AnexoClinico instance.
                if (prorrogacaoTiss.anexoClinicoProrrogacao != null)
                {
                    //Obtem os itens populados do AnexoClinco
                    List<object> anexosClinico = prorrogacaoTiss.anexoClinicoProrrogacao.GetType().GetProperties()
                        .Where(p => p.GetValue(prorrogacaoTiss.anexoClinicoProrrogacao, null) != null)
                        .Select(p => p.GetValue(prorrogacaoTiss.anexoClinicoProrrogacao, null)).ToList();
                    // Created after collecting values, so it exists, possibly empty, whenever
                    // anexoClinicoProrrogacao was present.
                    prorrogacao.AnexosClinicoProrrogacao = new Comuns.AnexoClinico();
                    foreach (object anexo in anexosClinico)
                    {
                        object objetoFendarix = null;
                        // Looks up the overload by the attachment's exact type; Single throws into
                        // the catch on no match or several.
                        System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());
                        object[] parametros = new object[] { anexo, objetoFendarix, erroTiss };
                        if (!(bool)metodo.Invoke(this, parametros))
                        {
                            erroTiss = parametros[2] as Comuns.ErroTiss;
                            return false;
                        }
                        // The model attachment from slot 1 is stored in the
                        // AnexosClinicoProrrogacao property of its type.
                        objetoFendarix = parametros[1];
                        //obtem o propriedade do metodo pelo tipo do retorno e na 'classe solicitacaoTiss' e seta no anexo clinico
                        prorrogacao.AnexosClinicoProrrogacao.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(prorrogacao.AnexosClinicoProrrogacao, objetoFendarix, null);
                    }
                }
                prorrogacao.Observacao = prorrogacaoTiss.observacao;
                prorrogacao.DataSolicitacao = prorrogacaoTiss.dataSolicitacao;
            }
            catch (Exception ex)
            {
                // Extension failures carry their own message.
                erroTiss = new Comuns.ErroTiss(ex, "Falha ao converter solicitação de prorrogação");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reverse of the dental builder, filling a SolicitacaoOdontologia through the out
        /// parameter prorrogacao. Optional values are read only when their Specified flags are set,
        /// and the tooth-or-region kind is recovered from the runtime type of each Item.
        /// </summary>
        protected bool Converter(TISS.TISS_3_02_00.cto_odontoSolicitacaoGuia odontoSolicitacaoGuia, out Comuns.SolicitacaoOdontologia prorrogacao, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            prorrogacao = new Comuns.SolicitacaoOdontologia();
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
                // ufSolic and cbosSolic are read only when flagged, so an unflagged value leaves
                // UfSolic and CbosSolic as the constructor set them.
                if(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufSolicSpecified)
                {
                    prorrogacao.UfSolic = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufSolic);
                }
                if(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cbosSolicSpecified)
                {
                    prorrogacao.CbosSolic = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cbosSolic);
                }
                prorrogacao.CodigoProfExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.codigoProfExec;
                prorrogacao.NomeProfExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.nomeProfExec;
                prorrogacao.CroExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.croExec;
                // ufExec and cbosExec2 are converted without a flag check, just as the builder
                // sets them without one.
                prorrogacao.UfExec = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufExec);
                prorrogacao.CnesExec = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cnesExec;
                prorrogacao.NomeProfExec2 = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.nomeProfExec2;
                prorrogacao.CroExec2 = odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.croExec2;
                // ufExec2 follows the same flagged pattern as ufSolic.
                if(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufExec2Specified)
                {
                    prorrogacao.UfExec2 = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.ufExec2);
                }
                prorrogacao.CbosExec2 = Util.ReplaceItem(odontoSolicitacaoGuia.dadosProfissionaisResponsaveis.cbosExec2);

                //Dados dos procedimentos solicitados
                prorrogacao.ProcedimentosSolicitados = new List<Comuns.ProcedimentoExecutadoOdonto>();
                // Each TISS dental procedure becomes one ProcedimentoExecutadoOdonto, in the same
                // order; the list is created first, so an empty TISS list yields an empty model
                // list.
                foreach (TISS.TISS_3_02_00.cto_odontoSolicitacaoGuiaProcedimentosSolicitados procedimentoTiss in odontoSolicitacaoGuia.procedimentosSolicitados)
                {
                    Comuns.ProcedimentoExecutadoOdonto procedimento = new Comuns.ProcedimentoExecutadoOdonto();
                    
                    procedimento.CodigoTabela = Util.ReplaceItem(procedimentoTiss.procSolic.codigoTabela);
                    procedimento.CodigoProcedimento = procedimentoTiss.procSolic.codigoProcedimento;
                    procedimento.DescricaoProcedimento = procedimentoTiss.procSolic.descricaoProcedimento;

                    if (procedimentoTiss.denteRegiao != null)
                    {
                        // A boxed dm_dente Item marks a tooth and any other runtime type a region;
                        // a null Item would make GetType throw into the catch. ReplaceItem then
                        // turns the boxed enum into the model string.
                        if (procedimentoTiss.denteRegiao.Item.GetType() == typeof(FENTETIA.TISS.TISS_3_02_00.dm_dente))
                            procedimento.TipoDenteRegiao = Comuns.DenteRegiao.CodDente;
                        else
                            procedimento.TipoDenteRegiao = Comuns.DenteRegiao.CodRegiao;
                        procedimento.DenteRegiao = Util.ReplaceItem(procedimentoTiss.denteRegiao.Item);

                    }
                    procedimento.DenteFace = procedimentoTiss.denteFace;
                    // The qtdProc text is parsed into a short by Util.Parse<short>, with no
                    // presence test here.
                    procedimento.QtdProc = Util.Parse<short>(procedimento,$"QtdProc",procedimentoTiss.qtdProc);
                    // QtdUS, ValorFranquia and DataRealizacao are read only when flagged, so an
                    // unflagged value leaves the model property as the constructor set it.
                    if (procedimentoTiss.qtdUSSpecified)
                    {
                        procedimento.QtdUS = (decimal?)procedimentoTiss.qtdUS;
                    }
                    procedimento.ValorProc = (decimal?)procedimentoTiss.valorProc;
                    if (procedimentoTiss.valorFranquiaSpecified)
                    {
                        procedimento.ValorFranquia = (decimal?)procedimentoTiss.valorFranquia;
                    }
                    // aut comes back as its enum member name through ToString.
                    procedimento.Aut = procedimentoTiss.aut.ToString();
                    if (procedimentoTiss.dataRealizacaoSpecified)
                    {
                        procedimento.DataRealizacao = (DateTime?)procedimentoTiss.dataRealizacao;
                    }
                    prorrogacao.ProcedimentosSolicitados.Add(procedimento);
                }
                // The treatment end date is copied only when dataTerminoTratSpecified is set.
                if (odontoSolicitacaoGuia.dataTerminoTratSpecified)
                {
                    prorrogacao.DataTerminoTrat = (DateTime?)odontoSolicitacaoGuia.dataTerminoTrat;
                }
                // tipoAtendimento goes through ReplaceItem, while valorTotalProc below is copied
                // directly.
                prorrogacao.TipoAtendimento = Util.ReplaceItem(odontoSolicitacaoGuia.tipoAtendimento);
                if (odontoSolicitacaoGuia.qtdTotalUSSpecified)
                {
                    prorrogacao.QtdTotalUS = (decimal?)odontoSolicitacaoGuia.qtdTotalUS;
                }
                prorrogacao.ValorTotalProc = odontoSolicitacaoGuia.valorTotalProc;
                if (odontoSolicitacaoGuia.valorTotalFranquiaSpecified)
                {
                    prorrogacao.ValorTotalFranquia = (decimal?)odontoSolicitacaoGuia.valorTotalFranquia;
                }
                prorrogacao.Observacao = odontoSolicitacaoGuia.observacao;

                // When the initial-situation annex is present, its tooth list is always created
                // and filled from ct_situacaoInicial.situacaoClinica, and its other fields are
                // copied.
                if(odontoSolicitacaoGuia.odontoInicial != null)
                {
                    prorrogacao.OdontoInicial = new Comuns.OdontoInicial();
                    prorrogacao.OdontoInicial.RegistroANS = odontoSolicitacaoGuia.odontoInicial.registroANS;
                    prorrogacao.OdontoInicial.NumeroGuiaAnexo = odontoSolicitacaoGuia.odontoInicial.numeroGuiaAnexo;
                    prorrogacao.OdontoInicial.NumeroGuiaReferenciada = odontoSolicitacaoGuia.odontoInicial.numeroGuiaReferenciada;
                    prorrogacao.OdontoInicial.NumeroGuiaOperadora = odontoSolicitacaoGuia.odontoInicial.numeroGuiaOperadora;
                    prorrogacao.OdontoInicial.NomeBeneficiario = odontoSolicitacaoGuia.odontoInicial.nomeBeneficiario;
                    prorrogacao.OdontoInicial.NumeroCarteira = odontoSolicitacaoGuia.odontoInicial.numeroCarteira;

                    prorrogacao.OdontoInicial.Dentes = new List<Comuns.Dente>();
                    foreach(TISS.TISS_3_02_00.ct_situacaoClinicaDentes dente in  odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.situacaoClinica)
                    {
                        Comuns.Dente denteFendarix = new Comuns.Dente();
                        // Tooth element and clinical condition come back as strings through
                        // ReplaceItem.
                        denteFendarix.ElementoDentario = Util.ReplaceItem(dente.elementoDentario);
                        denteFendarix.CondicaoClinica = Util.ReplaceItem(dente.condicaoClinica);
                        prorrogacao.OdontoInicial.Dentes.Add(denteFendarix);
                    }
                    prorrogacao.OdontoInicial.DoencaPeriodontal = odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.doencaPeriodontal;
                    prorrogacao.OdontoInicial.AlteracaoTecidoMole = odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.alteracaoTecidoMole;
                    prorrogacao.OdontoInicial.Observacao = odontoSolicitacaoGuia.odontoInicial.ct_situacaoInicial.observacao;
                }
            }
            catch(Exception ex)
            {
                // Dental failures carry their own message.
                erroTiss = new Comuns.ErroTiss(ex, "Falha ao converter solicitação odontologia");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Entry point for incoming requests. It converts the guide in solicitacaoProcedimento.Item
        /// with the overload taking its exact type, records the guide kind in TipoSolicitacao, and
        /// stores the guide in the SolicitacaoProcedimento property of that type.
        /// </summary>
        public bool Converter(TISS.TISS_3_02_00.solicitacaoProcedimentoWS solicitacaoTiss, out SolicitacaoProcedimento solicitacaoProcedimento, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoProcedimento = new SolicitacaoProcedimento();
            try
            {
                object objetoFendarix = null;
                // Item's runtime type decides the overload; a null Item makes GetType throw into
                // the catch.
                object objetoTiss = solicitacaoTiss.solicitacaoProcedimento.Item;
                System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoTiss.GetType());
                // The null objetoFendarix only reserves slot 1 for the out model guide.
                object[] parametros = new object[] { objetoTiss, objetoFendarix, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as Comuns.ErroTiss;
                    return false;
                }

                // Slot 1 now holds the model guide written by the nested overload.
                objetoFendarix = parametros[1];

                // TipoSolicitacao comes from the converted object's class name with "Solicitacao"
                // removed, so SolicitacaoSpSadt gives "SpSadt" and SolicitacaoInternacao gives
                // "Internacao", which is then parsed into TipoSolicitacaoProcedimento. Renaming a
                // model class therefore changes the value looked up.
                solicitacaoProcedimento.TipoSolicitacao = Util.ParseEnum<Comuns.TipoSolicitacaoProcedimento>(solicitacaoProcedimento, "TipoSolicitacao", objetoFendarix.GetType().Name.Replace("Solicitacao", ""));
                // The guide is stored in the one SolicitacaoProcedimento property whose type
                // equals its own; Single throws if none or several match.
                solicitacaoProcedimento.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType()).SetValue(solicitacaoProcedimento, objetoFendarix, null);
            }
            catch (Exception ex)
            {
                // Reflection and parsing failures here share the request message.
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Entry point for outgoing replies. It converts the header with RESPOSTA_SOLICITACAO and
        /// converts the single payload object of AutorizacaoProcedimento through the overload
        /// taking its type. It then wraps the result in ct_situacaoAutorizacao, serializes the
        /// whole message, and stores a hash of that text.
        /// </summary>
        public bool Converter(AutorizacaoProcedimento autorizacao, Comuns.CabecalhoTransacao cabecalhoTransacao, out TISS.TISS_3_02_00.autorizacaoProcedimentoWS autorizacaoTiss, out Comuns.ErroTiss erroTiss)
        {
            erroTiss = null;
            autorizacaoTiss = new FENTETIA.TISS.TISS_3_02_00.autorizacaoProcedimentoWS();
            try
            {
                // objetoTiss is only a placeholder for the out slot. The header is converted
                // first, and a failure returns its own error before the payload is examined.
                object objetoTiss = null;
                //Converte o cabecalho da transacao
                if (!ConverterCabecalho(cabecalhoTransacao, TISS.TISS_3_02_00.dm_tipoTransacao.RESPOSTA_SOLICITACAO, out TISS.TISS_3_02_00.cabecalhoTransacao cabecalhoTiss, out erroTiss))
                    return false;
                autorizacaoTiss.cabecalho = cabecalhoTiss;

                //Converte o retorno
                object objetoResposta = autorizacao.GetType().GetProperties().Where(p=>p.GetValue(autorizacao,null) != null && (p.PropertyType.IsEnum == false)).Select(p=>p.GetValue(autorizacao,null)).Single();
                // The payload is the one property of AutorizacaoProcedimento that is non-null and
                // not an enum. Enum properties are excluded because a boxed enum is never null and
                // would otherwise always be a candidate. Single throws if no payload property or
                // more than one is set, and the overload is then found by the payload's exact
                // type.
                System.Reflection.MethodInfo metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == objetoResposta.GetType());
                // Slots 1 and 2 receive the converted TISS body and any nested error.
                object[] parametros = new object[] { objetoResposta, objetoTiss, erroTiss };
                if (!(bool)metodo.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as Comuns.ErroTiss;
                    return false;

                }
                autorizacaoTiss.autorizacaoProcedimento = new FENTETIA.TISS.TISS_3_02_00.ct_situacaoAutorizacao();
                // Item receives the converted TISS reply body from slot 1.
                autorizacaoTiss.autorizacaoProcedimento.Item = parametros[1];

                //Gera o hash
                if (!Util.SerializarTISS(autorizacaoTiss, out string buffer, out erroTiss))
                    return false;
                // The hash is computed from the text that Util.SerializarTISS produced for the
                // finished message, so it must come after the header and body are in place. A
                // failed serialization returns its own error and leaves hash unset.
                autorizacaoTiss.hash = Util.GerarHash(buffer);
                // Success is returned from inside the try, so no statement follows the catch.
                return true;

            }
            catch (Exception ex)
            {
                // Any exception from reflection, serialization or hashing becomes an ErroTiss with
                // this message.
                erroTiss = new Comuns.ErroTiss(ex, "SolicitacaoProcedimento - Falha ao converter AutorizacaoProcedimento para objeto TISS");
                return false;
            }

        }
    }
}
