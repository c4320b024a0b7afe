/*
 * Turns web-service attachment requests (initial dental situation, chemotherapy, radiotherapy and
 * OPME) into the program's own attachment types through four Converter overloads. Every overload
 * follows the same contract: it sets the error to null, creates the output object, copies the
 * fields inside a try, and returns true. If anything throws, it wraps the exception in an ErroTiss
 * with a message naming the source type and returns false. The partly filled output is still
 * handed back in that case. Optional values are copied only when their Specified flag is set or
 * their container is non-null, and each repeated child collection is rebuilt as a new list, one
 * element at a time.
 */
using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.Comuns
{
    public abstract partial class ConverteBase
    {
        #region Solicitação de Situação Inicial

        /// <summary>
        /// Converts a loosely typed list of cto_anexoSituacaoInicial items into one
        /// AnexoSituacaoInicial per item, keeping the input order.
        /// </summary>
        protected bool Converter(List<object> listaAnexoInicial, out List<AnexoSituacaoInicial> listaSolicitacao, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // The list is created before the try, so the caller always gets a non-null list. On
            // failure it holds only the items converted before the one that threw.
            listaSolicitacao = new List<AnexoSituacaoInicial>();

            try
            {
                // These two variables are declared once outside the loops, so each iteration must
                // assign a fresh instance before filling it.
                AnexoSituacaoInicial solicitacao;
                Dente dente;

                // The typed foreach casts every element of the List<object>. An element of another
                // type throws InvalidCastException, and a null list throws NullReferenceException;
                // both end in the catch and return false. An empty list returns true with an empty
                // output.
                foreach (cto_anexoSituacaoInicial itemWS in listaAnexoInicial)
                {
                    // A new object per item is required; reusing one instance would make every
                    // list entry point to the same object holding the last item's data.
                    solicitacao = new AnexoSituacaoInicial();

                    solicitacao.RegistroANS = itemWS.registroANS;
                    solicitacao.NumeroGuiaAnexo = itemWS.numeroGuiaAnexo;
                    solicitacao.NumeroGuiaReferenciada = itemWS.numeroGuiaReferenciada;
                    solicitacao.NumeroGuiaOperadora = itemWS.numeroGuiaOperadora;

                    solicitacao.NomeBeneficiario = itemWS.nomeBeneficiario;
                    solicitacao.NumeroCarteira = itemWS.numeroCarteira;

                    // Inicia situação clinica
                    solicitacao.Dentes = new List<Dente>();
                    // Neither ct_situacaoInicial nor situacaoClinica is null-checked, so if either
                    // is absent on any item the whole conversion fails. Each clinical entry yields
                    // one Dente, in source order.
                    foreach (ct_situacaoClinicaDentes item in itemWS.ct_situacaoInicial.situacaoClinica)
                    {
                        dente = new Dente();

                        // The tooth element goes through ReplaceItem, while the clinical condition
                        // below is stored via ToString.
                        dente.ElementoDentario = item.elementoDentario.ReplaceItem();
                        dente.CondicaoClinica = item.condicaoClinica.ToString();

                        solicitacao.Dentes.Add(dente);
                    }



                    // These three values come from the same ct_situacaoInicial block that fed the
                    // tooth loop above.
                    solicitacao.DoencaPeriodontal = itemWS.ct_situacaoInicial.doencaPeriodontal;
                    solicitacao.AlteracaoTecidoMole = itemWS.ct_situacaoInicial.alteracaoTecidoMole;
                    solicitacao.Observacao = itemWS.ct_situacaoInicial.observacao;

                    // The item is added only after all its fields are set, so an item that throws
                    // partway never reaches the output list.
                    listaSolicitacao.Add(solicitacao);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message names the source type, so the caller can tell which conversion
                // failed; the original exception travels inside the ErroTiss.
                erroTiss = new ErroTiss(ex, "cto_anexoSituacaoInicial - Falha ao converter solicitação");
                return false;
            }
        }



        #endregion

        #region Solicitação de Quimioterapia

        /// <summary>
        /// Maps a chemotherapy request section by section: header, beneficiary, complementary data,
        /// requesting doctor, diagnosis, requested drugs, earlier treatments and cycle data. Every
        /// section except earlier treatments is read without a null check, so a missing one makes
        /// the call return false.
        /// </summary>
        protected bool Converter(ctm_anexoSolicitacaoQuimio solicitacaoQuimioWS, out AnexoSolicitacaoQuimio solicitacaoQuimio, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // This is allocated before the try, so the out value is non-null even when the method
            // returns false.
            solicitacaoQuimio = new AnexoSolicitacaoQuimio();

            try
            {
                // CABEÇALHO
                solicitacaoQuimio.RegistroANS = solicitacaoQuimioWS.cabecalhoAnexo.registroANS;
                solicitacaoQuimio.NumeroGuiaAnexo = solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaAnexo;
                solicitacaoQuimio.NumeroGuiaReferenciada = solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaReferenciada;
                solicitacaoQuimio.NumeroGuiaOperadora = solicitacaoQuimioWS.cabecalhoAnexo.numeroGuiaOperadora;
                solicitacaoQuimio.DataSolicitacao = solicitacaoQuimioWS.cabecalhoAnexo.dataSolicitacao;
                solicitacaoQuimio.Senha = solicitacaoQuimioWS.cabecalhoAnexo.senha;
                // The Specified flag says whether the optional date was present in the message.
                // When it is false, DataAutorizacao keeps the value it had after construction
                // rather than taking the default date.
                if (solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacaoSpecified)
                {
                    solicitacaoQuimio.DataAutorizacao = solicitacaoQuimioWS.cabecalhoAnexo.dataAutorizacao;
                }

                // DADOS DO BENEFICIARIO
                solicitacaoQuimio.NumeroCarteira = solicitacaoQuimioWS.dadosBeneficiario.numeroCarteira;
                // atendimentoRN is stored as its ToString text, not as the source value.
                solicitacaoQuimio.AtendimentoRN = solicitacaoQuimioWS.dadosBeneficiario.atendimentoRN.ToString();
                solicitacaoQuimio.NomeBeneficiario = solicitacaoQuimioWS.dadosBeneficiario.nomeBeneficiario;
                solicitacaoQuimio.NumeroCNS = solicitacaoQuimioWS.dadosBeneficiario.numeroCNS;
                solicitacaoQuimio.IdentificadorBeneficiario = solicitacaoQuimioWS.dadosBeneficiario.identificadorBeneficiario;

                // DADOS COMPLEMENTARES BENEFICIARIO
                solicitacaoQuimio.Peso = solicitacaoQuimioWS.dadosComplementaresBeneficiario.peso;
                solicitacaoQuimio.Altura = solicitacaoQuimioWS.dadosComplementaresBeneficiario.altura;
                solicitacaoQuimio.SuperficieCorporal = solicitacaoQuimioWS.dadosComplementaresBeneficiario.superficieCorporal;
                // Util.Parse receives the target object and the property name along with the raw
                // value. The result type is byte, so the stored age can only be 0 to 255.
                solicitacaoQuimio.Idade = Util.Parse<byte>(solicitacaoQuimio, "Idade", solicitacaoQuimioWS.dadosComplementaresBeneficiario.idade);
                solicitacaoQuimio.Sexo = solicitacaoQuimioWS.dadosComplementaresBeneficiario.sexo.ReplaceItem();

                // MEDICO SOLICITANTE
                solicitacaoQuimio.NomeProfissional = solicitacaoQuimioWS.medicoSolicitante.nomeProfissional;
                solicitacaoQuimio.TelefoneProfissional = solicitacaoQuimioWS.medicoSolicitante.telefoneProfissional;
                solicitacaoQuimio.EmailProfissional = solicitacaoQuimioWS.medicoSolicitante.emailProfissional;

                // DIAGNÓSTICO ONCOLÓGICO E QUIMIOTERAPIA
                if (solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified)
                {
                    solicitacaoQuimio.DataDiagnostico = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico;
                }
                // The CID list is copied only when it is present and has at least one entry; for
                // null or empty input, DiagnosticoCID stays as construction left it.
                if (solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID != null && solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID.Count > 0)
                {
                    solicitacaoQuimio.DiagnosticoCID = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID;
                }
                // diagQuimio is dereferenced on every line here, so a missing diagnosis block
                // fails the conversion.
                solicitacaoQuimio.Estadiamento = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento.ReplaceItem();
                solicitacaoQuimio.Finalidade = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade.ReplaceItem();
                solicitacaoQuimio.Ecog = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog.ReplaceItem();
                solicitacaoQuimio.DiagnosticoHispatologico = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico;
                solicitacaoQuimio.InfoRelevantes = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes;
                solicitacaoQuimio.TipoQuimioterapia = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia.ReplaceItem();
                solicitacaoQuimio.PlanoTerapeutico = solicitacaoQuimioWS.diagnosticoOncologicoQuimioterapia.planoTerapeutico;

                // DROGAS SOLICITADAS
                solicitacaoQuimio.DrogasSolicitadas = new List<DrogaSolicitada>();
                DrogaSolicitada drogaSolicitada;
                foreach (ct_drogasSolicitadas item in solicitacaoQuimioWS.drogasSolicitadas)
                {
                    drogaSolicitada = new DrogaSolicitada();

                    drogaSolicitada.DataProvavel = item.dataProvavel;
                    drogaSolicitada.CodigoTabela = item.identificacao.codigoTabela.ReplaceItem();
                    drogaSolicitada.CodigoProcedimento = item.identificacao.codigoProcedimento;
                    drogaSolicitada.DescricaoProcedimento = item.identificacao.descricaoProcedimento;
                    drogaSolicitada.QtDoses = item.qtDoses;
                    drogaSolicitada.ViaAdministracao = item.viaAdministracao.ReplaceItem();
                    // Frequencia is parsed to int, wider than the byte and short targets used for
                    // the other parsed numbers in this method.
                    drogaSolicitada.Frequencia = Util.Parse<int>(drogaSolicitada, "Frequencia", item.frequencia);

                    solicitacaoQuimio.DrogasSolicitadas.Add(drogaSolicitada);
                }

                // TRATAMENTOS ANTERIORES
                if (solicitacaoQuimioWS.tratamentosAnteriores != null)
                {
                    solicitacaoQuimio.Cirurgia = solicitacaoQuimioWS.tratamentosAnteriores.cirurgia;
                    if (solicitacaoQuimioWS.tratamentosAnteriores.datacirurgiaSpecified)
                        solicitacaoQuimio.DataCirurgia = solicitacaoQuimioWS.tratamentosAnteriores.datacirurgia;
                    solicitacaoQuimio.AreaIrradiada = solicitacaoQuimioWS.tratamentosAnteriores.areaIrradiada;
                    if (solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacaoSpecified)
                        solicitacaoQuimio.DataIrradiacao = solicitacaoQuimioWS.tratamentosAnteriores.dataIrradiacao;
                }

                // Both cycle counts are parsed as byte (0 to 255), while the interval between
                // cycles is parsed as short.
                solicitacaoQuimio.NumeroCiclos = Util.Parse<byte>(solicitacaoQuimio, "NumeroCiclos", solicitacaoQuimioWS.numeroCiclos);
                solicitacaoQuimio.CicloAtual = Util.Parse<byte>(solicitacaoQuimio, "CicloAtual", solicitacaoQuimioWS.cicloAtual);
                solicitacaoQuimio.IntervaloCiclos = Util.Parse<short>(solicitacaoQuimio, "IntervaloCiclos", solicitacaoQuimioWS.intervaloCiclos);
                solicitacaoQuimio.Observacao = solicitacaoQuimioWS.observacao;

                return true;
            }
            catch (Exception ex)
            {
                // Only the source name in the message differs from the other overloads.
                erroTiss = new ErroTiss(ex, "AnexoSolicitacaoQuimioterapia - Falha ao converter solicitação");
                return false;
            }
        }

        #endregion

        #region Solicitação de Radioterapia

        /// <summary>
        /// Maps a radiotherapy request with the same header, beneficiary and doctor handling as the
        /// chemotherapy overload, plus imaging diagnosis, earlier chemotherapy, complementary
        /// procedures and field/dose figures.
        /// </summary>
        protected bool Converter(ctm_anexoSolicitacaoRadio solicitacaoRadioWS, out AnexoSolicitacaoRadio solicitacaoRadio, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // This is created before the try, so the caller still receives the partly filled
            // object alongside the error.
            solicitacaoRadio = new AnexoSolicitacaoRadio();

            try
            {
                // CABEÇALHO
                solicitacaoRadio.RegistroANS = solicitacaoRadioWS.cabecalhoAnexo.registroANS;
                solicitacaoRadio.NumeroGuiaAnexo = solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaAnexo;
                solicitacaoRadio.NumeroGuiaReferenciada = solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaReferenciada;
                solicitacaoRadio.NumeroGuiaOperadora = solicitacaoRadioWS.cabecalhoAnexo.numeroGuiaOperadora;
                solicitacaoRadio.DataSolicitacao = solicitacaoRadioWS.cabecalhoAnexo.dataSolicitacao;
                solicitacaoRadio.Senha = solicitacaoRadioWS.cabecalhoAnexo.senha;
                if (solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacaoSpecified)
                {
                    solicitacaoRadio.DataAutorizacao = solicitacaoRadioWS.cabecalhoAnexo.dataAutorizacao;
                }

                // DADOS DO BENEFICIARIO
                solicitacaoRadio.NumeroCarteira = solicitacaoRadioWS.dadosBeneficiario.numeroCarteira;
                solicitacaoRadio.AtendimentoRN = solicitacaoRadioWS.dadosBeneficiario.atendimentoRN.ToString();
                solicitacaoRadio.NomeBeneficiario = solicitacaoRadioWS.dadosBeneficiario.nomeBeneficiario;
                solicitacaoRadio.NumeroCNS = solicitacaoRadioWS.dadosBeneficiario.numeroCNS;
                solicitacaoRadio.IdentificadorBeneficiario = solicitacaoRadioWS.dadosBeneficiario.identificadorBeneficiario;

                // DADOS COMPLEMENTARES BENEFICIARIO

                solicitacaoRadio.Idade = Util.Parse<byte>(solicitacaoRadio, "Idade", solicitacaoRadioWS.dadosComplementaresBeneficiario.idade);
                solicitacaoRadio.Sexo = solicitacaoRadioWS.dadosComplementaresBeneficiario.sexo.ReplaceItem();

                // MEDICO SOLICITANTE
                solicitacaoRadio.NomeProfissional = solicitacaoRadioWS.medicoSolicitante.nomeProfissional;
                solicitacaoRadio.TelefoneProfissional = solicitacaoRadioWS.medicoSolicitante.telefoneProfissional;
                solicitacaoRadio.EmailProfissional = solicitacaoRadioWS.medicoSolicitante.emailProfissional;

                // DIAGNÓSTICO ONCOLÓGICO E RADIOTERAPIA
                if (solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified)
                {
                    solicitacaoRadio.DataDiagnostico = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico;
                }

                // As in the chemotherapy path, an empty or null CID list leaves DiagnosticoCID
                // unassigned.
                if (solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID != null && solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID.Count > 0)
                {
                    solicitacaoRadio.DiagnosticoCID = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID;
                }

                solicitacaoRadio.Estadiamento = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.estadiamento.ReplaceItem();
                solicitacaoRadio.Finalidade = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.finalidade.ReplaceItem();
                solicitacaoRadio.Ecog = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.ecog.ReplaceItem();
                solicitacaoRadio.DiagnosticoHispatologico = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico;
                solicitacaoRadio.InfoRelevantes = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagRadio.infoRelevantes;

                // The imaging diagnosis is optional, so it passes through ReplaceItem only when
                // its Specified flag is set.
                if (solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagemSpecified)
                    solicitacaoRadio.DiagnosticoImagem = solicitacaoRadioWS.diagnosticoOncologicoRadio.diagnosticoImagem.ReplaceItem();

                // TRATAMENTOS ANTERIORES
                if (solicitacaoRadioWS.tratamentosAnteriores != null)
                {
                    // Inside earlier treatments, the surgery and chemotherapy dates each have
                    // their own Specified flag, independent of the text fields next to them.
                    solicitacaoRadio.Cirurgia = solicitacaoRadioWS.tratamentosAnteriores.cirurgia;
                    if (solicitacaoRadioWS.tratamentosAnteriores.datacirurgiaSpecified)
                        solicitacaoRadio.DataCirurgia = solicitacaoRadioWS.tratamentosAnteriores.datacirurgia;
                    solicitacaoRadio.Quimioterapia = solicitacaoRadioWS.tratamentosAnteriores.quimioterapia;
                    if (solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapiaSpecified)
                        solicitacaoRadio.DataQuimioterapia = solicitacaoRadioWS.tratamentosAnteriores.dataQuimioterapia;
                }

                // PROCEDIMENTOS COMPLEMENTARES
                solicitacaoRadio.ProcedimentosComplementares = new List<ProcedimentoComplementar>();
                ProcedimentoComplementar procedimentoComplementar;
                // procedimentosComplementares is not null-checked; each entry becomes one
                // ProcedimentoComplementar in source order.
                foreach (ct_procedimentosComplementares item in solicitacaoRadioWS.procedimentosComplementares)
                {
                    procedimentoComplementar = new ProcedimentoComplementar();

                    procedimentoComplementar.DataProvavel = item.dataProvavel;
                    procedimentoComplementar.CodigoTabela = item.identificacao.codigoTabela.ReplaceItem();
                    procedimentoComplementar.CodigoProcedimento = item.identificacao.codigoProcedimento;
                    procedimentoComplementar.DescricaoProcedimento = item.identificacao.descricaoProcedimento;
                    // Quantidade is copied directly, with no Util.Parse call.
                    procedimentoComplementar.Quantidade = item.quantidade;

                    solicitacaoRadio.ProcedimentosComplementares.Add(procedimentoComplementar);
                }

                // All four figures are parsed as short through Util.Parse, so valid values lie
                // between -32768 and 32767.
                solicitacaoRadio.NumeroCampos = Util.Parse<short>(solicitacaoRadio, "NumeroCampos", solicitacaoRadioWS.numeroCampos);
                solicitacaoRadio.DoseCampo = Util.Parse<short>(solicitacaoRadio, "DoseCampo", solicitacaoRadioWS.doseCampo);
                solicitacaoRadio.DoseTotal = Util.Parse<short>(solicitacaoRadio, "DoseTotal", solicitacaoRadioWS.doseTotal);
                solicitacaoRadio.NrDias = Util.Parse<short>(solicitacaoRadio, "NrDias", solicitacaoRadioWS.nrDias);
                // The expected start date is copied directly, with no Specified check.
                solicitacaoRadio.DtPrevistaInicio = solicitacaoRadioWS.dtPrevistaInicio;
                solicitacaoRadio.Observacao = solicitacaoRadioWS.observacao;

                return true;
            }
            catch (Exception ex)
            {
                erroTiss = new ErroTiss(ex, "ctm_anexoSolicitacaoRadio - Falha ao converter solicitação");
                return false;
            }

        }

        #endregion

        #region Solicitação de OPME

        /// <summary>
        /// Maps an OPME request covering header, beneficiary, requesting professional, clinical
        /// justification and the list of requested items. Professional data is read from
        /// profissionalSolicitante rather than medicoSolicitante.
        /// </summary>
        protected bool Converter(ctm_anexoSolicitacaoOPME solicitacaoOpmeWS, out AnexoSolicitacaoOPME solicitacaoOpme, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // This is allocated before the try, matching the other overloads' contract on failure.
            solicitacaoOpme = new AnexoSolicitacaoOPME();

            try
            {
                // CABEÇALHO
                solicitacaoOpme.RegistroANS = solicitacaoOpmeWS.cabecalhoAnexo.registroANS;
                solicitacaoOpme.NumeroGuiaAnexo = solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaAnexo;
                solicitacaoOpme.NumeroGuiaReferenciada = solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaReferenciada;
                solicitacaoOpme.NumeroGuiaOperadora = solicitacaoOpmeWS.cabecalhoAnexo.numeroGuiaOperadora;
                solicitacaoOpme.DataSolicitacao = solicitacaoOpmeWS.cabecalhoAnexo.dataSolicitacao;
                solicitacaoOpme.Senha = solicitacaoOpmeWS.cabecalhoAnexo.senha;
                if (solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacaoSpecified)
                {
                    solicitacaoOpme.DataAutorizacao = solicitacaoOpmeWS.cabecalhoAnexo.dataAutorizacao;
                }

                // DADOS DO BENEFICIARIO
                solicitacaoOpme.NumeroCarteira = solicitacaoOpmeWS.dadosBeneficiario.numeroCarteira;
                solicitacaoOpme.AtendimentoRN = solicitacaoOpmeWS.dadosBeneficiario.atendimentoRN.ToString();
                solicitacaoOpme.NomeBeneficiario = solicitacaoOpmeWS.dadosBeneficiario.nomeBeneficiario;
                solicitacaoOpme.NumeroCNS = solicitacaoOpmeWS.dadosBeneficiario.numeroCNS;
                solicitacaoOpme.IdentificadorBeneficiario = solicitacaoOpmeWS.dadosBeneficiario.identificadorBeneficiario;

                // PROFISSIONAL SOLICITANTE
                solicitacaoOpme.NomeProfissional = solicitacaoOpmeWS.profissionalSolicitante.nomeProfissional;
                solicitacaoOpme.TelefoneProfissional = solicitacaoOpmeWS.profissionalSolicitante.telefoneProfissional;
                solicitacaoOpme.EmailProfissional = solicitacaoOpmeWS.profissionalSolicitante.emailProfissional;

                // INFORMAÇÕES CLINICAS
                solicitacaoOpme.JustificativaTecnica = solicitacaoOpmeWS.justificativaTecnica;
                solicitacaoOpme.EspecificacaoMaterial = solicitacaoOpmeWS.especificacaoMaterial;

                // OPMES SOLICITADAS
                solicitacaoOpme.OpmeSolicitadas = new List<OpmeSolicitada>();
                OpmeSolicitada antigoOpmeParaSolicitar;
                // opmeSolicitadas is not null-checked; each entry becomes one OpmeSolicitada,
                // appended only after all of its fields are set.
                foreach (ctm_anexoSolicitacaoOPMEOpmeSolicitada item in solicitacaoOpmeWS.opmeSolicitadas)
                {

                    // A fresh instance is needed per item because the variable is declared outside
                    // the loop.
                    antigoOpmeParaSolicitar = new OpmeSolicitada();

                    antigoOpmeParaSolicitar.CodigoTabela = item.identificacaoOPME.codigoTabela.ReplaceItem();
                    antigoOpmeParaSolicitar.CodigoProcedimento = item.identificacaoOPME.codigoProcedimento;
                    antigoOpmeParaSolicitar.DescricaoProcedimento = item.identificacaoOPME.descricaoProcedimento;
                    antigoOpmeParaSolicitar.OpcaoFabricante = item.opcaoFabricante.ReplaceItem();
                    // The requested quantity is parsed as short, with the item itself passed as
                    // the target.
                    antigoOpmeParaSolicitar.QuantidadeSolicitada = Util.Parse<short>(antigoOpmeParaSolicitar, "QuantidadeSolicitada", item.quantidadeSolicitada);
                    // The requested value is optional; when the flag is false, ValorSolicitado
                    // keeps its value from construction.
                    if (item.valorSolicitadoSpecified)
                        antigoOpmeParaSolicitar.ValorSolicitado = item.valorSolicitado;
                    antigoOpmeParaSolicitar.RegistroANVISA = item.registroANVISA;
                    antigoOpmeParaSolicitar.CodigoRefFabricante = item.codigoRefFabricante;
                    antigoOpmeParaSolicitar.AutorizacaoFuncionamento = item.autorizacaoFuncionamento;

                    solicitacaoOpme.OpmeSolicitadas.Add(antigoOpmeParaSolicitar);
                }

                // On this source type the property is spelled Observacao with a capital O, unlike
                // the lowercase observacao on the other request types.
                solicitacaoOpme.Observacao = solicitacaoOpmeWS.Observacao;

                return true;
            }
            catch (Exception ex)
            {
                // The source type name in the message identifies this overload as the one that
                // failed.
                erroTiss = new ErroTiss(ex, "ctm_anexoSolicitacaoOPME - Falha ao converter solicitação");
                return false;
            }
        }

        #endregion
    }
}
