/*
 * Converts attachment batches (LoteAnexo) and their receipt protocols in both directions between
 * the application's own classes and the TISS 3.02.01 web-service types loteAnexoWS and
 * protocoloRecebimentoAnexoWS. Every overload returns a bool and reports failure through an
 * ErroTiss out parameter, and any exception inside it becomes an ErroTiss and a false result.
 * Outgoing messages first get their header from the inherited ConverterCabecalho, tagged with the
 * transaction type. Three of the overloads do not map the attachment themselves. They find it by
 * reflection and hand it to another Converter overload, looked up in the inherited metodosClasse
 * by the exact type of its first parameter, then read the out results back from the argument
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;
using FENTETIA.TISS.TISS_3_02_01;

namespace FENTETIA.Fendarix.TISS_3_02_01.LoteAnexo
{
    /// <summary>
    /// Relies on the base class for metodosClasse, a collection searched by method name and first
    /// parameter type, and for ConverterCabecalho. The reflective lookups need every candidate
    /// Converter to have a distinct first parameter type, because Single throws when two match.
    /// </summary>
    public class ConverteLoteAnexo : Comuns.ConverteBase
    {
        /// <summary>
        /// Builds an outgoing loteAnexoWS from a LoteAnexo and returns true with loteAnexoTiss
        /// filled, or false with erroTiss set. loteAnexoTiss is created before the try, so even on
        /// failure the caller receives a non-null object, possibly partly filled (for example with
        /// only the header).
        /// </summary>
        public bool Converter(LoteAnexo loteAnexo, Comuns.CabecalhoTransacao cabecalhoTransacao, out loteAnexoWS loteAnexoTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            loteAnexoTiss = new loteAnexoWS();

            try
            {
                // Holds the converted attachment from the dispatched overload; it stays null until
                // it is read back from the argument array after the call.
                object objetoFendarix = null;

                FENTETIA.TISS.TISS_3_02_01.cabecalhoTransacao cabecalhoTiss;
                // The header is converted first. If that fails, its erroTiss is passed on
                // unchanged and no other part of the message is built.
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.ENVIO_ANEXO, out cabecalhoTiss, out erroTiss))
                    return false;

                loteAnexoTiss.cabecalho = cabecalhoTiss;

                loteAnexoTiss.loteAnexo = new ct_anexoLote();

                loteAnexoTiss.loteAnexo.numeroLote = loteAnexo.NumeroLote;

                // Takes the value of the first non-null property whose name starts with Anexo,
                // such as a single attachment object or the List<AnexoSituacaoInicial>. If none is
                // set, First throws and the catch returns false. If several are set, only the
                // first one returned by reflection is sent.
                var solicitacao = loteAnexo.GetType().GetProperties().Where(p => p.Name.StartsWith("Anexo") && p.GetValue(loteAnexo, null) != null).Select(p => p.GetValue(loteAnexo, null)).First();
                // Chooses the Converter overload whose first parameter type equals the runtime
                // type of that value exactly. Single throws when no overload or more than one
                // matches, which also ends in the catch.
                var metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == solicitacao.GetType());

                // The three slots line up with the target's input, out result and out error
                // parameters. MethodInfo.Invoke copies the values assigned to out parameters back
                // into this array, which is why slots 1 and 2 are read after the call rather than
                // the locals.
                object[] parameters = new object[] { solicitacao, objetoFendarix, erroTiss };

                // The target must return bool; on a false result its error is in slot 2.
                if (!(bool)metodo.Invoke(this, parameters))
                {
                    erroTiss = parameters[2] as ErroTiss;
                    return false;
                }
                objetoFendarix = parameters[1];

                loteAnexoTiss.loteAnexo.AnexosGuiasTISS = new ct_anexoLoteAnexosGuiasTISS();
                loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items = new List<object>();

                // A single attachment becomes the only item. The situacao inicial case is
                // converted as a whole list, and that list is cast to List<object> and used
                // directly as the items list.
                if (solicitacao.GetType() != typeof(List<AnexoSituacaoInicial>))
                    loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items.Add(objetoFendarix);
                else
                    loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items = objetoFendarix as List<object>;
            }
            catch (Exception e)
            {
                // Wraps any exception here, including reflection failures from First, Single and
                // Invoke, with this message.
                erroTiss = new ErroTiss(e, "LoteAnexo - Falha ao converter solicitação");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Maps a received protocoloRecebimentoAnexoWS into a ProtocoloRecebimentoAnexo. The bool
        /// only reports whether conversion worked: a rejection reply (ct_motivoGlosa) still
        /// converts with true, so callers must check Retorno to tell it apart from a protocol.
        /// </summary>
        public bool Converter(protocoloRecebimentoAnexoWS protocoloTiss, out ProtocoloRecebimentoAnexo protocolo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            protocolo = new ProtocoloRecebimentoAnexo();

            try
            {
                // The response Item holds either a glosa message or a ct_anexoRecebimento; the
                // glosa case is recognised by exact type.
                if (protocoloTiss.loteAnexo.Item.GetType() == typeof(ct_motivoGlosa))
                {
                    protocolo.Retorno = TipoProtocoloRecebimento.MensagemErro;

                    var motivoGlosa = (ct_motivoGlosa)protocoloTiss.loteAnexo.Item;

                    protocolo.MensagemErro = new MotivoGlosa()
                    {
                        CodigoGlosa = Util.ReplaceItem(motivoGlosa.codigoGlosa),
                        DescricaoGlosa = motivoGlosa.descricaoGlosa
                    };

                    // Returns early, so none of the protocol fields below, Observacao included,
                    // are filled for an error reply.
                    return true;
                }

                protocolo.Retorno = TipoProtocoloRecebimento.Protocolo;

                // Any Item that is not a glosa is cast directly. An unexpected type throws
                // InvalidCastException, which is caught below.
                var pLoteAnexo = (ct_anexoRecebimento)protocoloTiss.loteAnexo.Item;

                protocolo.NrProtocoloRecebimento = pLoteAnexo.nrProtocoloRecebimento;
                protocolo.DataEnvioAnexo = pLoteAnexo.dataEnvioAnexo;
                protocolo.NumeroLote = pLoteAnexo.numeroLote;
                protocolo.RegistroANS = pLoteAnexo.registroANS;

                // ItemElementName tells which identifier Item holds, and only these three are
                // mapped. Any other value leaves TipoDadosPrestador as it was when the object was
                // created, while the raw Item is still copied.
                switch (pLoteAnexo.dadosPrestador.ItemElementName)
                {
                    case ItemChoiceType1.codigoPrestadorNaOperadora:
                        protocolo.TipoDadosPrestador = DadosExecutante.CodigoPrestador;
                        break;
                    case ItemChoiceType1.cpfContratado:
                        protocolo.TipoDadosPrestador = DadosExecutante.Cpf;
                        break;
                    case ItemChoiceType1.cnpjContratado:
                        protocolo.TipoDadosPrestador = DadosExecutante.Cnpj;
                        break;
                }

                protocolo.DadosPrestador = pLoteAnexo.dadosPrestador.Item;
                protocolo.NomeContratado = pLoteAnexo.dadosPrestador.nomeContratado;

                // Util.Parse is given the target object and the property name along with the text
                // value from the message.
                protocolo.QtAnexosClinicos = Util.Parse<short>(protocolo, "QtAnexosClinicos", pLoteAnexo.qtAnexosClinicos);

                // The attachment kind is decided by the exact type of the first item alone. For
                // OPME, quimio and radio only that first item is converted. Any other first-item
                // type goes to the last branch, which treats every item as
                // cto_anexoSituacaoInicial. An empty Items list throws here and ends in the catch.
                if (pLoteAnexo.anexosClinicos.Items[0].GetType() == typeof(ctm_autorizacaoOPME))
                {
                    var pAnexoOPME = (ctm_autorizacaoOPME)pLoteAnexo.anexosClinicos.Items[0];
                    var anexoOPME = new Comuns.AnexoOPME();

                    anexoOPME.NumeroGuiaPrestador = pAnexoOPME.dadosAutorizacao.numeroGuiaPrestador;
                    anexoOPME.NumeroGuiaOperadora = pAnexoOPME.dadosAutorizacao.numeroGuiaOperadora;

                    // The Specified flags follow the XmlSerializer convention for optional
                    // value-type elements. A date is copied only when it was present; otherwise
                    // the target property keeps its default.
                    if (pAnexoOPME.dadosAutorizacao.dataAutorizacaoSpecified)
                        anexoOPME.DataAutorizacao = pAnexoOPME.dadosAutorizacao.dataAutorizacao;

                    anexoOPME.Senha = pAnexoOPME.dadosAutorizacao.senha;

                    if (pAnexoOPME.dadosAutorizacao.dataValidadeSenhaSpecified)
                        anexoOPME.DataValidadeSenha = pAnexoOPME.dadosAutorizacao.dataValidadeSenha;

                    anexoOPME.NumeroCarteira = pAnexoOPME.dadosBeneficiario.numeroCarteira;
                    anexoOPME.AtendimentoRN = pAnexoOPME.dadosBeneficiario.atendimentoRN.ToString();
                    anexoOPME.NomeBeneficiario = pAnexoOPME.dadosBeneficiario.nomeBeneficiario;
                    anexoOPME.NumeroCNS = pAnexoOPME.dadosBeneficiario.numeroCNS;
                    anexoOPME.IdentificadorBeneficiario = pAnexoOPME.dadosBeneficiario.identificadorBeneficiario;
                    anexoOPME.StatusSolicitacao = Util.ReplaceItem(pAnexoOPME.statusSolicitacao);

                    // MotivosNegativa is created only when the source has at least one entry. For
                    // null or empty input the property is left unassigned.
                    if (pAnexoOPME.motivosNegativa != null && pAnexoOPME.motivosNegativa.Count > 0)
                    {
                        anexoOPME.MotivosNegativa = new List<MotivoGlosa>();

                        foreach (var mn in pAnexoOPME.motivosNegativa)
                            anexoOPME.MotivosNegativa.Add(new MotivoGlosa()
                            {
                                CodigoGlosa = Util.ReplaceItem(mn.codigoGlosa),
                                DescricaoGlosa = mn.descricaoGlosa
                            });
                    }

                    // The authorized provider is optional. When it is absent,
                    // TipoPrestadorAutorizado, PrestadorAutorizado and NomeContratado are not
                    // touched.
                    if (pAnexoOPME.prestadorAutorizado != null)
                    {
                        switch (pAnexoOPME.prestadorAutorizado.ItemElementName)
                        {
                            case ItemChoiceType1.codigoPrestadorNaOperadora:
                                anexoOPME.TipoPrestadorAutorizado = DadosExecutante.CodigoPrestador;
                                break;
                            case ItemChoiceType1.cpfContratado:
                                anexoOPME.TipoPrestadorAutorizado = DadosExecutante.Cpf;
                                break;
                            case ItemChoiceType1.cnpjContratado:
                                anexoOPME.TipoPrestadorAutorizado = DadosExecutante.Cnpj;
                                break;
                        }

                        anexoOPME.PrestadorAutorizado = pAnexoOPME.prestadorAutorizado.Item;
                        anexoOPME.NomeContratado = pAnexoOPME.prestadorAutorizado.nomeContratado;
                    }

                    // The same rule applies here: the services list is assigned only when the
                    // source has at least one entry.
                    if (pAnexoOPME.servicosAutorizadosOPME != null && pAnexoOPME.servicosAutorizadosOPME.Count > 0)
                    {
                        anexoOPME.ServicosAutorizadosOPME = new List<Comuns.ServicoAutorizado>();

                        foreach (var sao in pAnexoOPME.servicosAutorizadosOPME)
                        {
                            var servicoAutorizado = new Comuns.ServicoAutorizado();

                            servicoAutorizado.CodigoTabela = Util.ReplaceItem(sao.procedimento.codigoTabela);
                            servicoAutorizado.CodigoProcedimento = sao.procedimento.codigoProcedimento;
                            servicoAutorizado.DescricaoProcedimento = sao.procedimento.descricaoProcedimento;

                            // Quantities arrive as text and are parsed to short, with the target
                            // object and property name passed along.
                            servicoAutorizado.QuantidadeSolicitada = Util.Parse<short>(servicoAutorizado, "QuantidadeSolicitada", sao.quantidadeSolicitada);
                            servicoAutorizado.QuantidadeAutorizada = Util.Parse<short>(servicoAutorizado, "QuantidadeAutorizada", sao.quantidadeAutorizada);

                            if (sao.valorSolicitadoSpecified)
                                servicoAutorizado.ValorSolicitado = sao.valorSolicitado;

                            if (sao.valorAutorizadoSpecified)
                                servicoAutorizado.ValorAutorizado = sao.valorAutorizado;

                            // opcaoFabricante has its own Specified flag, so ReplaceItem runs only
                            // when the element was present.
                            if (sao.opcaoFabricanteSpecified)
                                servicoAutorizado.OpcaoFabricante = Util.ReplaceItem(sao.opcaoFabricante);

                            servicoAutorizado.RegistroANVISA = sao.registroANVISA;
                            servicoAutorizado.CodigoRefFabricante = sao.codigoRefFabricante;
                            servicoAutorizado.AutorizacaoFuncionamento = sao.autorizacaoFuncionamento;
                            // Unlike the OPME-level list, each service always gets a
                            // MotivosNegativa list. A null source is treated as empty through
                            // Enumerable.Empty, so this list may be empty but is always assigned.
                            servicoAutorizado.MotivosNegativa = new List<MotivoGlosa>();

                            foreach (var mn in sao.motivosNegativa ?? Enumerable.Empty<ct_motivoGlosa>())
                                servicoAutorizado.MotivosNegativa.Add(new MotivoGlosa()
                                {
                                    CodigoGlosa = Util.ReplaceItem(mn.codigoGlosa),
                                    DescricaoGlosa = mn.descricaoGlosa
                                });

                            anexoOPME.ServicosAutorizadosOPME.Add(servicoAutorizado);
                        }
                    }

                    protocolo.TipoAnexoClinico = TipoAnexoClinico.AnexoOPME;
                    protocolo.AnexoOPME = anexoOPME;
                }
                else if (pLoteAnexo.anexosClinicos.Items[0].GetType() == typeof(ctm_autorizacaoQuimio))
                {
                    var pAnexoQuimio = (ctm_autorizacaoQuimio)pLoteAnexo.anexosClinicos.Items[0];
                    var anexoQuimio = new Comuns.AnexoQuimio();

                    anexoQuimio.NumeroGuiaPrestador = pAnexoQuimio.dadosAutorizacao.numeroGuiaPrestador;
                    anexoQuimio.NumeroGuiaOperadora = pAnexoQuimio.dadosAutorizacao.numeroGuiaOperadora;

                    if (pAnexoQuimio.dadosAutorizacao.dataAutorizacaoSpecified)
                        anexoQuimio.DataAutorizacao = pAnexoQuimio.dadosAutorizacao.dataAutorizacao;

                    anexoQuimio.Senha = pAnexoQuimio.dadosAutorizacao.senha;

                    if (pAnexoQuimio.dadosAutorizacao.dataValidadeSenhaSpecified)
                        anexoQuimio.DataValidadeSenha = pAnexoQuimio.dadosAutorizacao.dataValidadeSenha;

                    anexoQuimio.NumeroCarteira = pAnexoQuimio.numeroCarteira;
                    anexoQuimio.StatusSolicitacao = Util.ReplaceItem(pAnexoQuimio.statusSolicitacao);
                    anexoQuimio.NomeBeneficiario = pAnexoQuimio.nomeBeneficiario;
                    anexoQuimio.NumeroCNS = pAnexoQuimio.numeroCNS;

                    // dadosComplementaresBeneficiario, medicoSolicitante and
                    // diagnosticoOncologicoQuimioterapia with its diagQuimio are read without null
                    // checks, so they must be present. A missing one throws and the method returns
                    // false.
                    anexoQuimio.Peso = pAnexoQuimio.dadosComplementaresBeneficiario.peso;
                    anexoQuimio.Altura = pAnexoQuimio.dadosComplementaresBeneficiario.altura;
                    anexoQuimio.SuperficieCorporal = pAnexoQuimio.dadosComplementaresBeneficiario.superficieCorporal;
                    anexoQuimio.Idade = Util.Parse<byte>(anexoQuimio, "Idade", pAnexoQuimio.dadosComplementaresBeneficiario.idade);
                    anexoQuimio.Sexo = Util.ReplaceItem(pAnexoQuimio.dadosComplementaresBeneficiario.sexo);

                    anexoQuimio.NomeProfissional = pAnexoQuimio.medicoSolicitante.nomeProfissional;
                    anexoQuimio.TelefoneProfissional = pAnexoQuimio.medicoSolicitante.telefoneProfissional;
                    anexoQuimio.EmailProfissional = pAnexoQuimio.medicoSolicitante.emailProfissional;

                    if (pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnosticoSpecified)
                        anexoQuimio.DataDiagnostico = pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.dataDiagnostico;

                    anexoQuimio.DiagnosticoCID = pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoCID;
                    anexoQuimio.Estadiamento = Util.ReplaceItem(pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.estadiamento);
                    anexoQuimio.Finalidade = Util.ReplaceItem(pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.finalidade);
                    anexoQuimio.Ecog = Util.ReplaceItem(pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.ecog);
                    anexoQuimio.DiagnosticoHispatologico = pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.diagnosticoHispatologico;
                    anexoQuimio.InfoRelevantes = pAnexoQuimio.diagnosticoOncologicoQuimioterapia.diagQuimio.infoRelevantes;
                    anexoQuimio.TipoQuimioterapia = Util.ReplaceItem(pAnexoQuimio.diagnosticoOncologicoQuimioterapia.tipoQuimioterapia);
                    anexoQuimio.PlanoTerapeutico = pAnexoQuimio.diagnosticoOncologicoQuimioterapia.planoTerapeutico;

                    // DrogasSolicitadas is always created, and drogasSolicitadas must be non-null
                    // here. An empty source gives an empty list.
                    anexoQuimio.DrogasSolicitadas = new List<DrogaSolicitada>();

                    foreach (var ds in pAnexoQuimio.drogasSolicitadas)
                    {
                        var drogaSolicitada = new Comuns.DrogaSolicitada();

                        drogaSolicitada.DataProvavel = ds.dataProvavel;
                        drogaSolicitada.CodigoTabela = Util.ReplaceItem(ds.identificacao.codigoTabela);
                        drogaSolicitada.CodigoProcedimento = ds.identificacao.codigoProcedimento;
                        drogaSolicitada.DescricaoProcedimento = ds.identificacao.descricaoProcedimento;
                        drogaSolicitada.QtDoses = ds.qtDoses;
                        drogaSolicitada.ViaAdministracao = Util.ReplaceItem(ds.viaAdministracao);
                        drogaSolicitada.Frequencia = Util.Parse<byte>(drogaSolicitada, "Frequencia", ds.frequencia);

                        anexoQuimio.DrogasSolicitadas.Add(drogaSolicitada);
                    }

                    // Previous treatments are optional. When they are absent, Cirurgia,
                    // AreaIrradiada and their dates are not assigned.
                    if (pAnexoQuimio.tratamentosAnteriores != null)
                    {
                        anexoQuimio.Cirurgia = pAnexoQuimio.tratamentosAnteriores.cirurgia;

                        if (pAnexoQuimio.tratamentosAnteriores.datacirurgiaSpecified)
                            anexoQuimio.DataCirurgia = pAnexoQuimio.tratamentosAnteriores.datacirurgia;

                        anexoQuimio.AreaIrradiada = pAnexoQuimio.tratamentosAnteriores.areaIrradiada;

                        if (pAnexoQuimio.tratamentosAnteriores.dataIrradiacaoSpecified)
                            anexoQuimio.DataIrradiacao = pAnexoQuimio.tratamentosAnteriores.dataIrradiacao;
                    }

                    // The cycle counts are parsed to byte and the interval between cycles to
                    // short.
                    anexoQuimio.NumeroCiclos = Util.Parse<byte>(anexoQuimio, "NumeroCiclos", pAnexoQuimio.numeroCiclos);
                    anexoQuimio.CicloAtual = Util.Parse<byte>(anexoQuimio, "CicloAtual", pAnexoQuimio.cicloAtual);
                    anexoQuimio.IntervaloCiclos = Util.Parse<short>(anexoQuimio, "IntervaloCiclos", pAnexoQuimio.intervaloCiclos);

                    // As in the OPME branch, a null or empty source leaves MotivosNegativa
                    // unassigned.
                    if (pAnexoQuimio.motivosNegativa != null && pAnexoQuimio.motivosNegativa.Count > 0)
                    {
                        anexoQuimio.MotivosNegativa = new List<MotivoGlosa>();

                        foreach (var mn in pAnexoQuimio.motivosNegativa)
                            anexoQuimio.MotivosNegativa.Add(new MotivoGlosa()
                            {
                                CodigoGlosa = Util.ReplaceItem(mn.codigoGlosa),
                                DescricaoGlosa = mn.descricaoGlosa
                            });
                    }

                    protocolo.TipoAnexoClinico = TipoAnexoClinico.AnexoQuimio;
                    protocolo.AnexoQuimio = anexoQuimio;
                }
                else if (pLoteAnexo.anexosClinicos.Items[0].GetType() == typeof(ctm_autorizacaoRadio))
                {
                    var pAnexoRadio = (ctm_autorizacaoRadio)pLoteAnexo.anexosClinicos.Items[0];
                    var anexoRadio = new Comuns.AnexoRadio();

                    anexoRadio.NumeroGuiaPrestador = pAnexoRadio.dadosAutorizacao.numeroGuiaPrestador;
                    anexoRadio.NumeroGuiaOperadora = pAnexoRadio.dadosAutorizacao.numeroGuiaOperadora;

                    if (pAnexoRadio.dadosAutorizacao.dataAutorizacaoSpecified)
                        anexoRadio.DataAutorizacao = pAnexoRadio.dadosAutorizacao.dataAutorizacao;

                    anexoRadio.Senha = pAnexoRadio.dadosAutorizacao.senha;

                    if (pAnexoRadio.dadosAutorizacao.dataValidadeSenhaSpecified)
                        anexoRadio.DataValidadeSenha = pAnexoRadio.dadosAutorizacao.dataValidadeSenha;

                    anexoRadio.NumeroCarteira = pAnexoRadio.numeroCarteira;
                    anexoRadio.NomeBeneficiario = pAnexoRadio.nomeBeneficiario;
                    anexoRadio.NumeroCNS = pAnexoRadio.numeroCNS;
                    anexoRadio.StatusSolicitacao = Util.ReplaceItem(pAnexoRadio.statusSolicitacao);

                    anexoRadio.Idade = Util.Parse<byte>(anexoRadio, "Idade", pAnexoRadio.dadosComplementaresBeneficiario.idade);
                    anexoRadio.Sexo = Util.ReplaceItem(pAnexoRadio.dadosComplementaresBeneficiario.sexo);

                    anexoRadio.NomeProfissional = pAnexoRadio.medicoSolicitante.nomeProfissional;
                    anexoRadio.TelefoneProfissional = pAnexoRadio.medicoSolicitante.telefoneProfissional;
                    anexoRadio.EmailProfissional = pAnexoRadio.medicoSolicitante.emailProfissional;

                    if (pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.dataDiagnosticoSpecified)
                        anexoRadio.DataDiagnostico = pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.dataDiagnostico;

                    anexoRadio.DiagnosticoCID = pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.diagnosticoCID;
                    anexoRadio.Estadiamento = Util.ReplaceItem(pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.estadiamento);
                    anexoRadio.Finalidade = Util.ReplaceItem(pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.finalidade);
                    anexoRadio.Ecog = Util.ReplaceItem(pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.ecog);
                    anexoRadio.DiagnosticoHispatologico = pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.diagnosticoHispatologico;
                    anexoRadio.InfoRelevantes = pAnexoRadio.diagnosticoOncologicoRadio.diagRadio.infoRelevantes;

                    // diagnosticoImagem is optional and flagged by its Specified field;
                    // ReplaceItem runs only when it was present.
                    if (pAnexoRadio.diagnosticoOncologicoRadio.diagnosticoImagemSpecified)
                        anexoRadio.DiagnosticoImagem = Util.ReplaceItem(pAnexoRadio.diagnosticoOncologicoRadio.diagnosticoImagem);

                    if (pAnexoRadio.tratamentosAnteriores != null)
                    {
                        anexoRadio.Cirurgia = pAnexoRadio.tratamentosAnteriores.cirurgia;

                        if (pAnexoRadio.tratamentosAnteriores.datacirurgiaSpecified)
                            anexoRadio.DataCirurgia = pAnexoRadio.tratamentosAnteriores.datacirurgia;

                        anexoRadio.Quimioterapia = pAnexoRadio.tratamentosAnteriores.quimioterapia;

                        if (pAnexoRadio.tratamentosAnteriores.dataQuimioterapiaSpecified)
                            anexoRadio.DataQuimioterapia = pAnexoRadio.tratamentosAnteriores.dataQuimioterapia;
                    }

                    // procedimentosComplementares is iterated without a null check, so it must be
                    // present. The target list is always created and is empty for an empty source.
                    anexoRadio.ProcedimentosComplementares = new List<Comuns.ProcedimentoComplementar>();

                    foreach (var pc in pAnexoRadio.procedimentosComplementares)
                    {
                        var procedimentoComplementar = new Comuns.ProcedimentoComplementar();

                        procedimentoComplementar.DataProvavel = pc.dataProvavel;
                        procedimentoComplementar.CodigoTabela = Util.ReplaceItem(pc.identificacao.codigoTabela);
                        procedimentoComplementar.CodigoProcedimento = pc.identificacao.codigoProcedimento;
                        procedimentoComplementar.DescricaoProcedimento = pc.identificacao.descricaoProcedimento;
                        procedimentoComplementar.Quantidade = pc.quantidade;

                        anexoRadio.ProcedimentosComplementares.Add(procedimentoComplementar);
                    }

                    // The four radiotherapy figures arrive as text and are each parsed to short;
                    // DtPrevistaInicio is copied as is.
                    anexoRadio.NumeroCampos = Util.Parse<short>(anexoRadio, "NumeroCampos", pAnexoRadio.numeroCampos);
                    anexoRadio.DoseCampo = Util.Parse<short>(anexoRadio, "DoseCampo", pAnexoRadio.doseCampo);
                    anexoRadio.DoseTotal = Util.Parse<short>(anexoRadio, "DoseTotal", pAnexoRadio.doseTotal);
                    anexoRadio.NrDias = Util.Parse<short>(anexoRadio, "NrDias", pAnexoRadio.nrDias);
                    anexoRadio.DtPrevistaInicio = pAnexoRadio.dtPrevistaInicio;

                    // Only null is tested here. A present but empty motivosNegativa gives an empty
                    // list, whereas the OPME and quimio branches leave theirs unassigned in that
                    // case.
                    if (pAnexoRadio.motivosNegativa != null)
                    {
                        anexoRadio.MotivosNegativa = new List<MotivoGlosa>();

                        foreach (var mn in pAnexoRadio.motivosNegativa)
                            anexoRadio.MotivosNegativa.Add(new MotivoGlosa()
                            {
                                CodigoGlosa = Util.ReplaceItem(mn.codigoGlosa),
                                DescricaoGlosa = mn.descricaoGlosa
                            });
                    }

                    protocolo.TipoAnexoClinico = TipoAnexoClinico.AnexoRadio;
                    protocolo.AnexoRadio = anexoRadio;
                }
                else
                {
                    // Fallback for every other first-item type. The foreach casts each item to
                    // cto_anexoSituacaoInicial, so a mixed list throws InvalidCastException at the
                    // first item of another type and the method returns false.
                    protocolo.AnexosSituacaoInicial = new List<AnexoSituacaoInicial>();

                    foreach (cto_anexoSituacaoInicial pAnexo in pLoteAnexo.anexosClinicos.Items)
                    {
                        var anexo = new AnexoSituacaoInicial();
                        anexo.RegistroANS = pAnexo.registroANS;
                        anexo.NumeroGuiaAnexo = pAnexo.numeroGuiaAnexo;
                        anexo.NumeroGuiaReferenciada = pAnexo.numeroGuiaReferenciada;
                        anexo.NumeroGuiaOperadora = pAnexo.numeroGuiaOperadora;
                        anexo.NomeBeneficiario = pAnexo.nomeBeneficiario;
                        anexo.NumeroCarteira = pAnexo.numeroCarteira;

                        anexo.Dentes = new List<Dente>();

                        // Each situacaoClinica entry becomes one Dente, with its condition and
                        // tooth element passed through ReplaceItem. ct_situacaoInicial and its
                        // list must be present.
                        foreach (var sc in pAnexo.ct_situacaoInicial.situacaoClinica)
                        {
                            var dente = new Dente();

                            dente.CondicaoClinica = Util.ReplaceItem(sc.condicaoClinica);
                            dente.ElementoDentario = Util.ReplaceItem(sc.elementoDentario);

                            anexo.Dentes.Add(dente);
                        }

                        anexo.DoencaPeriodontal = pAnexo.ct_situacaoInicial.doencaPeriodontal;
                        anexo.AlteracaoTecidoMole = pAnexo.ct_situacaoInicial.alteracaoTecidoMole;
                        anexo.Observacao = pAnexo.ct_situacaoInicial.observacao;

                        protocolo.AnexosSituacaoInicial.Add(anexo);
                    }
                }

                // Runs after whichever attachment branch was taken; the glosa path has already
                // returned before this point.
                protocolo.Observacao = pLoteAnexo.observacao;
            }
            catch (Exception e)
            {
                // The outgoing protocol overload uses the same message, so the text alone does not
                // tell the two directions apart.
                erroTiss = new ErroTiss(e, "LoteAnexo - Falha ao converter resposta");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Rebuilds a LoteAnexo from a received loteAnexoWS. It converts the items through an
        /// overload chosen by reflection, sets TipoAnexo from the result type's name and stores the
        /// result in the matching LoteAnexo property.
        /// </summary>
        public bool Converter(loteAnexoWS loteAnexoTiss, out LoteAnexo loteAnexo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            loteAnexo = new LoteAnexo();

            try
            {
                loteAnexo.NumeroLote = loteAnexoTiss.loteAnexo.numeroLote;

                // Items must have at least one element; on an empty list lAnexos[0] throws and the
                // catch returns false.
                var lAnexos = loteAnexoTiss.loteAnexo.AnexosGuiasTISS.Items;

                object objetoFendarix = null;

                Type tipoPesquisa;
                object parametro;

                // Situacao inicial attachments are converted as a whole list, so the lookup uses
                // the list's own runtime type. Any other kind is looked up by the type of the
                // first item, and later items are not converted.
                if (lAnexos[0] is cto_anexoSituacaoInicial)
                {
                    tipoPesquisa = lAnexos.GetType();
                    parametro = lAnexos;
                }
                else
                {
                    tipoPesquisa = lAnexos[0].GetType();
                    parametro = lAnexos[0];
                }

                // Exactly one Converter overload must have a first parameter whose type equals
                // tipoPesquisa.
                var metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == tipoPesquisa);
                object[] parameters = new object[] { parametro, objetoFendarix, erroTiss };

                if (!(bool)metodo.Invoke(this, parameters))
                {
                    erroTiss = parameters[2] as ErroTiss;
                    return false;
                }

                objetoFendarix = parameters[1];

                // Derives the enum name from the result type. For a generic result such as
                // List<AnexoSituacaoInicial>, the indexer property named Item has type
                // AnexoSituacaoInicial, so tAnexo is "AnexoSituacaoInicial". For a non-generic
                // result it is the type's own name, so TipoAnexoSolicitacao needs a member spelled
                // exactly like each result type.
                var tAnexo = (objetoFendarix.GetType()).IsGenericType ?
                    objetoFendarix.GetType().GetProperty("Item").PropertyType.Name : objetoFendarix.GetType().Name;

                loteAnexo.TipoAnexo = Util.ParseEnum<TipoAnexoSolicitacao>(loteAnexo, "TipoAnexo", tAnexo);

                // Stores the result in the single LoteAnexo property whose declared type equals
                // the result's runtime type. No match, or more than one, makes Single throw.
                var pAnexo = loteAnexo.GetType().GetProperties().Single(p => p.PropertyType == objetoFendarix.GetType());
                pAnexo.SetValue(loteAnexo, objetoFendarix, null);
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "LoteAnexo - Falha ao converter loteAnexoWS");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Builds an outgoing protocoloRecebimentoAnexoWS with a PROTOCOLO_RECEBIMENTO_ANEXO
        /// header. On the protocol path it also serializes the finished message and stores the hash
        /// of that XML.
        /// </summary>
        public bool Converter(ProtocoloRecebimentoAnexo protocolo, Comuns.CabecalhoTransacao cabecalhoTransacao, out protocoloRecebimentoAnexoWS protocoloTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            protocoloTiss = new protocoloRecebimentoAnexoWS();
            // The inner loteAnexo wrapper is created before the try, so even a failed call hands
            // back an object whose loteAnexo is non-null.
            protocoloTiss.loteAnexo = new protocoloRecebimentoAnexoWSLoteAnexo();

            try
            {
                FENTETIA.TISS.TISS_3_02_01.cabecalhoTransacao cabecalhoTiss;
                if (!ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.PROTOCOLO_RECEBIMENTO_ANEXO, out cabecalhoTiss, out erroTiss))
                    return false;

                protocoloTiss.cabecalho = cabecalhoTiss;

                // An error reply carries only the glosa, whose code string is parsed back into
                // dm_tipoGlosa. Returning here skips the serialization step, so hash is not set on
                // this path.
                if (protocolo.Retorno == TipoProtocoloRecebimento.MensagemErro)
                {
                    var motivoGlosa = new ct_motivoGlosa();

                    motivoGlosa.codigoGlosa = Util.ParseEnum<dm_tipoGlosa>(motivoGlosa, "codigoGlosa", protocolo.MensagemErro.CodigoGlosa);
                    motivoGlosa.descricaoGlosa = protocolo.MensagemErro.DescricaoGlosa;

                    protocoloTiss.loteAnexo.Item = motivoGlosa;
                    return true;
                }

                var pLoteAnexo = new ct_anexoRecebimento();

                pLoteAnexo.nrProtocoloRecebimento = protocolo.NrProtocoloRecebimento;
                pLoteAnexo.dataEnvioAnexo = protocolo.DataEnvioAnexo;
                pLoteAnexo.numeroLote = protocolo.NumeroLote;
                pLoteAnexo.registroANS = protocolo.RegistroANS;

                pLoteAnexo.dadosPrestador = new ct_contratadoDados();

                // Reverses the mapping in the received-protocol overload. A TipoDadosPrestador
                // outside these three leaves ItemElementName at its default, while Item is still
                // copied.
                switch (protocolo.TipoDadosPrestador)
                {
                    case DadosExecutante.CodigoPrestador:
                        pLoteAnexo.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                    case DadosExecutante.Cpf:
                        pLoteAnexo.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        pLoteAnexo.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                }

                pLoteAnexo.dadosPrestador.Item = protocolo.DadosPrestador;
                pLoteAnexo.dadosPrestador.nomeContratado = protocolo.NomeContratado;

                // qtAnexosClinicos travels as text, so the count is written with ToString; 3
                // becomes "3".
                pLoteAnexo.qtAnexosClinicos = protocolo.QtAnexosClinicos.ToString();

                // AnexoOPME, AnexoQuimio, AnexoRadio and AnexosSituacaoInicial all begin with
                // Anexo. The first non-null one found by reflection is the attachment sent, and
                // First throws when none is set.
                var anexo = protocolo.GetType().GetProperties().Where(p => p.Name.StartsWith("Anexo") && p.GetValue(protocolo, null) != null).Select(p => p.GetValue(protocolo, null)).First();

                object objetoTiss = null;
                var metodo = metodosClasse.Single(m => m.Name == "Converter" && m.GetParameters()[0].ParameterType == anexo.GetType());

                object[] parameters = new object[] { anexo, objetoTiss, erroTiss };

                if (!(bool)metodo.Invoke(this, parameters))
                {
                    erroTiss = parameters[2] as ErroTiss;
                    return false;
                }

                pLoteAnexo.anexosClinicos = new ct_anexoRecebimentoAnexosClinicos();
                // A generic result, the converted situacao inicial list, is cast to List<object>
                // and becomes the items list itself. Any other result is wrapped as the only item.
                pLoteAnexo.anexosClinicos.Items = (parameters[1].GetType()).IsGenericType ?
                    (List<object>)parameters[1] : new List<object>() { parameters[1] };

                pLoteAnexo.observacao = protocolo.Observacao;

                protocoloTiss.loteAnexo.Item = pLoteAnexo;

                string xmlAssinar;

                // Serialization runs after cabecalho and Item are in place, so the XML and its
                // hash include them. If serialization fails, its erroTiss is returned as is.
                if (!Util.SerializarTISS(protocoloTiss, out xmlAssinar, out erroTiss))
                    return false;

                // hash is assigned after the XML was produced, so the hashed text is the message
                // as it stood before this assignment.
                protocoloTiss.hash = Util.GerarHash(xmlAssinar);
            }
            catch (Exception e)
            {
                erroTiss = new ErroTiss(e, "LoteAnexo - Falha ao converter resposta");
                return false;
            }

            return true;
        }
    }
}
