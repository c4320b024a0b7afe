/*
 * Converts the program's own request models for chemotherapy, radiotherapy and OPME annexes, and
 * lists of initial dental-situation annexes, into the TISS 3.02.01 web-service types. Each
 * Converter overload assigns its out values first, then copies the source section by section
 * inside a try. Coded text is turned into the dm_ enums through Util.ParseEnum, which is given the
 * target object and the path of the member being filled. Optional values are written together with
 * their matching Specified flag. Any exception ends the conversion with false and an ErroTiss that
 * wraps it.
 */
using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    public abstract partial class ConverteBase
    {
        /// <summary>
        /// Returns true only when every section was copied. On any exception it returns false, and
        /// erroTiss holds that exception plus a fixed message. A null solicitacaoQuimio fails at
        /// the first property read inside the try, so it is reported as false and not thrown to the
        /// caller.
        /// </summary>
        protected Boolean Converter(AnexoSolicitacaoQuimio solicitacaoQuimio, out ctm_anexoSolicitacaoQuimio solicitacaoQuimioWS, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // The target is created before the try, so the caller always receives a non-null
            // object. After a failure, that object holds whatever sections were filled before the
            // exception.
            solicitacaoQuimioWS = new ctm_anexoSolicitacaoQuimio();
            try
            {
                #region AnexoSolicitacaoQuimio

                #region cabecalhoAnexo

                solicitacaoQuimioWS.cabecalhoAnexo = new ct_anexoCabecalho();
				solicitacaoQuimioWS.cabecalhoAnexo.registroANS = solicitacaoQuimio.RegistroANS;
				solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaAnexo = solicitacaoQuimio.NumeroGuiaAnexo;
				solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaReferenciada = solicitacaoQuimio.NumeroGuiaReferenciada;
                solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaOperadora = solicitacaoQuimio.NumeroGuiaOperadora;
                solicitacaoQuimioWS.cabecalhoAnexo.dataSolicitacao = solicitacaoQuimio.DataSolicitacao;
                solicitacaoQuimioWS.cabecalhoAnexo.senha = solicitacaoQuimio.Senha;

                // The date is copied only when present, and it is set together with
                // dataAutorizacaoSpecified. Under the XmlSerializer Specified convention, the
                // element is omitted when that flag is left false.
                if (solicitacaoQuimio.DataAutorizacao.HasValue)
                {
                    solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacaoSpecified = true;
                    solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacao = solicitacaoQuimio.DataAutorizacao.Value;
                }

                #endregion

                #region dadosBeneficiario

                solicitacaoQuimioWS.dadosBeneficiario = new ct_beneficiarioDados();

                solicitacaoQuimioWS.dadosBeneficiario.numeroCarteira = solicitacaoQuimio.NumeroCarteira;
                // ParseEnum takes the object being filled and a dotted path relative to that
                // object, along with the source text. If a field is moved, keep the path in step
                // with the object passed. Any exception ParseEnum raises falls into the catch and
                // fails the whole conversion.
                solicitacaoQuimioWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoQuimioWS, "dadosBeneficiario.atendimentoRN", solicitacaoQuimio.AtendimentoRN);
                solicitacaoQuimioWS.dadosBeneficiario.nomeBeneficiario = solicitacaoQuimio.NomeBeneficiario;
                solicitacaoQuimioWS.dadosBeneficiario.numeroCNS = solicitacaoQuimio.NumeroCNS;
                solicitacaoQuimioWS.dadosBeneficiario.identificadorBeneficiario = solicitacaoQuimio.IdentificadorBeneficiario;
                
                #endregion

                #region dadosComplementaresBeneficiario
                
                solicitacaoQuimioWS.dadosComplementaresBeneficiario = new ct_dadosComplementaresBeneficiario();

                solicitacaoQuimioWS.dadosComplementaresBeneficiario.peso = solicitacaoQuimio.Peso;
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.altura = solicitacaoQuimio.Altura;
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.superficieCorporal = solicitacaoQuimio.SuperficieCorporal;
                // Age is text in the web-service type, so it is sent as the ToString form of the
                // source value.
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.idade = solicitacaoQuimio.Idade.ToString();
                solicitacaoQuimioWS.dadosComplementaresBeneficiario.sexo = Util.ParseEnum<dm_sexo>(solicitacaoQuimioWS, "dadosComplementaresBeneficiario.sexo", solicitacaoQuimio.Sexo);

                #endregion

                #region medicoSolicitante

                solicitacaoQuimioWS.medicoSolicitante = new ctm_anexoSolicitante();

                solicitacaoQuimioWS.medicoSolicitante.nomeProfissional = solicitacaoQuimio.NomeProfissional;
                solicitacaoQuimioWS.medicoSolicitante.telefoneProfissional = solicitacaoQuimio.TelefoneProfissional;
                solicitacaoQuimioWS.medicoSolicitante.emailProfissional = solicitacaoQuimio.EmailProfissional;

                #endregion

                #region diagnosticoOncologicoQuimioterapia

                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia = new ctm_anexoSolicitacaoQuimioDiagnosticoOncologicoQuimioterapia();

                #region diagQuimio

                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio = new ct_diagnosticoOncologico();
                // This uses the same pattern as the authorization date: without a diagnosis date,
                // dataDiagnosticoSpecified is not set here and no value is copied.
                if (solicitacaoQuimio.DataDiagnostico.HasValue)
                {
                    solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified = true;
                    solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico = solicitacaoQuimio.DataDiagnostico.Value;
                }

                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID = solicitacaoQuimio.DiagnosticoCID;
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento = Util.ParseEnum<dm_estadiamento>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento", solicitacaoQuimio.Estadiamento);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade = Util.ParseEnum<dm_finalidadeTratamento>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade", solicitacaoQuimio.Finalidade);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog = Util.ParseEnum<dm_ecog>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.diagQuimio.ecog", solicitacaoQuimio.Ecog);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico = solicitacaoQuimio.DiagnosticoHispatologico;
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes = solicitacaoQuimio.InfoRelevantes;

                #endregion

                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia = Util.ParseEnum<dm_tipoQuimioterapia>(solicitacaoQuimioWS, "diagnosticoOncologicoQuimioterapia.tipoQuimioterapia", solicitacaoQuimio.TipoQuimioterapia);
                solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico = solicitacaoQuimio.PlanoTerapeutico;

                #endregion

                #region drogasSolicitadas

                // One variable is reused for every item. A new instance is created at the top of
                // each iteration, so the list entries never share an object.
                ct_drogasSolicitadas drogaSolicitadaWS;
                solicitacaoQuimioWS.drogasSolicitadas = new List<ct_drogasSolicitadas>();
                // A null DrogasSolicitadas throws at this point and the method returns false. An
                // empty list gives an empty drogasSolicitadas list, not a null one.
                foreach (DrogaSolicitada drogaSolicitada in solicitacaoQuimio.DrogasSolicitadas)
                {
                    drogaSolicitadaWS = new ct_drogasSolicitadas();

                    drogaSolicitadaWS.dataProvavel = drogaSolicitada.DataProvavel;
                    drogaSolicitadaWS.identificacao = new ct_procedimentoDados();
                    // The path here starts at identificacao, because drogaSolicitadaWS, not the
                    // whole annex, is the object passed to ParseEnum.
                    drogaSolicitadaWS.identificacao.codigoTabela = Util.ParseEnum<dm_tabela>(drogaSolicitadaWS, "identificacao.codigoTabela", drogaSolicitada.CodigoTabela);
                    drogaSolicitadaWS.identificacao.codigoProcedimento = drogaSolicitada.CodigoProcedimento;
                    drogaSolicitadaWS.identificacao.descricaoProcedimento = drogaSolicitada.DescricaoProcedimento;
                    // qtDoses is copied unchanged, while frequencia below is converted to its text
                    // form.
                    drogaSolicitadaWS.qtDoses = drogaSolicitada.QtDoses;
                    drogaSolicitadaWS.viaAdministracao = Util.ParseEnum<dm_viaAdministracao>(drogaSolicitadaWS, "viaAdministracao", drogaSolicitada.ViaAdministracao);
                    drogaSolicitadaWS.frequencia = drogaSolicitada.Frequencia.ToString();

                    solicitacaoQuimioWS.drogasSolicitadas.Add(drogaSolicitadaWS);
                }

                #endregion

                #region tratamentosAnteriores

                // The block is built only when at least one of the four prior-treatment fields is
                // present; otherwise this method does not assign tratamentosAnteriores. For
                // example, if only DataIrradiacao is set, the block is created, cirurgia and
                // areaIrradiada receive null, and only dataIrradiacaoSpecified is true.
                if ((solicitacaoQuimio.Cirurgia != null) || (solicitacaoQuimio.DataCirurgia.HasValue) || (solicitacaoQuimio.AreaIrradiada != null) || (solicitacaoQuimio.DataIrradiacao.HasValue))
                {
                    solicitacaoQuimioWS.tratamentosAnteriores = new ctm_anexoSolicitacaoQuimioTratamentosAnteriores();
                    solicitacaoQuimioWS.tratamentosAnteriores.cirurgia = solicitacaoQuimio.Cirurgia;

                    if (solicitacaoQuimio.DataCirurgia.HasValue)
                    {
                        solicitacaoQuimioWS.tratamentosAnteriores.datacirurgiaSpecified = true;
                        solicitacaoQuimioWS.tratamentosAnteriores.datacirurgia = solicitacaoQuimio.DataCirurgia.Value;
                    }

                    solicitacaoQuimioWS.tratamentosAnteriores.areaIrradiada = solicitacaoQuimio.AreaIrradiada;
                    
                    if (solicitacaoQuimio.DataIrradiacao.HasValue)
                    {
                        solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacaoSpecified = true;
                        solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacao = solicitacaoQuimio.DataIrradiacao.Value;
                    }
                }

                #endregion

                // Cycle count, current cycle and interval are sent as text, each through ToString
                // of its source value.
                solicitacaoQuimioWS.numeroCiclos = solicitacaoQuimio.NumeroCiclos.ToString();
                solicitacaoQuimioWS.cicloAtual = solicitacaoQuimio.CicloAtual.ToString();
                solicitacaoQuimioWS.intervaloCiclos = solicitacaoQuimio.IntervaloCiclos.ToString();
                solicitacaoQuimioWS.observacao = solicitacaoQuimio.Observacao;
                #endregion

                return true;
            }
            catch (Exception exception)
            {
                // The same message is used whichever section failed. The wrapped exception is what
                // tells the sections apart.
                erroTiss = new ErroTiss(exception, "AnexoSolicitacaoQuimioterapia - Falha ao converter solicitação");
                return false;
            }
        }

        /// <summary>
        /// Maps a radiotherapy annex request. It follows the chemotherapy overload in its header,
        /// beneficiary, requester and diagnosis sections. It differs in its complementary-data
        /// type, an optional image diagnosis, prior chemotherapy instead of an irradiated area, and
        /// a procedure list instead of a drug list. Success, failure and null input behave the same
        /// as in the chemotherapy overload.
        /// </summary>
        protected Boolean Converter(AnexoSolicitacaoRadio solicitacaoRadio, out ctm_anexoSolicitacaoRadio solicitacaoRadioWS, out ErroTiss erroTiss)
        {
            erroTiss = null;
            solicitacaoRadioWS = new ctm_anexoSolicitacaoRadio();
            try
			{
				#region AnexoSolicitacaoRadio

				#region cabecalhoAnexo

				solicitacaoRadioWS.cabecalhoAnexo = new ct_anexoCabecalho();
				solicitacaoRadioWS.cabecalhoAnexo.registroANS = solicitacaoRadio.RegistroANS;
				solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaAnexo = solicitacaoRadio.NumeroGuiaAnexo;
				solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaReferenciada = solicitacaoRadio.NumeroGuiaReferenciada;
				solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaOperadora = solicitacaoRadio.NumeroGuiaOperadora;
				solicitacaoRadioWS.cabecalhoAnexo.dataSolicitacao = solicitacaoRadio.DataSolicitacao;
				solicitacaoRadioWS.cabecalhoAnexo.senha = solicitacaoRadio.Senha;

				if (solicitacaoRadio.DataAutorizacao.HasValue)
				{
					solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacaoSpecified = true;
					solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacao = solicitacaoRadio.DataAutorizacao.Value;
				}

				#endregion

				#region dadosBeneficiario

				solicitacaoRadioWS.dadosBeneficiario = new ct_beneficiarioDados();

				solicitacaoRadioWS.dadosBeneficiario.numeroCarteira = solicitacaoRadio.NumeroCarteira;
				solicitacaoRadioWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoRadioWS, "dadosBeneficiario.atendimentoRN", solicitacaoRadio.AtendimentoRN);
				solicitacaoRadioWS.dadosBeneficiario.nomeBeneficiario = solicitacaoRadio.NomeBeneficiario;
				solicitacaoRadioWS.dadosBeneficiario.numeroCNS = solicitacaoRadio.NumeroCNS;
				solicitacaoRadioWS.dadosBeneficiario.identificadorBeneficiario = solicitacaoRadio.IdentificadorBeneficiario;

				#endregion

				#region dadosComplementaresBeneficiario

				// The radiotherapy complementary-data type carries only age and sex; weight,
				// height and body surface are not sent here.
				solicitacaoRadioWS.dadosComplementaresBeneficiario = new ct_dadosComplementaresBeneficiarioRadio();

				solicitacaoRadioWS.dadosComplementaresBeneficiario.idade = solicitacaoRadio.Idade.ToString();
				solicitacaoRadioWS.dadosComplementaresBeneficiario.sexo = Util.ParseEnum<dm_sexo>(solicitacaoRadioWS, "dadosComplementaresBeneficiario.sexo", solicitacaoRadio.Sexo);

				#endregion

				#region medicoSolicitante

				solicitacaoRadioWS.medicoSolicitante = new ctm_anexoSolicitante();

				solicitacaoRadioWS.medicoSolicitante.nomeProfissional = solicitacaoRadio.NomeProfissional;
				solicitacaoRadioWS.medicoSolicitante.telefoneProfissional = solicitacaoRadio.TelefoneProfissional;
				solicitacaoRadioWS.medicoSolicitante.emailProfissional = solicitacaoRadio.EmailProfissional;

				#endregion

				#region diagnosticoOncologicoRadio

				solicitacaoRadioWS.diagnosticoOncologicoRadio = new ctm_anexoSolicitacaoRadioDiagnosticoOncologicoRadio();

				#region diagRadio

				solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio = new ct_diagnosticoOncologico();
				if (solicitacaoRadio.DataDiagnostico.HasValue)
				{
					solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified = true;
					solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico = solicitacaoRadio.DataDiagnostico.Value;
				}

				solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID = solicitacaoRadio.DiagnosticoCID;
				solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.estadiamento = Util.ParseEnum<dm_estadiamento>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagRadio.estadiamento", solicitacaoRadio.Estadiamento);
				solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.finalidade = Util.ParseEnum<dm_finalidadeTratamento>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagRadio.finalidade", solicitacaoRadio.Finalidade);
				solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.ecog = Util.ParseEnum<dm_ecog>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagRadio.ecog", solicitacaoRadio.Ecog);
				solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico = solicitacaoRadio.DiagnosticoHispatologico;
				solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.infoRelevantes = solicitacaoRadio.InfoRelevantes;

				#endregion

				// The null check comes before parsing, so an absent image diagnosis never reaches
				// ParseEnum and diagnosticoImagemSpecified stays unset.
				if (solicitacaoRadio.DiagnosticoImagem != null)
				{
					solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified = true;
					solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagem = Util.ParseEnum<dm_diagnosticoImagem>(solicitacaoRadioWS, "diagnosticoOncologicoRadio.diagnosticoImagem", solicitacaoRadio.DiagnosticoImagem);
				}
				#endregion


				#region tratamentosAnteriores

				// As in chemotherapy, the block exists only when at least one of the four fields
				// is present. For example, with only Quimioterapia set, the block is created with
				// that text, cirurgia is null, and neither date flag is set.
				if ((solicitacaoRadio.Cirurgia != null) || (solicitacaoRadio.DataCirurgia.HasValue) || (solicitacaoRadio.Quimioterapia != null) || (solicitacaoRadio.DataQuimioterapia.HasValue))
				{
					solicitacaoRadioWS.tratamentosAnteriores = new ctm_anexoSolicitacaoRadioTratamentosAnteriores();
					solicitacaoRadioWS.tratamentosAnteriores.cirurgia = solicitacaoRadio.Cirurgia;

					if (solicitacaoRadio.DataCirurgia.HasValue)
					{
						solicitacaoRadioWS.tratamentosAnteriores.datacirurgiaSpecified = true;
						solicitacaoRadioWS.tratamentosAnteriores.datacirurgia = solicitacaoRadio.DataCirurgia.Value;
					}

					solicitacaoRadioWS.tratamentosAnteriores.quimioterapia = solicitacaoRadio.Quimioterapia;

					if (solicitacaoRadio.DataQuimioterapia.HasValue)
					{
						solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapiaSpecified = true;
						solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapia = solicitacaoRadio.DataQuimioterapia.Value;
					}
				}

				#endregion

				#region procedimentosComplementares

				ct_procedimentosComplementares procedimentoComplementarWS;
				solicitacaoRadioWS.procedimentosComplementares = new List<ct_procedimentosComplementares>();
				// A null ProcedimentosComplementares throws and fails the conversion. An empty one
				// yields an empty list, and each item gets its own new instance.
				foreach (ProcedimentoComplementar procedimentoComplementar in solicitacaoRadio.ProcedimentosComplementares)
				{
					procedimentoComplementarWS = new ct_procedimentosComplementares();

					procedimentoComplementarWS.dataProvavel = procedimentoComplementar.DataProvavel;
					procedimentoComplementarWS.identificacao = new ct_procedimentoDados();
					// The path is relative to procedimentoComplementarWS, the object handed to
					// ParseEnum.
					procedimentoComplementarWS.identificacao.codigoTabela = Util.ParseEnum<dm_tabela>(procedimentoComplementarWS, "identificacao.codigoTabela", procedimentoComplementar.CodigoTabela);
					procedimentoComplementarWS.identificacao.codigoProcedimento = procedimentoComplementar.CodigoProcedimento;
					procedimentoComplementarWS.identificacao.descricaoProcedimento = procedimentoComplementar.DescricaoProcedimento;
					procedimentoComplementarWS.quantidade = procedimentoComplementar.Quantidade;
					
					solicitacaoRadioWS.procedimentosComplementares.Add(procedimentoComplementarWS);
				}
				#endregion
				 
				// Field count, dose per field, total dose and day count are sent as their ToString
				// text. The planned start date is copied unchanged.
				solicitacaoRadioWS.numeroCampos = solicitacaoRadio.NumeroCampos.ToString();
				solicitacaoRadioWS.doseCampo = solicitacaoRadio.DoseCampo.ToString();
				solicitacaoRadioWS.doseTotal = solicitacaoRadio.DoseTotal.ToString();
				solicitacaoRadioWS.nrDias = solicitacaoRadio.NrDias.ToString();
				solicitacaoRadioWS.dtPrevistaInicio = solicitacaoRadio.DtPrevistaInicio;
				solicitacaoRadioWS.observacao = solicitacaoRadio.Observacao;
				#endregion

				return true;
			}
			catch (Exception exception)
			{
				erroTiss = new ErroTiss(exception, "AnexoSolicitacaoRadioterapia - Falha ao converter solicitação");
				return false;
			}
		}

		/// <summary>
		/// Maps an OPME annex request. It shares the header and beneficiary sections with the other
		/// overloads but has no complementary data and no diagnosis. It adds a list of requested
		/// items and three free-text fields. Success, failure and null input behave the same as in
		/// the other overloads.
		/// </summary>
		protected Boolean Converter(AnexoSolicitacaoOPME solicitacaoOpme, out ctm_anexoSolicitacaoOPME solicitacaoOpmeWS, out ErroTiss erroTiss)
		{
			erroTiss = null;
			solicitacaoOpmeWS = new ctm_anexoSolicitacaoOPME();
			try
			{
				#region AnexoSolicitacaoOPME

				#region cabecalhoAnexo

				solicitacaoOpmeWS.cabecalhoAnexo = new ct_anexoCabecalho();
				solicitacaoOpmeWS.cabecalhoAnexo.registroANS = solicitacaoOpme.RegistroANS;
				solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaAnexo = solicitacaoOpme.NumeroGuiaAnexo;
				solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaReferenciada = solicitacaoOpme.NumeroGuiaReferenciada;
				solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaOperadora = solicitacaoOpme.NumeroGuiaOperadora;
				solicitacaoOpmeWS.cabecalhoAnexo.dataSolicitacao = solicitacaoOpme.DataSolicitacao;
				solicitacaoOpmeWS.cabecalhoAnexo.senha = solicitacaoOpme.Senha;

				if (solicitacaoOpme.DataAutorizacao.HasValue)
				{
					solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacaoSpecified = true;
					solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacao = solicitacaoOpme.DataAutorizacao.Value;
				}

				#endregion

				#region dadosBeneficiario

				solicitacaoOpmeWS.dadosBeneficiario = new ct_beneficiarioDados();

				solicitacaoOpmeWS.dadosBeneficiario.numeroCarteira = solicitacaoOpme.NumeroCarteira;
				solicitacaoOpmeWS.dadosBeneficiario.atendimentoRN = Util.ParseEnum<dm_simNao>(solicitacaoOpmeWS, "dadosBeneficiario.atendimentoRN", solicitacaoOpme.AtendimentoRN);
				solicitacaoOpmeWS.dadosBeneficiario.nomeBeneficiario = solicitacaoOpme.NomeBeneficiario;
				solicitacaoOpmeWS.dadosBeneficiario.numeroCNS = solicitacaoOpme.NumeroCNS;
				solicitacaoOpmeWS.dadosBeneficiario.identificadorBeneficiario = solicitacaoOpme.IdentificadorBeneficiario;

				#endregion

				#region profissionalSolicitante

				// In this type the requester lives under profissionalSolicitante, not
				// medicoSolicitante, though it uses the same ctm_anexoSolicitante shape.
				solicitacaoOpmeWS.profissionalSolicitante = new ctm_anexoSolicitante();

				solicitacaoOpmeWS.profissionalSolicitante.nomeProfissional = solicitacaoOpme.NomeProfissional;
				solicitacaoOpmeWS.profissionalSolicitante.telefoneProfissional = solicitacaoOpme.TelefoneProfissional;
				solicitacaoOpmeWS.profissionalSolicitante.emailProfissional = solicitacaoOpme.EmailProfissional;

				#endregion

				#region OpmeSolicitadas

				ctm_anexoSolicitacaoOPMEOpmeSolicitada opmeSolicitadaWS;
				solicitacaoOpmeWS.opmeSolicitadas = new List<ctm_anexoSolicitacaoOPMEOpmeSolicitada>();
				// A null OpmeSolicitadas fails the conversion. An empty one produces an empty
				// opmeSolicitadas list.
				foreach (OpmeSolicitada opmeSolicitada in solicitacaoOpme.OpmeSolicitadas)
				{
					opmeSolicitadaWS = new ctm_anexoSolicitacaoOPMEOpmeSolicitada();

					opmeSolicitadaWS.identificacaoOPME = new ct_procedimentoDados();
					opmeSolicitadaWS.identificacaoOPME.codigoTabela = Util.ParseEnum<dm_tabela>(opmeSolicitadaWS, "identificacaoOPME.codigoTabela", opmeSolicitada.CodigoTabela);
					opmeSolicitadaWS.identificacaoOPME.codigoProcedimento = opmeSolicitada.CodigoProcedimento;
					opmeSolicitadaWS.identificacaoOPME.descricaoProcedimento = opmeSolicitada.DescricaoProcedimento;
					// The manufacturer option goes through ParseEnum with a path relative to
					// opmeSolicitadaWS.
					opmeSolicitadaWS.opcaoFabricante = Util.ParseEnum<dm_opcaoFabricante>(opmeSolicitadaWS, "opcaoFabricante", opmeSolicitada.OpcaoFabricante);
					// The requested quantity is sent as text, unlike the quantities in the
					// radiotherapy and chemotherapy lists, which are copied unchanged.
					opmeSolicitadaWS.quantidadeSolicitada = opmeSolicitada.QuantidadeSolicitada.ToString();

					// The value is optional per item. valorSolicitadoSpecified and the value are
					// set together only when present, so an item without a value leaves the flag
					// unset.
					if (opmeSolicitada.ValorSolicitado.HasValue)
					{
						opmeSolicitadaWS.valorSolicitadoSpecified = true;
						opmeSolicitadaWS.valorSolicitado = opmeSolicitada.ValorSolicitado.Value;
					}

					opmeSolicitadaWS.registroANVISA = opmeSolicitada.RegistroANVISA;
					opmeSolicitadaWS.codigoRefFabricante = opmeSolicitada.CodigoRefFabricante;
					opmeSolicitadaWS.autorizacaoFuncionamento = opmeSolicitada.AutorizacaoFuncionamento;

					solicitacaoOpmeWS.opmeSolicitadas.Add(opmeSolicitadaWS);
				}

				#endregion

				#region Demais campos

				// These free-text fields are copied unchanged, and null stays null.
				solicitacaoOpmeWS.justificativaTecnica = solicitacaoOpme.JustificativaTecnica;
				solicitacaoOpmeWS.especificacaoMaterial = solicitacaoOpme.EspecificacaoMaterial;
				solicitacaoOpmeWS.Observacao = solicitacaoOpme.Observacao;

				#endregion

				#endregion

				return true;
			}
			catch (Exception exception)
			{
				erroTiss = new ErroTiss(exception, "AnexoSolicitacaoOPME - Falha ao converter solicitação");
				return false;
			}
		}

		/// <summary>
		/// Converts a whole list of initial dental-situation annexes. The result is typed as
		/// List&lt;object&gt;, and each element is a cto_anexoSituacaoInicial. An empty source
		/// gives an empty result and true. A null source throws at the foreach and returns false.
		/// On failure, the out list keeps the entries added before the exception.
		/// </summary>
		protected Boolean Converter(List<AnexoSituacaoInicial> listaSolicitacao, out List<object> listaAnexoInicial, out ErroTiss erroTiss)
		{
			erroTiss = null;
			// The list is created before the try so the caller never receives null, even after a
			// failure.
			listaAnexoInicial =  new List<object>();
			try
			{
				#region AnexoSituacaoInicial
                // Both variables are reassigned with a fresh instance on every pass, so no two
                // entries share an object.
                cto_anexoSituacaoInicial anexoSituacaoInicialWs;
                ct_situacaoClinicaDentes dentesWs;
				foreach (AnexoSituacaoInicial anexoSituacaoInicial in listaSolicitacao)
				{
					anexoSituacaoInicialWs = new cto_anexoSituacaoInicial();
					
                    // Unlike the other annexes, the header and beneficiary fields sit directly on
                    // the annex object and not in nested header objects.
                    anexoSituacaoInicialWs.registroANS = anexoSituacaoInicial.RegistroANS;
					anexoSituacaoInicialWs.numeroGuiaAnexo = anexoSituacaoInicial.NumeroGuiaAnexo;
					anexoSituacaoInicialWs.numeroGuiaReferenciada = anexoSituacaoInicial.NumeroGuiaReferenciada;
					anexoSituacaoInicialWs.numeroGuiaOperadora = anexoSituacaoInicial.NumeroGuiaOperadora;
					anexoSituacaoInicialWs.nomeBeneficiario = anexoSituacaoInicial.NomeBeneficiario;
					anexoSituacaoInicialWs.numeroCarteira = anexoSituacaoInicial.NumeroCarteira;

					// The clinical situation is its own nested object, and its list of teeth is
					// created even when the source has no teeth.
					anexoSituacaoInicialWs.ct_situacaoInicial = new cto_anexoSituacaoInicialCt_situacaoInicial();
					anexoSituacaoInicialWs.ct_situacaoInicial.situacaoClinica = new List<ct_situacaoClinicaDentes>();
					// Each tooth becomes one entry, with its element and condition both resolved
					// through ParseEnum against dentesWs. A failure on any tooth fails the whole
					// list.
					foreach (Dente dente in anexoSituacaoInicial.Dentes)
					{
						dentesWs = new ct_situacaoClinicaDentes();
						dentesWs.elementoDentario = Util.ParseEnum<dm_dente>(dentesWs, "elementoDentario", dente.ElementoDentario);
						dentesWs.condicaoClinica = Util.ParseEnum<dm_condicaoClinica>(dentesWs, "condicaoClinica", dente.CondicaoClinica);

						anexoSituacaoInicialWs.ct_situacaoInicial.situacaoClinica.Add(dentesWs);
					}

					anexoSituacaoInicialWs.ct_situacaoInicial.doencaPeriodontal = anexoSituacaoInicial.DoencaPeriodontal;
					anexoSituacaoInicialWs.ct_situacaoInicial.alteracaoTecidoMole = anexoSituacaoInicial.AlteracaoTecidoMole;
					anexoSituacaoInicialWs.ct_situacaoInicial.observacao = anexoSituacaoInicial.Observacao;

					// Entries are added in source order, so the result lines up index by index
					// with listaSolicitacao when the conversion succeeds.
					listaAnexoInicial.Add(anexoSituacaoInicialWs);
				}
				#endregion

				return true;
			}
			catch (Exception exception)
			{
				// A single error covers the whole list. The wrapped exception is the only clue to
				// which annex or tooth failed.
				erroTiss = new ErroTiss(exception, "AnexoSituacaoInicial - Falha ao converter solicitação");
				return false;
			}
		}
    }
}
