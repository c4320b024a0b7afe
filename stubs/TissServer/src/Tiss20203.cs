// Part of the TissServer stand-in (see Program.cs): the TISS 2.02.03 operations, read and answered
// with 014's classes (WS_TISSV2_02_03); status de autorização and elegibilidade go through 014's own
// operadora-side builders.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using WS_TISSV2_02_03;
using WS_TISSV2_02_03.tissCancelaGuia;
using WS_TISSV2_02_03.tissLoteGuias;
using WS_TISSV2_02_03.tissSolicitaStatusAutorizacao;
using WS_TISSV2_02_03.tissSolicitacaoDemonstrativoRetorno;
using WS_TISSV2_02_03.tissSolicitacaoProcedimento;
using WS_TISSV2_02_03.tissVerificaElegibilidade;

namespace TissServer
{
    /// <summary>
    /// Answers the TISS 2.02.03 requests that Atende accepts by namespace. Responder checks the
    /// request's hash before anything else, reads the request with XmlSerializer, builds the reply
    /// from what Armazem holds (lotes, autorizações, cancelamentos) and hashes the reply on the way
    /// out. When the hash does not match, the reply carries only its header with the hash glosa in
    /// falhaNegocio; for a lote, the protocol text also carries that glosa. Reply headers swap the
    /// request's origem and destino. Values, dates and statuses come from the fixed rules set out
    /// in Program.cs, not from a real operadora's records.
    /// </summary>
    public class Tiss20203
    {
        const string Ws = "http://www.ans.gov.br/tiss/ws/tipos/";
        readonly Armazem _armazem;

        public Tiss20203(Armazem armazem)
        {
            _armazem = armazem;
        }

        public static bool Atende(XmlElement mensagem)
        {
            return mensagem.NamespaceURI.StartsWith(Ws) && mensagem.NamespaceURI.EndsWith("/v20203");
        }

        public string Responder(XmlElement mensagem)
        {
            string tns = mensagem.NamespaceURI;
            bool hashOk = Soap.HashConfere(mensagem);
            switch (mensagem.LocalName)
            {
                case "loteGuias":
                    {
                        var pedido = Soap.Ler<ws_loteGuias>(mensagem);
                        var r = new ws_protocoloRecebimento { cabecalho = Cabecalho(pedido.cabecalho, st_tipoTransacao.PROTOCOLO_RECEBIMENTO), protocoloRecebimento = new ct_protocoloRecebimento() };
                        if (!hashOk) { FalhaHash(r.cabecalho); r.protocoloRecebimento.Item = Armazem.GLOSA_HASH_TEXTO; }
                        else r.protocoloRecebimento.Item = ReceberLote(pedido);
                        return Soap.EscreverComHash(r, tns, h => r.hash = h);
                    }
                case "solicitacaoDemonstrativoRetorno":
                    {
                        var pedido = Soap.Ler<ws_solicitacaoDemonstrativoRetorno>(mensagem);
                        st_tipoTransacao tipo = pedido.solicitacaoDemonstrativoRetorno.tipoDemonstrativo == st_tipoDemonstrativo.Item2 ? st_tipoTransacao.DEMONSTRATIVO_ANALISE_CONTA : st_tipoTransacao.DEMONSTRATIVO_PAGAMENTO;
                        var r = new ws_DemonstrativoRetorno { cabecalho = Cabecalho(pedido.cabecalho, tipo), demonstrativoRetorno = new ws_DemonstrativoRetornoDemonstrativoRetorno() };
                        if (!hashOk) FalhaHash(r.cabecalho);
                        else r.demonstrativoRetorno.Items = new[] { Demonstrativo(pedido) };
                        return Soap.EscreverComHash(r, tns, h => r.hash = h);
                    }
                case "cancelaGuia":
                    {
                        var pedido = Soap.Ler<ws_cancelaGuia>(mensagem);
                        var r = new ws_reciboCancelaGuia { cabecalho = Cabecalho(pedido.cabecalho, st_tipoTransacao.RECIBO_CANCELA_GUIA) };
                        if (!hashOk) FalhaHash(r.cabecalho);
                        else r.reciboCancelaGuia = Cancelar(pedido);
                        return Soap.EscreverComHash(r, tns, h => r.hash = h);
                    }
                case "solicitacaoProcedimento":
                    {
                        var pedido = Soap.Ler<ws_solicitacaoProcedimento>(mensagem);
                        var r = new ws_autorizacaoProcedimento { cabecalho = Cabecalho(pedido.cabecalho, st_tipoTransacao.AUTORIZACAO_PROCEDIMENTOS) };
                        if (!hashOk) FalhaHash(r.cabecalho);
                        else r.autorizacaoServico = new[] { Autorizar(pedido) };
                        return Soap.EscreverComHash(r, tns, h => r.hash = h);
                    }
                case "solicitacaoStatusAutorizacao":
                    {
                        var pedido = Soap.Ler<ws_solicitacaoStatusAutorizacao>(mensagem);
                        ws_situacaoAutorizacao r;
                        if (!hashOk)
                        {
                            r = new ws_situacaoAutorizacao { cabecalho = Cabecalho(pedido.cabecalho, st_tipoTransacao.SITUACAO_AUTORIZACAO) };
                            FalhaHash(r.cabecalho);
                        }
                        else
                        {
                            r = new ct_tiss_situacaoAutorizacao().Gera_ws_situacaoAutorizacao(pedido, SituacaoAutorizacao(pedido));
                        }
                        return Soap.EscreverComHash(r, tns, h => r.hash = h);
                    }
                case "solicitaElegibilidade":
                    {
                        var pedido = Soap.Ler<ws_verificaElegibilidade>(mensagem);
                        ws_respostaElegibilidade r;
                        if (!hashOk)
                        {
                            r = new ws_respostaElegibilidade { cabecalho = Cabecalho(pedido.cabecalho, st_tipoTransacao.RESPOSTA_ELEGIBILIDADE) };
                            FalhaHash(r.cabecalho);
                        }
                        else r = Elegibilidade(pedido);
                        return Soap.EscreverComHash(r, tns, h => r.hash = h);
                    }
            }
            throw new InvalidOperationException("Operação TISS 2.02.03 desconhecida: " + mensagem.LocalName);
        }

        // ---- cabeçalho ----

        cabecalhoTransacao Cabecalho(cabecalhoTransacao pedido, st_tipoTransacao tipo)
        {
            // The generating software is always named TissServer, version 1.0, and the sequential
            // number comes from this server's own counter in Armazem, whatever the operadora named
            // in the request.
            var r = new cabecalhoTransacao
            {
                identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao
                {
                    tipoTransacao = tipo,
                    sequencialTransacao = _armazem.NovoNumero(),
                    dataRegistroTransacao = DateTime.Today,
                    horaRegistroTransacao = DateTime.Now
                },
                versaoPadrao = pedido != null ? pedido.versaoPadrao : st_versao.Item20203,
                identificacaoSoftwareGerador = new ct_identificacaoSoftwareGerador { nomeAplicativo = "TissServer", versaoAplicativo = "1.0", fabricanteAplicativo = "TissServer" }
            };
            // The reply goes back the way the request came: its destination (the operadora) becomes
            // the origin, its origin (the prestador) the destination.
            if (pedido != null && pedido.destino != null)
                r.origem = new cabecalhoTransacaoOrigem { Item = pedido.destino.Item, ItemElementName = (ItemChoiceType1)Enum.Parse(typeof(ItemChoiceType1), pedido.destino.ItemElementName.ToString()) };
            if (pedido != null && pedido.origem != null)
                r.destino = new cabecalhoTransacaoDestino { Item = pedido.origem.Item, ItemElementName = (ItemChoiceType2)Enum.Parse(typeof(ItemChoiceType2), pedido.origem.ItemElementName.ToString()) };
            return r;
        }

        static void FalhaHash(cabecalhoTransacao cabecalho)
        {
            cabecalho.falhaNegocio = new cabecalhoTransacaoFalhaNegocio { codigoGlosa = Glosa(Armazem.GLOSA_HASH), descricaoGlosa = Armazem.GLOSA_HASH_TEXTO };
        }

        static st_tipoGlosa Glosa(string codigo)
        {
            return (st_tipoGlosa)Enum.Parse(typeof(st_tipoGlosa), "Item" + codigo);
        }

        static ct_motivoGlosa MotivoGlosa(string codigo, string descricao)
        {
            return new ct_motivoGlosa { codigoGlosa = Glosa(codigo), descricaoGlosa = descricao };
        }

        static string Prestador(cabecalhoTransacao cabecalho)
        {
            if (cabecalho == null || cabecalho.origem == null) return "";
            var id = cabecalho.origem.Item as ct_identificacaoPrestadorExecutante;
            return id != null ? id.Item : Convert.ToString(cabecalho.origem.Item);
        }

        static string Operadora(cabecalhoTransacao cabecalho)
        {
            return cabecalho != null && cabecalho.destino != null ? Convert.ToString(cabecalho.destino.Item) : "";
        }

        static ct_identificacaoFontePagadora FontePagadora(string registroANS)
        {
            return new ct_identificacaoFontePagadora { Item = new ct_identificacaoFontePagadoraOperadoraRegulada { registroANS = registroANS } };
        }

        // ---- lote de guias ----

        ct_protocoloRecebimentoProtocoloRecebimento ReceberLote(ws_loteGuias pedido)
        {
            var lote = new Lote
            {
                NumeroLote = pedido.loteGuias.numeroLote,
                Prestador = Prestador(pedido.cabecalho),
                Operadora = Operadora(pedido.cabecalho),
                Versao = "2.02.03"
            };
            ct_contratado contratado = null;
            var faturamento = pedido.loteGuias.guias != null ? pedido.loteGuias.guias.Item as ct_guiasGuiaFaturamento : null;
            if (faturamento != null && faturamento.Items != null)
                foreach (object item in faturamento.Items)
                {
                    Guia guia = LerGuia(item, ref contratado);
                    if (guia != null) lote.Guias.Add(guia);
                }
            // A guia's contratado may be one of the schema's derived types; the protocol carries a plain one.
            if (contratado != null)
                contratado = new ct_contratado { identificacao = contratado.identificacao, nomeContratado = contratado.nomeContratado, enderecoContratado = contratado.enderecoContratado, numeroCNES = contratado.numeroCNES };
            if (contratado != null) lote.NomePrestador = contratado.nomeContratado;
            _armazem.Receber(lote);

            return new ct_protocoloRecebimentoProtocoloRecebimento
            {
                numeroProtocoloRecebimento = lote.Protocolo,
                dadosOperadora = FontePagadora(lote.Operadora),
                dadosPrestador = contratado,
                numeroLote = lote.NumeroLote,
                dataEnvioLote = lote.DataEnvio,
                mensagemDetalheProtocolo = DetalheProtocolo(lote)
            };
        }

        static Procedimento Procedimento(ct_tabela tabela, decimal quantidade, decimal? valor)
        {
            return new Procedimento
            {
                Tabela = tabela != null ? tabela.tipoTabela.ToString().Replace("Item", "") : "",
                Codigo = tabela != null ? tabela.codigo : "",
                Descricao = tabela != null ? tabela.descricao : null,
                Quantidade = quantidade,
                Valor = valor
            };
        }

        static Guia NovaGuia(string tipo, ct_cabecalhoGuia cabecalho, ct_beneficiario beneficiario)
        {
            return new Guia
            {
                Tipo = tipo,
                NumeroGuiaPrestador = cabecalho != null ? cabecalho.numeroGuiaPrestador : null,
                NumeroGuiaOperadora = cabecalho != null ? cabecalho.numeroGuiaOperadora : null,
                Carteira = beneficiario != null ? beneficiario.numeroCarteira : null,
                Beneficiario = beneficiario != null ? beneficiario.nomeBeneficiario : null,
                DataRealizacao = cabecalho != null ? cabecalho.dataEmissaoGuia : DateTime.Today
            };
        }

        static Guia LerGuia(object item, ref ct_contratado contratado)
        {
            var consulta = item as ct_guiaConsulta;
            if (consulta != null)
            {
                Guia g = NovaGuia("CONSULTA", consulta.identificacaoGuia, consulta.beneficiario);
                contratado = contratado ?? consulta.dadosContratado;
                if (consulta.dadosAtendimento != null)
                {
                    g.DataRealizacao = consulta.dadosAtendimento.dataAtendimento;
                    var p = consulta.dadosAtendimento.procedimento;
                    g.Procedimentos.Add(new Procedimento
                    {
                        Tabela = p != null ? p.codigoTabela.ToString().Replace("Item", "") : "",
                        Codigo = p != null ? p.codigoProcedimento : "",
                        Descricao = "CONSULTA",
                        Quantidade = 1,
                        Valor = Armazem.VALOR_CONSULTA
                    });
                }
                return g;
            }
            var sadt = item as ct_guiaSP_SADT;
            if (sadt != null)
            {
                Guia g = NovaGuia("SPSADT", sadt.identificacaoGuiaSADTSP, sadt.dadosBeneficiario);
                contratado = contratado ?? sadt.prestadorExecutante;
                if (sadt.dataHoraAtendimentoSpecified) g.DataRealizacao = sadt.dataHoraAtendimento;
                if (sadt.procedimentosRealizados != null)
                    foreach (var p in sadt.procedimentosRealizados)
                    {
                        g.DataRealizacao = p.data;
                        g.Procedimentos.Add(Procedimento(p.procedimento, p.quantidadeRealizada, p.valorTotalSpecified ? p.valorTotal : p.valorSpecified ? p.valor * p.quantidadeRealizada : (decimal?)null));
                    }
                Despesas(g, sadt.outrasDespesas);
                return g;
            }
            var honorario = item as ct_guiaHonorarioIndividual;
            if (honorario != null)
            {
                Guia g = NovaGuia("HONORARIO", honorario.identificacaoGuiaHonorarioIndividual, honorario.dadosBeneficiario);
                contratado = contratado ?? honorario.contratado;
                if (honorario.procedimentosExamesRealizados != null && honorario.procedimentosExamesRealizados.procedimentoRealizado != null)
                    foreach (var p in honorario.procedimentosExamesRealizados.procedimentoRealizado)
                    {
                        g.DataRealizacao = p.data;
                        g.Procedimentos.Add(Procedimento(p.procedimento, p.quantidadeRealizada, p.valorTotalSpecified ? p.valorTotal : p.valorSpecified ? p.valor * p.quantidadeRealizada : (decimal?)null));
                    }
                return g;
            }
            var internacao = item as ct_guiaResumoInternacao;
            if (internacao != null)
            {
                Guia g = NovaGuia("RESUMOINTERNACAO", internacao.identificacaoGuiaInternacao, internacao.dadosBeneficiario);
                contratado = contratado ?? internacao.identificacaoExecutante;
                g.DataRealizacao = internacao.dataHoraInternacao;
                if (internacao.procedimentosRealizados != null)
                    foreach (var p in internacao.procedimentosRealizados)
                        g.Procedimentos.Add(Procedimento(p.procedimento, p.quantidadeRealizada, p.valorTotalSpecified ? p.valorTotal : p.valorSpecified ? p.valor * p.quantidadeRealizada : (decimal?)null));
                Despesas(g, internacao.outrasDespesas);
                return g;
            }
            var odonto = item as ct_guiaOdontologia;
            if (odonto != null)
            {
                var cab = odonto.cabecalhoGuia;
                var g = new Guia
                {
                    Tipo = "ODONTOLOGIA",
                    NumeroGuiaPrestador = cab != null ? cab.numeroGuiaPrestador : null,
                    NumeroGuiaOperadora = cab != null ? cab.numeroGuiaOperadora : null,
                    Carteira = odonto.dadosBeneficiario != null ? odonto.dadosBeneficiario.numeroCarteira : null,
                    Beneficiario = odonto.dadosBeneficiario != null ? odonto.dadosBeneficiario.nomeBeneficiario : null,
                    DataRealizacao = DateTime.Today
                };
                if (odonto.dadosContratadoExecutante != null) contratado = contratado ?? odonto.dadosContratadoExecutante.dadosContratado;
                if (odonto.procedimentosExecutados != null && odonto.procedimentosExecutados.procedimentoExecutado != null)
                    foreach (var p in odonto.procedimentosExecutados.procedimentoExecutado)
                    {
                        g.DataRealizacao = p.dataRealizacao;
                        g.Procedimentos.Add(Procedimento(p.procedimentoOdonto, p.quantidadeSpecified ? p.quantidade : 1, p.valorSpecified ? p.valor : (decimal?)null));
                    }
                Despesas(g, odonto.outrasDespesas);
                return g;
            }
            return null;
        }

        static void Despesas(Guia g, ct_outrasDespesas despesas)
        {
            if (despesas == null || despesas.despesa == null) return;
            foreach (var d in despesas.despesa)
                g.Procedimentos.Add(Procedimento(d.identificadorDespesa, d.quantidade, d.valorTotalSpecified ? d.valorTotal : d.valorUnitarioSpecified ? d.valorUnitario * d.quantidade : (decimal?)null));
        }

        static ct_detalheProtocolo DetalheProtocolo(Lote lote)
        {
            var detalhe = new ct_detalheProtocolo
            {
                numeroProtocolo = lote.Protocolo,
                valorProtocolo = lote.ValorInformado,
                valorProtocoloSpecified = true,
                guias = lote.Guias.Select(DadosGuia).ToArray()
            };
            if (lote.ValorGlosa > 0)
                detalhe.codigoGlosaProtocolo = new ct_detalheProtocoloCodigoGlosaProtocolo
                {
                    motivoGlosa = Glosas(lote.Guias).ToArray(),
                    valorGlosaProtocolo = lote.ValorGlosa
                };
            return detalhe;
        }

        static IEnumerable<ct_motivoGlosa> Glosas(IEnumerable<Guia> guias)
        {
            return guias.SelectMany(g => new[] { g.GlosaCodigo }.Concat(g.Procedimentos.Select(p => p.GlosaCodigo)))
                .Where(c => c != null).Distinct()
                .Select(c => MotivoGlosa(c, c == Armazem.GLOSA_DUPLICADA ? Armazem.GLOSA_DUPLICADA_TEXTO : Armazem.GLOSA_SEM_VALOR_TEXTO));
        }

        static ct_dadosGuia DadosGuia(Guia g)
        {
            var dados = new ct_dadosGuia
            {
                numeroGuiaPrestador = g.NumeroGuiaPrestador,
                numeroGuiaOperadora = g.NumeroGuiaOperadora,
                beneficiario = new ct_beneficiario { numeroCarteira = g.Carteira, nomeBeneficiario = g.Beneficiario },
                dataRealizacao = g.DataRealizacao,
                valorProcessadoGuia = g.ValorInformado, valorProcessadoGuiaSpecified = true,
                valorLiberadoGuia = g.ValorLiberado, valorLiberadoGuiaSpecified = true,
                valorGlosaGuia = g.ValorGlosa, valorGlosaGuiaSpecified = g.ValorGlosa > 0,
                procedimentos = new ct_dadosGuiaProcedimentos
                {
                    Items = g.Procedimentos.Select(p => (object)new ct_dadosProcedimento
                    {
                        procedimento = new ct_tabela { codigo = p.Codigo, descricao = p.Descricao, tipoTabela = Tabela(p.Tabela) },
                        quantidadeExecutada = p.Quantidade,
                        valorProcessado = p.ValorInformado, valorProcessadoSpecified = true,
                        valorLiberado = g.Cancelada || g.GlosaCodigo != null ? 0m : p.ValorLiberado, valorLiberadoSpecified = true,
                        relacaoGlosa = p.GlosaCodigo == null ? null : new ct_dadosProcedimentoRelacaoGlosa
                        {
                            tipoGlosa = new[] { MotivoGlosa(p.GlosaCodigo, p.GlosaDescricao) },
                            valorGlosa = p.ValorGlosa, valorGlosaSpecified = true
                        }
                    }).ToArray()
                }
            };
            var glosasGuia = new List<ct_motivoGlosa>();
            if (g.GlosaCodigo != null) glosasGuia.Add(MotivoGlosa(g.GlosaCodigo, g.GlosaDescricao));
            if (g.Cancelada) glosasGuia.Add(MotivoGlosa("1801", "GUIA CANCELADA A PEDIDO DO PRESTADOR"));
            if (glosasGuia.Count > 0) dados.codigoGlosaGuia = glosasGuia.ToArray();
            return dados;
        }

        static st_tabela Tabela(string codigo)
        {
            object valor;
            try { valor = Enum.Parse(typeof(st_tabela), "Item" + codigo); }
            catch (ArgumentException) { valor = st_tabela.Item00; }
            return (st_tabela)valor;
        }

        // ---- demonstrativos ----

        object Demonstrativo(ws_solicitacaoDemonstrativoRetorno pedido)
        {
            var solicitacao = pedido.solicitacaoDemonstrativoRetorno;
            string prestador = Prestador(pedido.cabecalho);
            if (solicitacao.dadosPrestador != null && solicitacao.dadosPrestador.identificacao != null && !string.IsNullOrEmpty(solicitacao.dadosPrestador.identificacao.Item))
                prestador = solicitacao.dadosPrestador.identificacao.Item;
            DateTime? inicio = null, fim = null;
            string protocolo = null;
            if (solicitacao.Items != null)
                for (int i = 0; i < solicitacao.Items.Length; i++)
                {
                    ItemsChoiceType nome = solicitacao.ItemsElementName[i];
                    if (nome == ItemsChoiceType.dataInicial) inicio = (DateTime)solicitacao.Items[i];
                    else if (nome == ItemsChoiceType.dataFinal) fim = (DateTime)solicitacao.Items[i];
                    else protocolo = (string)solicitacao.Items[i];
                }
            List<Lote> lotes = protocolo != null
                ? _armazem.Com(() => _armazem.Lotes.Where(l => l.Prestador == prestador && l.Protocolo == protocolo).ToList())
                : _armazem.LotesDoPeriodo(prestador, inicio, fim);
            lotes = lotes.OrderBy(l => l.Protocolo).ToList();
            string operadora = Operadora(pedido.cabecalho);
            var cabecalho = new ct_cabecalhoDemonstrativo { numeroDemonstrativo = _armazem.NovoNumero(), dataEmissao = DateTime.Today };

            if (solicitacao.tipoDemonstrativo == st_tipoDemonstrativo.Item2)
            {
                var conta = new ct_dadosConta
                {
                    numeroFatura = cabecalho.numeroDemonstrativo,
                    lote = lotes.Select(l => new ct_dadosLote
                    {
                        numeroLote = l.NumeroLote,
                        dataEnvioLote = l.DataEnvio,
                        numeroProtocolo = l.Protocolo,
                        valorProtocolo = l.ValorInformado,
                        valorGlosaProtocolo = l.ValorGlosa, valorGlosaProtocoloSpecified = l.ValorGlosa > 0,
                        codigoGlosaProtocolo = l.ValorGlosa > 0 ? Glosas(l.Guias).ToArray() : null,
                        guia = l.Guias.Select(DadosGuia).ToArray()
                    }).ToArray(),
                    valorProcessadoFatura = lotes.Sum(l => l.ValorInformado),
                    valorLiberadoFatura = lotes.Sum(l => l.ValorLiberado),
                    valorGlosaFatura = lotes.Sum(l => l.ValorGlosa), valorGlosaFaturaSpecified = true
                };
                return new ct_demonstrativoAnaliseConta
                {
                    identificacaoFontePagadora = FontePagadora(operadora),
                    cabecalhoDemonstrativo = cabecalho,
                    dadosPrestador = solicitacao.dadosPrestador,
                    fatura = new ct_demonstrativoAnaliseContaFatura { dadosFatura = conta },
                    valorProcessadoGeral = conta.valorProcessadoFatura,
                    valorLiberadoGeral = conta.valorLiberadoFatura,
                    valorGlosaGeral = conta.valorGlosaFatura, valorGlosaGeralSpecified = true
                };
            }

            decimal informado = lotes.Sum(l => l.ValorInformado), liberado = lotes.Sum(l => l.ValorLiberado);
            // Payment is always dated today and made in forma de pagamento 1, whatever period or
            // protocols were asked for. Both values are fixed here, not taken from any payment
            // schedule.
            return new ct_demonstrativoPagamento
            {
                cabecalhoDemonstrativo = cabecalho,
                identificacaoFontePagadora = FontePagadora(operadora),
                dadosPrestador = solicitacao.dadosPrestador,
                dadosPagamento = new ct_dadoBancario { dataPagamento = DateTime.Today, formaPagamento = st_formaPagamento.Item1 },
                dadosResumo = new ct_demonstrativoPagamentoDadosResumo
                {
                    detalheResumo = lotes.Select(l => new ct_dadosResumo
                    {
                        numeroFatura = cabecalho.numeroDemonstrativo,
                        numeroLote = l.NumeroLote,
                        dataEnvioLote = l.DataEnvio,
                        numeroProtocolo = l.Protocolo,
                        valorInformado = l.ValorInformado,
                        valorProcessado = l.ValorInformado,
                        valorLiberado = l.ValorLiberado,
                        valorGlosa = l.ValorGlosa, valorGlosaSpecified = true
                    }).ToArray(),
                    totalGeralInformado = informado,
                    TotalGeralProcessado = informado,
                    TotalGeralGlosa = informado - liberado, TotalGeralGlosaSpecified = true,
                    TotalGeralLiberado = liberado
                },
                valorTotal = liberado,
                valorFinalLiberado = liberado
            };
        }

        // ---- cancelamento ----

        ct_reciboCancelaGuia Cancelar(ws_cancelaGuia pedido)
        {
            string prestador = Prestador(pedido.cabecalho);
            var canceladas = new List<ct_reciboCancelaGuiaDadosGuia>();
            if (pedido.cancelaGuia != null && pedido.cancelaGuia.guia != null)
                foreach (ct_cabecalhoGuia guia in pedido.cancelaGuia.guia)
                {
                    bool achou = _armazem.Cancelar(prestador, guia.numeroGuiaPrestador, guia.numeroGuiaOperadora);
                    canceladas.Add(new ct_reciboCancelaGuiaDadosGuia
                    {
                        identificacaoFontePagadora = guia.identificacaoFontePagadora,
                        dataEmissaoGuia = guia.dataEmissaoGuia,
                        numeroGuiaPrestador = guia.numeroGuiaPrestador,
                        numeroGuiaOperadora = guia.numeroGuiaOperadora,
                        // 1 cancelada com sucesso, 2 guia não encontrada.
                        statusCancelamento = achou ? st_statusCancelamento.Item1 : st_statusCancelamento.Item2,
                        observacao = achou ? "GUIA CANCELADA" : "GUIA NÃO ENCONTRADA"
                    });
                }
            return new ct_reciboCancelaGuia { operadora = FontePagadora(Operadora(pedido.cabecalho)), guiasCanceladas = canceladas.ToArray() };
        }

        // ---- autorização ----

        ws_autorizacaoProcedimentoAutorizacaoServico Autorizar(ws_solicitacaoProcedimento pedido)
        {
            var sadt = pedido.solicitacaoProcedimento != null ? pedido.solicitacaoProcedimento.Item as ct_guiaSolicitacaoSP_SADT : null;
            // Only an SP/SADT solicitation is answered. Any other kind of solicitation throws, and
            // the HTTP side turns that into a SOAP fault with status 500, not a TISS reply with a
            // glosa.
            if (sadt == null)
                throw new InvalidOperationException("Somente a solicitação SP/SADT é atendida.");
            ct_cabecalhoSolicitacao cab = sadt.identificacaoGuiaSolicitacaoSADTSP;
            string descricao;
            string glosa = Armazem.MotivoInelegivel(sadt.dadosBeneficiario != null ? sadt.dadosBeneficiario.numeroCarteira : null, out descricao);
            ct_contratadoSolicitante solicitante = sadt.dadosSolicitante != null ? sadt.dadosSolicitante.contratado : null;
            // Every autorização gets a new operadora number and a validity fixed at 30 days from
            // today. A senha is issued only when MotivoInelegivel finds no glosa for the card.
            var a = new Autorizacao
            {
                NumeroGuiaPrestador = cab != null ? cab.numeroGuiaPrestador : null,
                NumeroGuiaOperadora = _armazem.NovoNumero(),
                Senha = glosa == null ? _armazem.NovaSenha() : null,
                Carteira = sadt.dadosBeneficiario != null ? sadt.dadosBeneficiario.numeroCarteira : null,
                Beneficiario = sadt.dadosBeneficiario != null ? sadt.dadosBeneficiario.nomeBeneficiario : null,
                Prestador = Prestador(pedido.cabecalho),
                NomePrestador = solicitante != null ? solicitante.nomeContratado : null,
                CnesPrestador = solicitante != null ? solicitante.numeroCNES : null,
                TipoDocPrestador = solicitante != null && solicitante.identificacao != null ? solicitante.identificacao.ItemElementName.ToString().ToUpper().Replace("CODIGOPRESTADORNAOPERADORA", "CODIGO") : "CODIGO",
                Data = DateTime.Today,
                Validade = DateTime.Today.AddDays(30),
                Autorizada = glosa == null,
                GlosaCodigo = glosa,
                GlosaDescricao = descricao
            };
            if (sadt.procedimentosSolicitados != null)
                foreach (var p in sadt.procedimentosSolicitados)
                    a.Procedimentos.Add(Procedimento(p.procedimento, p.quantidadeSolicitada, null));
            _armazem.Com(() => { _armazem.Autorizacoes.Add(a); return a; });

            var r = new ws_autorizacaoProcedimentoAutorizacaoServico
            {
                identificacaoAutorizacao = new ct_cabecalhoGuia
                {
                    identificacaoFontePagadora = cab != null && cab.identificacaoFontePagadora != null
                        ? new ct_cabecalhoGuiaIdentificacaoFontePagadora { Item = cab.identificacaoFontePagadora.Item, ItemElementName = (ItemChoiceType4)Enum.Parse(typeof(ItemChoiceType4), cab.identificacaoFontePagadora.ItemElementName.ToString()) }
                        : null,
                    dataEmissaoGuia = a.Data,
                    numeroGuiaPrestador = a.NumeroGuiaPrestador,
                    numeroGuiaOperadora = a.NumeroGuiaOperadora
                },
                statusSolicitacao = a.Autorizada ? st_statusSolicitacao.Item1 : st_statusSolicitacao.Item3,
                statusSolicitacaoSpecified = true,
                motivoNegativa = a.Autorizada ? null : new[] { MotivoGlosa(a.GlosaCodigo, a.GlosaDescricao) },
                beneficiario = sadt.dadosBeneficiario,
                dadosAutorizacao = a.Autorizada ? new ct_autorizacaoGuiaInternacao
                {
                    dataAutorizacao = a.Data, dataAutorizacaoSpecified = true,
                    senhaAutorizacao = a.Senha,
                    validadeSenha = a.Validade, validadeSenhaSpecified = true
                } : null,
                procedimentos = a.Procedimentos.Select(p => new ct_itemSolicitacao
                {
                    identificacaoProcedimentos = new ct_tabela { codigo = p.Codigo, descricao = p.Descricao, tipoTabela = Tabela(p.Tabela) },
                    quantidadeSolicitada = p.Quantidade,
                    quantidadeAutorizada = a.Autorizada ? p.Quantidade : 0m, quantidadeAutorizadaSpecified = true,
                    statusSolicitacaoProcedimento = a.Autorizada ? st_statusSolicitacao.Item1 : st_statusSolicitacao.Item3,
                    glosas = a.Autorizada ? null : new[] { MotivoGlosa(a.GlosaCodigo, a.GlosaDescricao) }
                }).ToArray()
            };
            if (solicitante != null)
                r.prestadorAutorizado = new ct_contratado
                {
                    identificacao = new ct_identificacaoPrestadorExecutante { Item = a.Prestador, ItemElementName = ItemChoiceType.codigoPrestadorNaOperadora },
                    nomeContratado = a.NomePrestador,
                    numeroCNES = a.CnesPrestador
                };
            return r;
        }

        /// <summary>
        /// The stored autorização in the rows 014's operadora-side builder reads (the result of
        /// CE_aol_sp_RecuperaResultadoPedidoAutorizacao).
        /// </summary>
        DataSet SituacaoAutorizacao(ws_solicitacaoStatusAutorizacao pedido)
        {
            var ids = pedido.solicitacaoStatusAutorizacao.identificacaoAutorizacao;
            var id = ids != null && ids.Length > 0 ? ids[0] : null;
            string prestador = Prestador(pedido.cabecalho);
            Autorizacao a = id == null ? null : _armazem.Com(() => _armazem.Autorizacoes.LastOrDefault(x => x.Prestador == prestador
                && (!string.IsNullOrEmpty(id.numeroGuiaOperadora) && x.NumeroGuiaOperadora == id.numeroGuiaOperadora
                    || !string.IsNullOrEmpty(id.numeroGuiaPrestador) && x.NumeroGuiaPrestador == id.numeroGuiaPrestador)));

            var ds = new DataSet();
            var t = ds.Tables.Add("CE_aol_sp_RecuperaResultadoPedidoAutorizacao");
            if (a == null)
            {
                t.Columns.Add("Mensagem", typeof(string));
                t.Rows.Add("Nao foram encontrado registros com estes parametros");
                t.AcceptChanges();
                return ds;
            }
            t.Columns.Add("Cod_Liberacao", typeof(string));
            t.Columns.Add("Data_Validade", typeof(DateTime));
            t.Columns.Add("Data_Autorizacao", typeof(DateTime));
            t.Columns.Add("NumDocContratadoSol", typeof(string));
            t.Columns.Add("TipoDocContratadoSol", typeof(string));
            t.Columns.Add("NomeContratadoSol", typeof(string));
            t.Columns.Add("NumCNESContratadoSol", typeof(string));
            t.Columns.Add("sProcedimento", typeof(string));
            t.Columns.Add("sDescricao", typeof(string));
            t.Columns.Add("Cod_Tabela", typeof(string));
            t.Columns.Add("Quant_Solicitada", typeof(decimal));
            t.Columns.Add("Quant_Autorizada", typeof(decimal));
            t.Columns.Add("Cod_Glosa", typeof(string));
            t.Columns.Add("Mens_Glosa", typeof(string));
            foreach (Procedimento p in a.Procedimentos)
                t.Rows.Add(a.Autorizada ? a.Senha : null, a.Autorizada ? (object)a.Validade : DBNull.Value, a.Data,
                    a.Prestador, a.TipoDocPrestador, a.NomePrestador, a.CnesPrestador,
                    p.Codigo, p.Descricao, p.Tabela, p.Quantidade, a.Autorizada ? p.Quantidade : 0m,
                    a.GlosaCodigo ?? "", a.GlosaDescricao ?? "");
            t.AcceptChanges();
            return ds;
        }

        // ---- elegibilidade ----

        ws_respostaElegibilidade Elegibilidade(ws_verificaElegibilidade pedido)
        {
            ct_beneficiario beneficiario = pedido.verificaElegibilidade != null ? pedido.verificaElegibilidade.dadosBeneficiario : null;
            var dados = new ObjetoDominio
            {
                sNumeroCarteira = beneficiario != null ? beneficiario.numeroCarteira ?? "" : "",
                sNomeBeneficiario = beneficiario != null ? beneficiario.nomeBeneficiario : null,
                sNomePlano = beneficiario != null ? beneficiario.nomePlano : null,
                sNumeroCNS = beneficiario != null ? beneficiario.numeroCNS : null,
                dValidadeCarteira = beneficiario != null && beneficiario.validadeCarteiraSpecified ? beneficiario.validadeCarteira : DateTime.MinValue,
                sRegistroANS = Operadora(pedido.cabecalho),
                sTipoDocumentoSol = "CODIGO",
                sNumeroDocumentoSol = Prestador(pedido.cabecalho),
                sTipoFontePagadora = "REGISTRO ANS",
                sCodFontePagadora = Operadora(pedido.cabecalho),
                iSequencialTransacao = int.Parse(_armazem.NovoNumero().Substring(6))
            };
            ws_respostaElegibilidade r = new ct_tiss_retornoElegibilidade().CT_retornoElegibilidade(dados, "TissServer", "TissServer", "1.0", st_tipoGuia.Item1);
            // 014's builder writes the header as a request; the reply runs the other way.
            r.cabecalho = Cabecalho(pedido.cabecalho, st_tipoTransacao.RESPOSTA_ELEGIBILIDADE);
            string descricao;
            string glosa = Armazem.MotivoInelegivel(dados.sNumeroCarteira, out descricao);
            r.respostaElegibilidade.respostaSolicitacao = glosa == null;
            if (glosa != null)
                r.respostaElegibilidade.motivoNegacao = MotivoGlosa(glosa, descricao);
            return r;
        }
    }
}
