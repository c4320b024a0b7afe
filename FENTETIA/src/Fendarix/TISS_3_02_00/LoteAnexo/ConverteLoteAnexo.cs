/*
 * Converts attachment-batch messages both ways between the library's own classes and the TISS
 * 3.02.00 web-service classes: outgoing batches, received batches, received receipt protocols and
 * outgoing receipt protocols. The overloads here share one pattern. Fixed fields are copied
 * directly. The attachment payload is found by reflection and handed to another Converter
 * overload, taken from this.metodosClasse by the exact runtime type of its first parameter. Those
 * dispatched overloads return results through out parameters, which reflection writes back into
 * the argument array, so slot 1 holds the converted object and slot 2 the error. Failures return
 * false with an ErroTiss, and exceptions, including ones thrown inside a reflected call, are
 * caught and turned into an ErroTiss.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENTETIA.Fendarix.TISS_3_02_00.LoteAnexo
{
    /// <summary>
    /// Classe para efetuar a conversão entre classes
    /// </summary>
    public class ConverteLoteAnexo : Comuns.ConverteBase
    {
        /// <summary>
        /// Converter as informações da classe LoteAnexo em uma classe que será interpretada pelo webservice
        /// </summary>
        /// <param name="loteAnexo">Informações a serem convertidas</param>
        /// <param name="cabecalhoTransacao">Informações do cabeçalho da transação</param>
        /// <param name="loteAnexoTiss">Informações a serem passadas para o Webservice</param>
        /// <param name="erroTiss">Informações do Erro</param>
        /// <returns>Se válido, retorna true, senão retorna false</returns>
        public bool Converter(
            LoteAnexo loteAnexo,
            Comuns.CabecalhoTransacao cabecalhoTransacao,
            out TISS.TISS_3_02_00.loteAnexoWS loteAnexoTiss,
            out Comuns.ErroTiss erroTiss)
        {
            // Both out parameters are assigned before the try, so every return path, including the
            // catch, leaves them defined. The caller gets a non-null loteAnexoTiss even when
            // conversion fails, possibly only partly filled.
            erroTiss = null;
            loteAnexoTiss = new TISS.TISS_3_02_00.loteAnexoWS();
            try
            {
                // Placeholder passed in the out slot of the reflected call; the real result is
                // read back from the argument array after Invoke, not from this variable.
                object objetoRetorno = null;
                TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;

                // The header is converted first with the ENVIO_ANEXO transaction type; if that
                // fails, its ErroTiss is passed straight out and no batch body is built.
                if (!this.ConverterCabecalho(
                    cabecalhoTransacao,
                    TISS.TISS_3_02_00.dm_tipoTransacao.ENVIO_ANEXO,
                    out cabecalho,
                    out erroTiss))
                    return false;

                loteAnexoTiss.cabecalho = cabecalho;

                loteAnexoTiss.loteAnexo = new TISS.TISS_3_02_00.ct_anexoLote();
                loteAnexoTiss.loteAnexo.numeroLote = loteAnexo.NumeroLote;

                // The attachment to send is found by name, not by type: the first property whose
                // name begins with "Anexo" and whose value is not null is taken. If none is set,
                // First throws, and the catch turns that into an ErroTiss with a false return.
                // With more than one set, the choice depends on the order GetProperties returns,
                // which reflection does not guarantee, so exactly one is expected to be filled.
                System.Reflection.PropertyInfo[] classProperties = loteAnexo.GetType().GetProperties();

                object solicitacao =
                    (from p in classProperties
                     where p.Name.StartsWith("Anexo") && p.GetValue(loteAnexo, null) != null
                     select p.GetValue(loteAnexo, null)).First();

                // Picks the Converter overload whose first parameter type equals the attachment's
                // runtime type exactly; a List<Comuns.AnexoSituacaoInicial> value, for example,
                // needs an overload declared with that exact list type. Single throws when no
                // overload or more than one matches, and the catch reports it as a conversion
                // failure.
                var method = (from m in this.metodosClasse
                              where m.Name == "Converter" && m.GetParameters()[0].ParameterType == solicitacao.GetType()
                              select m).Single();

                // The argument order must match the dispatched overloads: input, then the out
                // result, then the out error. Invoke writes the out values back into this array,
                // which is why the array is kept in a variable and read afterwards.
                object[] parametros = { solicitacao, objetoRetorno, erroTiss };

                // A false return means the overload reported its own error. An exception inside
                // the invoked method arrives wrapped by reflection and is handled by the catch
                // below instead.
                if (!(bool)method.Invoke(this, parametros))
                {
                    // The overload's error comes back through slot 2 of the array, not through the
                    // erroTiss variable that was placed there.
                    erroTiss = parametros[2] as Comuns.ErroTiss;
                    return false;
                }

                // Slot 1 now holds the web-service object produced by the dispatched overload.
                objetoRetorno = parametros[1];

                //============================================
                //Anexos
                //============================================

                loteAnexoTiss.loteAnexo.AnexosGuiasTISS = new TISS.TISS_3_02_00.ct_anexoLoteAnexosGuiasTISS();
                // Items starts empty. Below, it either receives one converted attachment or is
                // replaced by a whole list, depending on the attachment kind.
                loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items = new List<object>();

                // Initial-situation attachments are the only kind sent as a list; for them the
                // overload's result is expected to already be a List<object>, which becomes Items
                // as is. Every other kind produces a single object that is added as the only item.
                if (solicitacao.GetType() != typeof(List<Comuns.AnexoSituacaoInicial>))
                    loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items.Add(objetoRetorno);
                else
                    loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items = objetoRetorno as List<object>;
            }
            catch (Exception ex)
            {
                // All failures inside the try end here with the same message text; the exception
                // itself is passed to the ErroTiss.
                erroTiss = new Comuns.ErroTiss(ex, "LoteAnexo - Falha ao converter solicitação");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converter as informações retornadas pelo webservice em uma classe ProtocoloRecebimentoAnexo
        /// </summary>
        /// <param name="protocoloTiss">Informações a serem convertidas</param>
        /// <param name="protocolo">Informações que serão retornadas</param>
        /// <param name="erroTiss">Informações de Erro</param>
        /// <returns>Se válido retorna true, senão false</returns>
        public bool Converter(
            TISS.TISS_3_02_00.protocoloRecebimentoAnexoWS protocoloTiss,
            out ProtocoloRecebimentoAnexo protocolo,
            out Comuns.ErroTiss erroTiss)
        {
            // Outputs are set before the try so they are defined on every return; protocolo is
            // returned non-null but unfilled when conversion fails.
            erroTiss = null;
            protocolo = new ProtocoloRecebimentoAnexo();
            try
            {
                // The reply's Item holds either a rejection (ct_motivoGlosa) or a receipt
                // (ct_anexoRecebimento), and its runtime type decides which. A rejection is a
                // valid reply, so this path returns true with Retorno set to MensagemErro and only
                // MensagemErro filled. A null Item throws here and is reported through the catch.
                if (protocoloTiss.loteAnexo.Item.GetType() == typeof(TISS.TISS_3_02_00.ct_motivoGlosa))
                {
                    protocolo.Retorno = Comuns.TipoProtocoloRecebimento.MensagemErro;
                    TISS.TISS_3_02_00.ct_motivoGlosa mensagemErro = (TISS.TISS_3_02_00.ct_motivoGlosa)protocoloTiss.loteAnexo.Item;
                    protocolo.MensagemErro = new Comuns.MotivoGlosa()
                    {
                        CodigoGlosa = Util.ReplaceItem(mensagemErro.codigoGlosa),
                        DescricaoGlosa = mensagemErro.descricaoGlosa
                    };
                    return true;
                }
                // Anything that is not a rejection is cast to a receipt; any other type throws
                // InvalidCastException, which the catch reports.
                protocolo.Retorno = Comuns.TipoProtocoloRecebimento.Protocolo;
                TISS.TISS_3_02_00.ct_anexoRecebimento loteAnexoRecebimento = (TISS.TISS_3_02_00.ct_anexoRecebimento)protocoloTiss.loteAnexo.Item;
                protocolo.NrProtocoloRecebimento = loteAnexoRecebimento.nrProtocoloRecebimento;
                protocolo.DataEnvioAnexo = loteAnexoRecebimento.dataEnvioAnexo;
                protocolo.NumeroLote = loteAnexoRecebimento.numeroLote;
                protocolo.RegistroANS = loteAnexoRecebimento.registroANS;

                // Maps which identifier the XML choice element carried. An ItemElementName outside
                // these three cases leaves TipoDadosPrestador at its default, while the raw value
                // is still copied below.
                switch (loteAnexoRecebimento.dadosPrestador.ItemElementName)
                {
                    case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                        protocolo.TipoDadosPrestador = Comuns.DadosExecutante.CodigoPrestador;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                        protocolo.TipoDadosPrestador = Comuns.DadosExecutante.Cpf;
                        break;
                    case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                        protocolo.TipoDadosPrestador = Comuns.DadosExecutante.Cnpj;
                        break;
                }
                protocolo.DadosPrestador = loteAnexoRecebimento.dadosPrestador.Item;
                protocolo.NomeContratado = loteAnexoRecebimento.dadosPrestador.nomeContratado;
                // The count arrives as text in the web-service class and is converted to short
                // through Util.Parse, which is given the target object and property name along
                // with the text.
                protocolo.QtAnexosClinicos = Util.Parse<short>(protocolo, "QtAnexosClinicos", loteAnexoRecebimento.qtAnexosClinicos);

                // Only the first clinical attachment decides the kind of the whole reply. For
                // OPME, chemotherapy and radiotherapy, just that first item is converted and any
                // further items are not read. Every other case is taken as a list of
                // initial-situation attachments, and all items are converted. An empty list makes
                // the index throw, which is reported through the catch.
                object anexoClinico = loteAnexoRecebimento.anexosClinicos.Items[0];
                if (anexoClinico.GetType() == typeof(TISS.TISS_3_02_00.ctm_autorizacaoOPME))
                {
                    TISS.TISS_3_02_00.ctm_autorizacaoOPME anexoClinicoTiss = (TISS.TISS_3_02_00.ctm_autorizacaoOPME)anexoClinico;
                    Comuns.AnexoOPME anexoOPME = new Comuns.AnexoOPME();
                    anexoOPME.NumeroGuiaPrestador = anexoClinicoTiss.dadosAutorizacao.numeroGuiaPrestador;
                    anexoOPME.NumeroGuiaOperadora = anexoClinicoTiss.dadosAutorizacao.numeroGuiaOperadora;
                    // Optional XML values are copied only when their Specified flag is set, so an
                    // absent date leaves the target untouched instead of receiving the field's
                    // default value.
                    if (anexoClinicoTiss.dadosAutorizacao.dataAutorizacaoSpecified) anexoOPME.DataAutorizacao = anexoClinicoTiss.dadosAutorizacao.dataAutorizacao;
                    anexoOPME.Senha = anexoClinicoTiss.dadosAutorizacao.senha;
                    if (anexoClinicoTiss.dadosAutorizacao.dataValidadeSenhaSpecified) anexoOPME.DataValidadeSenha = anexoClinicoTiss.dadosAutorizacao.dataValidadeSenha;
                    anexoOPME.NumeroCarteira = anexoClinicoTiss.dadosBeneficiario.numeroCarteira;
                    // atendimentoRN is converted with ToString, so the target receives the enum
                    // member's name as text.
                    anexoOPME.AtendimentoRN = anexoClinicoTiss.dadosBeneficiario.atendimentoRN.ToString();
                    anexoOPME.NomeBeneficiario = anexoClinicoTiss.dadosBeneficiario.nomeBeneficiario;
                    anexoOPME.NumeroCNS = anexoClinicoTiss.dadosBeneficiario.numeroCNS;
                    anexoOPME.IdentificadorBeneficiario = anexoClinicoTiss.dadosBeneficiario.identificadorBeneficiario;
                    anexoOPME.StatusSolicitacao = Util.ReplaceItem(anexoClinicoTiss.statusSolicitacao);
                    // Negative reasons are copied only when at least one is present; with a null
                    // or empty list, MotivosNegativa is not assigned.
                    if (anexoClinicoTiss.motivosNegativa != null && anexoClinicoTiss.motivosNegativa.Count > 0)
                    {
                        anexoOPME.MotivosNegativa = new List<Comuns.MotivoGlosa>();
                        foreach (TISS.TISS_3_02_00.ct_motivoGlosa motivo in anexoClinicoTiss.motivosNegativa)
                        {
                            anexoOPME.MotivosNegativa.Add(new Comuns.MotivoGlosa()
                            {
                                CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                DescricaoGlosa = motivo.descricaoGlosa
                            });
                        }
                    }

                    // The authorised provider is optional. When present, its identifier kind is
                    // mapped like dadosPrestador above, and a kind outside the three cases leaves
                    // TipoPrestadorAutorizado unset.
                    if (anexoClinicoTiss.prestadorAutorizado != null)
                    {
                        switch (anexoClinicoTiss.prestadorAutorizado.ItemElementName)
                        {
                            case TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora:
                                anexoOPME.TipoPrestadorAutorizado = Comuns.DadosExecutante.CodigoPrestador;
                                break;
                            case TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado:
                                anexoOPME.TipoPrestadorAutorizado = Comuns.DadosExecutante.Cpf;
                                break;
                            case TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado:
                                anexoOPME.TipoPrestadorAutorizado = Comuns.DadosExecutante.Cnpj;
                                break;
                        }
                        anexoOPME.PrestadorAutorizado = anexoClinicoTiss.prestadorAutorizado.Item;
                        anexoOPME.NomeContratado = anexoClinicoTiss.prestadorAutorizado.nomeContratado;
                    }

                    // Authorised services follow the same rule as the reasons: the target list is
                    // created only when at least one service exists.
                    if (anexoClinicoTiss.servicosAutorizadosOPME != null && anexoClinicoTiss.servicosAutorizadosOPME.Count > 0)
                    {
                        anexoOPME.ServicosAutorizadosOPME = new List<Comuns.ServicoAutorizado>();
                        foreach (TISS.TISS_3_02_00.ctm_autorizacaoOPMEServicosAutorizadosOPME servicoSolicitado in anexoClinicoTiss.servicosAutorizadosOPME)
                        {
                            Comuns.ServicoAutorizado servicoAutorizado = new Comuns.ServicoAutorizado();

                            servicoAutorizado.CodigoTabela = Util.ReplaceItem(servicoSolicitado.procedimento.codigoTabela);
                            servicoAutorizado.CodigoProcedimento = servicoSolicitado.procedimento.codigoProcedimento;
                            servicoAutorizado.DescricaoProcedimento = servicoSolicitado.procedimento.descricaoProcedimento;
                            // Both quantities come as text and are parsed to short for each
                            // service, like qtAnexosClinicos.
                            servicoAutorizado.QuantidadeSolicitada = Util.Parse<short>(servicoAutorizado, "QuantidadeSolicitada", servicoSolicitado.quantidadeSolicitada);
                            servicoAutorizado.QuantidadeAutorizada = Util.Parse<short>(servicoAutorizado, "QuantidadeAutorizada", servicoSolicitado.quantidadeAutorizada);
                            if (servicoSolicitado.valorSolicitadoSpecified) servicoAutorizado.ValorSolicitado = servicoSolicitado.valorSolicitado;
                            if (servicoSolicitado.valorAutorizadoSpecified) servicoAutorizado.ValorAutorizado = servicoSolicitado.valorAutorizado;
                            if (servicoSolicitado.opcaoFabricanteSpecified) servicoAutorizado.OpcaoFabricante = Util.ReplaceItem(servicoSolicitado.opcaoFabricante);
                            servicoAutorizado.RegistroANVISA = servicoSolicitado.registroANVISA;
                            servicoAutorizado.CodigoRefFabricante = servicoSolicitado.codigoRefFabricante;
                            servicoAutorizado.AutorizacaoFuncionamento = servicoSolicitado.autorizacaoFuncionamento;
                            // Unlike the attachment-level reasons, each service always gets a
                            // list. A null motivosNegativa is iterated as an empty sequence, so
                            // the list may end up empty.
                            servicoAutorizado.MotivosNegativa = new List<Comuns.MotivoGlosa>();
                            foreach (TISS.TISS_3_02_00.ct_motivoGlosa motivo in servicoSolicitado.motivosNegativa ?? Enumerable.Empty<TISS.TISS_3_02_00.ct_motivoGlosa>())
                            {
                                servicoAutorizado.MotivosNegativa.Add(new Comuns.MotivoGlosa()
                                {
                                    CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                    DescricaoGlosa = motivo.descricaoGlosa
                                });
                            }
                            anexoOPME.ServicosAutorizadosOPME.Add(servicoAutorizado);
                        }
                    }
                    
                    // The kind flag and the matching property are set together; per reply, only
                    // one of AnexoOPME, AnexoQuimio, AnexoRadio or AnexosSituacaoInicial is
                    // filled.
                    protocolo.TipoAnexoClinico = Comuns.TipoAnexoClinico.AnexoOPME;
                    protocolo.AnexoOPME = anexoOPME;
                }
                else if (anexoClinico.GetType() == typeof(TISS.TISS_3_02_00.ctm_autorizacaoQuimio))
                {
                    TISS.TISS_3_02_00.ctm_autorizacaoQuimio anexoClinicoTiss = (TISS.TISS_3_02_00.ctm_autorizacaoQuimio)anexoClinico;
                    Comuns.AnexoQuimio anexoQuimio = new Comuns.AnexoQuimio();
                    anexoQuimio.NumeroGuiaPrestador = anexoClinicoTiss.dadosAutorizacao.numeroGuiaPrestador;
                    anexoQuimio.NumeroGuiaOperadora = anexoClinicoTiss.dadosAutorizacao.numeroGuiaOperadora;
                    if (anexoClinicoTiss.dadosAutorizacao.dataAutorizacaoSpecified) anexoQuimio.DataAutorizacao = anexoClinicoTiss.dadosAutorizacao.dataAutorizacao;
                    anexoQuimio.Senha = anexoClinicoTiss.dadosAutorizacao.senha;
                    if (anexoClinicoTiss.dadosAutorizacao.dataValidadeSenhaSpecified) anexoQuimio.DataValidadeSenha = anexoClinicoTiss.dadosAutorizacao.dataValidadeSenha;
                    // In the chemotherapy message, the card number and beneficiary name sit
                    // directly on the attachment, not inside a dadosBeneficiario block as in OPME.
                    anexoQuimio.NumeroCarteira = anexoClinicoTiss.numeroCarteira;
                    anexoQuimio.StatusSolicitacao = Util.ReplaceItem(anexoClinicoTiss.statusSolicitacao);
                    anexoQuimio.NomeBeneficiario = anexoClinicoTiss.nomeBeneficiario;
                    anexoQuimio.NumeroCNS = anexoClinicoTiss.numeroCNS;
                    // dadosComplementaresBeneficiario, medicoSolicitante,
                    // diagnosticoOncologicoQuimioterapia and drogasSolicitadas are read without
                    // null checks, so a reply missing any of them throws and is reported through
                    // the catch.
                    anexoQuimio.Peso = anexoClinicoTiss.dadosComplementaresBeneficiario.peso;
                    anexoQuimio.Altura = anexoClinicoTiss.dadosComplementaresBeneficiario.altura;
                    anexoQuimio.SuperficieCorporal = anexoClinicoTiss.dadosComplementaresBeneficiario.superficieCorporal;
                    // Age is parsed from text to byte.
                    anexoQuimio.Idade = Util.Parse<byte>(anexoQuimio, "Idade", anexoClinicoTiss.dadosComplementaresBeneficiario.idade);
                    anexoQuimio.Sexo = Util.ReplaceItem(anexoClinicoTiss.dadosComplementaresBeneficiario.sexo);
                    anexoQuimio.NomeProfissional = anexoClinicoTiss.medicoSolicitante.nomeProfissional;
                    anexoQuimio.TelefoneProfissional = anexoClinicoTiss.medicoSolicitante.telefoneProfissional;
                    anexoQuimio.EmailProfissional = anexoClinicoTiss.medicoSolicitante.emailProfissional;
                    if (anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified) anexoQuimio.DataDiagnostico = anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico;
                    anexoQuimio.DiagnosticoCID = anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID;
                    anexoQuimio.Estadiamento = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento);
                    anexoQuimio.Finalidade = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade);
                    anexoQuimio.Ecog = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog);
                    anexoQuimio.DiagnosticoHispatologico = anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico;
                    anexoQuimio.InfoRelevantes = anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes;
                    anexoQuimio.TipoQuimioterapia = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia);
                    anexoQuimio.PlanoTerapeutico = anexoClinicoTiss.diagnosticoOncologicoQuimioterapia.planoTerapeutico;

                    //DrogasSolicitadas
                    anexoQuimio.DrogasSolicitadas = new List<Comuns.DrogaSolicitada>();
                    // Every requested drug is converted in the order received, and the result list
                    // is always created, even when no drugs are sent.
                    foreach (TISS.TISS_3_02_00.ct_drogasSolicitadas drogaSolicitada in anexoClinicoTiss.drogasSolicitadas)
                    {
                        Comuns.DrogaSolicitada drogaSolicitadaWs = new Comuns.DrogaSolicitada();
                        drogaSolicitadaWs.DataProvavel = drogaSolicitada.dataProvavel;
                        drogaSolicitadaWs.CodigoTabela = Util.ReplaceItem(drogaSolicitada.identificacao.codigoTabela);
                        drogaSolicitadaWs.CodigoProcedimento = drogaSolicitada.identificacao.codigoProcedimento;
                        drogaSolicitadaWs.DescricaoProcedimento = drogaSolicitada.identificacao.descricaoProcedimento;
                        drogaSolicitadaWs.QtDoses = drogaSolicitada.qtDoses;
                        drogaSolicitadaWs.ViaAdministracao = Util.ReplaceItem(drogaSolicitada.viaAdministracao);
                        // Frequency is parsed from text to byte, while QtDoses is copied
                        // unchanged.
                        drogaSolicitadaWs.Frequencia = Util.Parse<byte>(drogaSolicitadaWs, "Frequencia", drogaSolicitada.frequencia);
                        anexoQuimio.DrogasSolicitadas.Add(drogaSolicitadaWs);
                    }
                    // Previous treatments are optional. When the block is missing, none of its
                    // four fields is touched; inside it, the dates again depend on their Specified
                    // flags.
                    if (anexoClinicoTiss.tratamentosAnteriores != null)
                    {
                        anexoQuimio.Cirurgia = anexoClinicoTiss.tratamentosAnteriores.cirurgia;
                        if (anexoClinicoTiss.tratamentosAnteriores.datacirurgiaSpecified) anexoQuimio.DataCirurgia = anexoClinicoTiss.tratamentosAnteriores.datacirurgia;
                        anexoQuimio.AreaIrradiada = anexoClinicoTiss.tratamentosAnteriores.areaIrradiada;
                        if (anexoClinicoTiss.tratamentosAnteriores.dataIrradiacaoSpecified) anexoQuimio.DataIrradiacao = anexoClinicoTiss.tratamentosAnteriores.dataIrradiacao;
                    }
                    // numeroCiclos and cicloAtual are parsed to byte, intervaloCiclos to short.
                    anexoQuimio.NumeroCiclos = Util.Parse<byte>(anexoQuimio, "NumeroCiclos", anexoClinicoTiss.numeroCiclos);
                    anexoQuimio.CicloAtual = Util.Parse<byte>(anexoQuimio, "CicloAtual", anexoClinicoTiss.cicloAtual);
                    anexoQuimio.IntervaloCiclos = Util.Parse<short>(anexoQuimio, "IntervaloCiclos", anexoClinicoTiss.intervaloCiclos);
                    //MotivosNegativa
                    if (anexoClinicoTiss.motivosNegativa != null && anexoClinicoTiss.motivosNegativa.Count > 0)
                    {
                        // Same rule as OPME: the list exists only when at least one reason was
                        // sent.
                        anexoQuimio.MotivosNegativa = new List<Comuns.MotivoGlosa>();
                        foreach (TISS.TISS_3_02_00.ct_motivoGlosa motivo in anexoClinicoTiss.motivosNegativa)
                        {
                            anexoQuimio.MotivosNegativa.Add(new Comuns.MotivoGlosa()
                            {
                                CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                DescricaoGlosa = motivo.descricaoGlosa
                            });
                        }
                    }
                    //Resultado
                    protocolo.TipoAnexoClinico = Comuns.TipoAnexoClinico.AnexoQuimio;
                    protocolo.AnexoQuimio = anexoQuimio;
                }
                else if (anexoClinico.GetType() == typeof(TISS.TISS_3_02_00.ctm_autorizacaoRadio))
                {
                    TISS.TISS_3_02_00.ctm_autorizacaoRadio anexoClinicoTiss = (TISS.TISS_3_02_00.ctm_autorizacaoRadio)anexoClinico;
                    Comuns.AnexoRadio anexoRadio = new Comuns.AnexoRadio();
                    anexoRadio.NumeroGuiaPrestador = anexoClinicoTiss.dadosAutorizacao.numeroGuiaPrestador;
                    anexoRadio.NumeroGuiaOperadora = anexoClinicoTiss.dadosAutorizacao.numeroGuiaOperadora;
                    if (anexoClinicoTiss.dadosAutorizacao.dataAutorizacaoSpecified) anexoRadio.DataAutorizacao = anexoClinicoTiss.dadosAutorizacao.dataAutorizacao;
                    anexoRadio.Senha = anexoClinicoTiss.dadosAutorizacao.senha;
                    if (anexoClinicoTiss.dadosAutorizacao.dataValidadeSenhaSpecified) anexoRadio.DataValidadeSenha = anexoClinicoTiss.dadosAutorizacao.dataValidadeSenha;
                    anexoRadio.NumeroCarteira = anexoClinicoTiss.numeroCarteira;
                    anexoRadio.NomeBeneficiario = anexoClinicoTiss.nomeBeneficiario;
                    anexoRadio.NumeroCNS = anexoClinicoTiss.numeroCNS;
                    anexoRadio.StatusSolicitacao = Util.ReplaceItem(anexoClinicoTiss.statusSolicitacao);
                    // Radiotherapy carries no weight, height or body surface; only age and sex are
                    // read from the complementary block.
                    anexoRadio.Idade = Util.Parse<byte>(anexoRadio, "Idade", anexoClinicoTiss.dadosComplementaresBeneficiario.idade);
                    anexoRadio.Sexo = Util.ReplaceItem(anexoClinicoTiss.dadosComplementaresBeneficiario.sexo);
                    anexoRadio.NomeProfissional = anexoClinicoTiss.medicoSolicitante.nomeProfissional;
                    anexoRadio.TelefoneProfissional = anexoClinicoTiss.medicoSolicitante.telefoneProfissional;
                    anexoRadio.EmailProfissional = anexoClinicoTiss.medicoSolicitante.emailProfissional;
                    if (anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified) anexoRadio.DataDiagnostico = anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico;
                    anexoRadio.DiagnosticoCID = anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID;
                    anexoRadio.Estadiamento = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.estadiamento);
                    anexoRadio.Finalidade = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.finalidade);
                    anexoRadio.Ecog = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.ecog);
                    anexoRadio.DiagnosticoHispatologico = anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico;
                    anexoRadio.InfoRelevantes = anexoClinicoTiss.diagnosticoOncologicoRadio.diagRadio.infoRelevantes;
                    // diagnosticoImagem is optional and copied only when its Specified flag is
                    // set.
                    if(anexoClinicoTiss.diagnosticoOncologicoRadio.diagnosticoImagemSpecified) anexoRadio.DiagnosticoImagem = Util.ReplaceItem(anexoClinicoTiss.diagnosticoOncologicoRadio.diagnosticoImagem);
                    // For radiotherapy, the previous-treatment block carries surgery and
                    // chemotherapy, instead of the irradiated area used by the chemotherapy
                    // message.
                    if (anexoClinicoTiss.tratamentosAnteriores != null)
                    {
                        anexoRadio.Cirurgia = anexoClinicoTiss.tratamentosAnteriores.cirurgia;
                        if (anexoClinicoTiss.tratamentosAnteriores.datacirurgiaSpecified) anexoRadio.DataCirurgia = anexoClinicoTiss.tratamentosAnteriores.datacirurgia;
                        anexoRadio.Quimioterapia = anexoClinicoTiss.tratamentosAnteriores.quimioterapia;
                        if (anexoClinicoTiss.tratamentosAnteriores.dataQuimioterapiaSpecified) anexoRadio.DataQuimioterapia = anexoClinicoTiss.tratamentosAnteriores.dataQuimioterapia;
                    }

                    //ProcedimentosComplementares
                    anexoRadio.ProcedimentosComplementares = new List<Comuns.ProcedimentoComplementar>();
                    // Each complementary procedure is converted in order; Quantidade is copied as
                    // received, with no parsing.
                    foreach (TISS.TISS_3_02_00.ct_procedimentosComplementares procedimentoCompl in anexoClinicoTiss.procedimentosComplementares)
                    {
                        Comuns.ProcedimentoComplementar procedimentoComplementarWs = new Comuns.ProcedimentoComplementar();
                        procedimentoComplementarWs.DataProvavel = procedimentoCompl.dataProvavel;
                        procedimentoComplementarWs.CodigoTabela = Util.ReplaceItem(procedimentoCompl.identificacao.codigoTabela);
                        procedimentoComplementarWs.CodigoProcedimento = procedimentoCompl.identificacao.codigoProcedimento;
                        procedimentoComplementarWs.DescricaoProcedimento = procedimentoCompl.identificacao.descricaoProcedimento;
                        procedimentoComplementarWs.Quantidade = procedimentoCompl.quantidade;
                        anexoRadio.ProcedimentosComplementares.Add(procedimentoComplementarWs);
                    }

                    // Field count, doses and number of days are parsed from text to short, while
                    // dtPrevistaInicio is copied without a Specified check.
                    anexoRadio.NumeroCampos = Util.Parse<short>(anexoRadio, "NumeroCampos", anexoClinicoTiss.numeroCampos);
                    anexoRadio.DoseCampo = Util.Parse<short>(anexoRadio, "DoseCampo", anexoClinicoTiss.doseCampo);
                    anexoRadio.DoseTotal = Util.Parse<short>(anexoRadio, "DoseTotal", anexoClinicoTiss.doseTotal);
                    anexoRadio.NrDias = Util.Parse<short>(anexoRadio, "NrDias", anexoClinicoTiss.nrDias);
                    anexoRadio.DtPrevistaInicio = anexoClinicoTiss.dtPrevistaInicio;

                    //MotivosNegativa
                    if (anexoClinicoTiss.motivosNegativa != null)
                    {
                        // Here the list is created whenever motivosNegativa is not null, so an
                        // empty list from the service stays an empty list. The OPME and
                        // chemotherapy branches leave MotivosNegativa unset in that case.
                        anexoRadio.MotivosNegativa = new List<Comuns.MotivoGlosa>();
                        foreach (TISS.TISS_3_02_00.ct_motivoGlosa motivo in anexoClinicoTiss.motivosNegativa)
                        {
                            anexoRadio.MotivosNegativa.Add(new Comuns.MotivoGlosa()
                            {
                                CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa),
                                DescricaoGlosa = motivo.descricaoGlosa
                            });
                        }
                    }
                    //Resultado
                    protocolo.TipoAnexoClinico = Comuns.TipoAnexoClinico.AnexoRadio;
                    protocolo.AnexoRadio = anexoRadio;
                }
                else
                {
                    // Fallback branch: each item is cast to cto_anexoSituacaoInicial by the
                    // foreach, so an item of any other type throws InvalidCastException, which the
                    // catch reports.
                    protocolo.AnexosSituacaoInicial = new List<Comuns.AnexoSituacaoInicial>();
                    foreach (TISS.TISS_3_02_00.cto_anexoSituacaoInicial anexoSituacaoInicial in loteAnexoRecebimento.anexosClinicos.Items)
                    {
                        Comuns.AnexoSituacaoInicial anexoSituacaoRetorno = new Comuns.AnexoSituacaoInicial();
                        anexoSituacaoRetorno.RegistroANS = anexoSituacaoInicial.registroANS; 
                        anexoSituacaoRetorno.NumeroGuiaAnexo = anexoSituacaoInicial.numeroGuiaAnexo; 
                        anexoSituacaoRetorno.NumeroGuiaReferenciada = anexoSituacaoInicial.numeroGuiaReferenciada; 
                        anexoSituacaoRetorno.NumeroGuiaOperadora = anexoSituacaoInicial.numeroGuiaOperadora; 
                        anexoSituacaoRetorno.NomeBeneficiario = anexoSituacaoInicial.nomeBeneficiario; 
                        anexoSituacaoRetorno.NumeroCarteira = anexoSituacaoInicial.numeroCarteira; 
                        anexoSituacaoRetorno.Dentes = new List<Comuns.Dente>();
                        // Each tooth entry of the clinical situation becomes a Dente, with both
                        // codes passed through Util.ReplaceItem.
                        foreach (TISS.TISS_3_02_00.ct_situacaoClinicaDentes dente in anexoSituacaoInicial.ct_situacaoInicial.situacaoClinica)
                        {
                            Comuns.Dente denteWs = new Comuns.Dente();
                            denteWs.CondicaoClinica = Util.ReplaceItem(dente.condicaoClinica);
                            denteWs.ElementoDentario = Util.ReplaceItem(dente.elementoDentario);
                            anexoSituacaoRetorno.Dentes.Add(denteWs);
                        }
                        anexoSituacaoRetorno.DoencaPeriodontal = anexoSituacaoInicial.ct_situacaoInicial.doencaPeriodontal; 
                        anexoSituacaoRetorno.AlteracaoTecidoMole = anexoSituacaoInicial.ct_situacaoInicial.alteracaoTecidoMole; 
                        anexoSituacaoRetorno.Observacao = anexoSituacaoInicial.ct_situacaoInicial.observacao;
                        
                        protocolo.AnexosSituacaoInicial.Add(anexoSituacaoRetorno);
                    }
                }
                // The observation is copied for every receipt kind; only the rejection path
                // returns before reaching it.
                protocolo.Observacao = loteAnexoRecebimento.observacao;
                return true;
            }
            catch (Exception ex)
            {
                // Same failure handling as the request conversion: the exception goes into an
                // ErroTiss and the method returns false.
                erroTiss = new Comuns.ErroTiss(ex, "LoteAnexo - Falha ao converter resposta");
                return false;
            }
        }

        /// <summary>
        /// Rebuilds a LoteAnexo from a received loteAnexoWS, the reverse of the first overload. The
        /// attachment is dispatched by reflection to the Converter overload for its web-service
        /// type, and the result is stored in whichever LoteAnexo property has exactly that result
        /// type.
        /// </summary>
        public bool Converter(
            TISS.TISS_3_02_00.loteAnexoWS loteAnexoTiss,
            out LoteAnexo loteAnexo,
            out Comuns.ErroTiss erroTiss)
        {
            // Outputs are assigned first, so they are defined on every return.
            erroTiss = null;
            loteAnexo = new LoteAnexo();
            try
            {
                // Placeholder for the out slot of the reflected call; the value is read from the
                // argument array after Invoke.
                object objetoFendarix = null;
                Type tipoPesquisa;

                loteAnexo.NumeroLote = loteAnexoTiss.loteAnexo.numeroLote;
                
                var anexos = loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items;
                object anexoPesquisa;

                // Only the first item decides the kind. Initial-situation attachments are handled
                // as a group, so the whole Items list and its runtime type are used to find the
                // overload. For any other kind, only the first item is converted and further items
                // are ignored. An empty list makes anexos[0] throw, which the catch reports.
                if (anexos[0] is TISS.TISS_3_02_00.cto_anexoSituacaoInicial)
                {
                    tipoPesquisa = anexos.GetType();
                    anexoPesquisa = anexos;
                }
                else
                {
                    tipoPesquisa = anexos[0].GetType();
                    anexoPesquisa = anexos[0];
                }

                // Single requires exactly one Converter whose first parameter type equals
                // tipoPesquisa. For the list case, that means an overload taking the exact runtime
                // list type, not a base type or interface.
                var method = (from m in this.metodosClasse
                              where m.Name == "Converter" && m.GetParameters()[0].ParameterType == tipoPesquisa
                              select m).Single();

                // Same argument layout as the other dispatches: input, out result, out error.
                object[] parametros = { anexoPesquisa, objetoFendarix, erroTiss };
                
                if (!(bool)method.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as Comuns.ErroTiss;
                    return false;
                }
                objetoFendarix = parametros[1];

                // The result's runtime type drives both steps below. It names the attachment kind,
                // and it selects the single LoteAnexo property of exactly that type to receive the
                // result; zero or several matching properties make Single throw. A null result
                // throws here and is reported through the catch.
                var tipoAnexo = objetoFendarix.GetType();

                // The kind is parsed from a type name, so TipoAnexoSolicitacao members are
                // expected to carry the names of the converted classes. For a non-generic result,
                // the class name is used directly. For a generic list, the List indexer, which
                // reflection exposes as the property Item, gives the element type; a
                // List<AnexoSituacaoInicial> result yields "AnexoSituacaoInicial".
                loteAnexo.TipoAnexo = Util.ParseEnum<Comuns.TipoAnexoSolicitacao>(loteAnexo, "TipoAnexo", tipoAnexo.IsGenericType ? tipoAnexo.GetProperty("Item").PropertyType.Name : tipoAnexo.Name);
                (from p in loteAnexo.GetType().GetProperties()
                    where p.PropertyType == objetoFendarix.GetType()
                    select p).Single().SetValue(loteAnexo, objetoFendarix, null);
            }
            catch (Exception ex)
            {
                // Failures from any step, including exceptions raised inside the reflected call,
                // end here.
                erroTiss = new Comuns.ErroTiss(ex, "LoteAnexo - Falha ao converter loteAnexoWS");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converter as informações da classe ProtocoloRecebimentoAnexo em uma classe que será enviada ao webservice
        /// </summary>
        /// <param name="protocolo">Informações a serem convertidas</param>
        /// <param name="cabecalhoTransacao">Informações do cabeçalho da transação</param>
        /// <param name="protocoloTiss">Informações que serão enviadas pelo Webservice</param>
        /// <param name="erroTiss">Informações do Erro</param>
        /// <returns>Se válido, então retorna true, senão retorna false</returns>
        public bool Converter(
            ProtocoloRecebimentoAnexo protocolo,
            Comuns.CabecalhoTransacao cabecalhoTransacao,
            out TISS.TISS_3_02_00.protocoloRecebimentoAnexoWS protocoloTiss,
            out Comuns.ErroTiss erroTiss)
        {
            // Outputs are created before the try, including the loteAnexo wrapper, so callers get
            // a non-null reply object even when conversion fails.
            erroTiss = null;
            protocoloTiss = new TISS.TISS_3_02_00.protocoloRecebimentoAnexoWS();
            protocoloTiss.loteAnexo = new TISS.TISS_3_02_00.protocoloRecebimentoAnexoWSLoteAnexo();
            try
            {
                TISS.TISS_3_02_00.cabecalhoTransacao cabecalho;
                // The header uses the PROTOCOLO_RECEBIMENTO_ANEXO transaction type; a header
                // failure returns its error and leaves the rest of the reply empty.
                if (!this.ConverterCabecalho(
                    cabecalhoTransacao,
                    TISS.TISS_3_02_00.dm_tipoTransacao.PROTOCOLO_RECEBIMENTO_ANEXO,
                    out cabecalho,
                    out erroTiss))
                    return false;
                protocoloTiss.cabecalho = cabecalho;

                // A rejection carries only the reason: the glosa code text is parsed into the
                // dm_tipoGlosa enum. The method then returns before any receipt data is built and
                // before the hash step at the end runs.
                if (protocolo.Retorno == Comuns.TipoProtocoloRecebimento.MensagemErro)
                {
                    TISS.TISS_3_02_00.ct_motivoGlosa mensagemErro = new TISS.TISS_3_02_00.ct_motivoGlosa();
                    mensagemErro.codigoGlosa = Util.ParseEnum<TISS.TISS_3_02_00.dm_tipoGlosa>(mensagemErro, "codigoGlosa", protocolo.MensagemErro.CodigoGlosa);
                    mensagemErro.descricaoGlosa = protocolo.MensagemErro.DescricaoGlosa;
                    protocoloTiss.loteAnexo.Item = mensagemErro;
                    return true;
                }

                // Receipt path: the fixed fields are copied first, then the attachment is
                // converted by dispatch, and finally the message is serialized and hashed.
                TISS.TISS_3_02_00.ct_anexoRecebimento loteAnexo = new TISS.TISS_3_02_00.ct_anexoRecebimento();
                loteAnexo.nrProtocoloRecebimento = protocolo.NrProtocoloRecebimento;
                loteAnexo.dataEnvioAnexo = protocolo.DataEnvioAnexo;
                loteAnexo.numeroLote = protocolo.NumeroLote;
                loteAnexo.registroANS = protocolo.RegistroANS;
                loteAnexo.dadosPrestador = new TISS.TISS_3_02_00.ct_contratadoDados();
                // Maps the identifier kind to the XML choice element name. A TipoDadosPrestador
                // outside the three cases leaves ItemElementName at its default, while Item is
                // still set.
                switch (protocolo.TipoDadosPrestador)
                {
                    case Comuns.DadosExecutante.CodigoPrestador:
                        loteAnexo.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case Comuns.DadosExecutante.Cpf:
                        loteAnexo.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cpfContratado;
                        break;
                    case Comuns.DadosExecutante.Cnpj:
                        loteAnexo.dadosPrestador.ItemElementName = TISS.TISS_3_02_00.ItemChoiceType1.cnpjContratado;
                        break;
                }
                loteAnexo.dadosPrestador.Item = protocolo.DadosPrestador;
                loteAnexo.dadosPrestador.nomeContratado = protocolo.NomeContratado;

                // The count is sent as text; 3 becomes "3".
                loteAnexo.qtAnexosClinicos = protocolo.QtAnexosClinicos.ToString();

                // The attachment is found as in the request conversion: the first non-null
                // property whose name begins with "Anexo", which also matches
                // AnexosSituacaoInicial. With none set, First throws and the catch reports it.
                System.Reflection.PropertyInfo[] prop = protocolo.GetType().GetProperties();
                object anexo =
                    (from p in prop
                     where p.Name.StartsWith("Anexo") && p.GetValue(protocolo, null) != null
                     select p.GetValue(protocolo, null)).First();

                object anexoClinicoRetorno = null;
                // The overload is chosen by the attachment's exact runtime type; Single throws if
                // no overload or more than one matches.
                var method = (from m in this.metodosClasse
                              where m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType()
                              select m).Single();
                // Invoke writes the out result and error back into slots 1 and 2.
                object[] parametros = { anexo, anexoClinicoRetorno, erroTiss };
                
                if (!(bool)method.Invoke(this, parametros))
                {
                    erroTiss = parametros[2] as Comuns.ErroTiss;
                    return false;
                }
                loteAnexo.anexosClinicos = new TISS.TISS_3_02_00.ct_anexoRecebimentoAnexosClinicos();
                // A generic result is treated as the list of initial-situation attachments and
                // cast to List<object>, becoming Items directly; the list overload is expected to
                // return exactly that type. Any non-generic result is wrapped as the only item.
                loteAnexo.anexosClinicos.Items = (parametros[1].GetType().IsGenericType) ? (List<object>)parametros[1] : new List<object> { parametros[1] };
                loteAnexo.observacao = protocolo.Observacao;

                protocoloTiss.loteAnexo.Item = loteAnexo;


                // The hash is computed last, over the XML of the complete message while hash is
                // not yet assigned; changing any field after this point would leave the hash out
                // of step with the content. A serialization failure returns its own error without
                // a hash.
                string xml;
                if (!Util.SerializarTISS(protocoloTiss, out xml, out erroTiss))
                    return false;

                protocoloTiss.hash = Util.GerarHash(xml);
            }
            catch (Exception ex)
            {
                // Any exception from the header, reflection or dispatch steps ends here as an
                // ErroTiss with a false return.
                erroTiss = new Comuns.ErroTiss(ex, "LoteAnexo - Falha ao converter resposta");
                return false;
            }
            return true;
        }

    }
}
