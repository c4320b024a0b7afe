// Part of the TissServer stand-in (see Program.cs): the TISS 3.02.0x operations. Requests are read
// and replies written with 006 FENTETIA's own classes: the XSD classes of TISS_3_02_01 and the
// converters' operadora-side overloads (loteGuiasWS -> LoteGuias, ProtocoloRecebimento ->
// protocoloRecebimentoWS, ...). 3.02.00 messages share the namespace and are read the same way.
// The converters' model members are set through Modelo (by name), so one helper fills them
// whatever numeric type the model gives a member.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Elegibilidade;
using FENTETIA.Fendarix.TISS_3_02_01.LoteAnexo;
using FENTETIA.Fendarix.TISS_3_02_01.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_01.LoteRecursoGlosa;
using FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoDemonstrativoRetorno;
using FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento;
using FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao;
using FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusProtocolo;
using FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusRecursoGlosa;
using FENTETIA.TISS.TISS_3_02_01;

namespace TissServer
{
    public class Tiss302
    {
        readonly Armazem _armazem;

        public Tiss302(Armazem armazem)
        {
            _armazem = armazem;
        }

        public static bool Atende(XmlElement mensagem)
        {
            return mensagem.NamespaceURI == Soap.NsTiss && mensagem.LocalName.EndsWith("WS");
        }

        public string Responder(XmlElement mensagem)
        {
            bool hashOk = Soap.HashConfere(mensagem);
            ErroTiss erro;
            switch (mensagem.LocalName)
            {
                case "loteGuiasWS":
                    {
                        var conversor = new ConverteLoteGuias();
                        var pedido = Soap.Ler<loteGuiasWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var protocolo = new ProtocoloRecebimento();
                        LoteGuias lote;
                        if (!hashOk)
                            Erro(protocolo, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out lote, out erro))
                            Erro(protocolo, "5001", erro.Descricao);
                        else
                            ReceberLote(lote, cabecalho, protocolo);
                        protocoloRecebimentoWS resposta;
                        Conferir(conversor.Converter(protocolo, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "solicitacaoStatusProtocoloWS":
                    {
                        var conversor = new ConverteSolicitacaoStatusProtocolo();
                        var pedido = Soap.Ler<solicitacaoStatusProtocoloWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var situacao = new SituacaoProtocolo();
                        SolicitacaoStatusProtocolo solicitacao;
                        if (!hashOk)
                            Erro(situacao, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out solicitacao, out erro))
                            Erro(situacao, "5001", erro.Descricao);
                        else
                            Situacao(solicitacao, cabecalho, situacao);
                        situacaoProtocoloWS resposta;
                        Conferir(conversor.Converter(situacao, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "solicitacaoDemonstrativoRetornoWS":
                    {
                        var conversor = new ConverteSolicitacaoDemonstrativoRetorno();
                        var pedido = Soap.Ler<solicitacaoDemonstrativoRetornoWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var demonstrativo = new DemonstrativoRetorno();
                        SolicitacaoDemonstrativoRetorno solicitacao;
                        if (!hashOk)
                            Erro(demonstrativo, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out solicitacao, out erro))
                            Erro(demonstrativo, "5001", erro.Descricao);
                        else if ((cabecalho.VersaoPadrao ?? "").Replace(".", "") == "30200")
                            return Demonstrativo30200(solicitacao, cabecalho);
                        else
                            Demonstrativo(solicitacao, cabecalho, demonstrativo);
                        demonstrativoRetornoWS resposta;
                        Conferir(conversor.Converter(demonstrativo, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "solicitacaoProcedimentoWS":
                    {
                        var conversor = new ConverteSolicitacaoProcedimento();
                        var pedido = Soap.Ler<solicitacaoProcedimentoWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var autorizacao = new AutorizacaoProcedimento();
                        SolicitacaoProcedimento solicitacao;
                        if (!hashOk)
                            Erro(autorizacao, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out solicitacao, out erro))
                            Erro(autorizacao, "5001", erro.Descricao);
                        else if (solicitacao.SolicitacaoSpSadt == null)
                            Erro(autorizacao, "5001", "SOMENTE A SOLICITAÇÃO SP/SADT É ATENDIDA");
                        else
                        {
                            autorizacao.Retorno = TipoAutorizacaoProcedimento.AutorizacaoServico;
                            autorizacao.AutorizacaoServico = Autorizar(solicitacao.SolicitacaoSpSadt, cabecalho);
                        }
                        autorizacaoProcedimentoWS resposta;
                        Conferir(conversor.Converter(autorizacao, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "solicitacaoStatusAutorizacaoWS":
                    {
                        var conversor = new ConverteSolicitacaoStatusAutorizacao();
                        var pedido = Soap.Ler<solicitacaoStatusAutorizacaoWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var situacao = new SituacaoAutorizacao();
                        SolicitacaoStatusAutorizacao solicitacao;
                        if (!hashOk)
                            Erro(situacao, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out solicitacao, out erro))
                            Erro(situacao, "5001", erro.Descricao);
                        else
                        {
                            string prestador = Prestador(cabecalho);
                            Autorizacao a = _armazem.Com(() => _armazem.Autorizacoes.LastOrDefault(x => x.Prestador == prestador && x.NumeroGuiaPrestador == solicitacao.NumeroGuiaPrestador));
                            if (a == null)
                                Erro(situacao, "1307", "NÚMERO DA GUIA INVÁLIDO: SOLICITAÇÃO NÃO LOCALIZADA");
                            else
                            {
                                situacao.Retorno = TipoAutorizacaoProcedimento.AutorizacaoServico;
                                situacao.AutorizacaoServico = Servico(a, cabecalho);
                            }
                        }
                        situacaoAutorizacaoWS resposta;
                        Conferir(conversor.Converter(situacao, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "loteRecursoGlosaWS":
                    {
                        var conversor = new ConverteLoteRecursoGlosa();
                        var pedido = Soap.Ler<loteRecursoGlosaWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var protocolo = new ProtocoloRecebimentoRecurso();
                        LoteRecursoGlosa recurso;
                        if (!hashOk)
                            Erro(protocolo, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out recurso, out erro))
                            Erro(protocolo, "5001", erro.Descricao);
                        else
                            ReceberRecurso(recurso, cabecalho, protocolo);
                        protocoloRecebimentoRecursoWS resposta;
                        Conferir(conversor.Converter(protocolo, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "solicitacaoStatusRecursoGlosaWS":
                    {
                        var conversor = new ConverteSolicitacaoStatusRecursoGlosa();
                        var pedido = Soap.Ler<solicitacaoStatusRecursoGlosaWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var situacao = new SituacaoProtocoloRecurso();
                        SolicitacaoStatusRecursoGlosa solicitacao;
                        if (!hashOk)
                            Erro(situacao, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out solicitacao, out erro))
                            Erro(situacao, "5001", erro.Descricao);
                        else
                            SituacaoRecurso(solicitacao, cabecalho, situacao);
                        situacaoProtocoloRecursoWS resposta;
                        Conferir(conversor.Converter(situacao, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "loteAnexoWS":
                    {
                        var conversor = new ConverteLoteAnexo();
                        var pedido = Soap.Ler<loteAnexoWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var protocolo = new ProtocoloRecebimentoAnexo();
                        LoteAnexo anexo;
                        if (!hashOk)
                            Erro(protocolo, Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else if (!conversor.Converter(pedido, out anexo, out erro))
                            Erro(protocolo, "5001", erro.Descricao);
                        else
                            ReceberAnexo(anexo, cabecalho, protocolo);
                        protocoloRecebimentoAnexoWS resposta;
                        Conferir(conversor.Converter(protocolo, cabecalho, out resposta, out erro), erro);
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "cancelaGuiaWS":
                    {
                        // 006 converts these two only on the prestador's side, so the reply is
                        // built on the schema classes directly.
                        var conversor = new ConverteCancelaGuia();
                        var pedido = Soap.Ler<cancelaGuiaWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var resposta = new reciboCancelaGuiaWS { cabecalho = CabecalhoWS(conversor, cabecalho, dm_tipoTransacao.CANCELA_GUIA), reciboCancelaGuia = new ct_reciboCancelaGuia() };
                        if (!hashOk)
                            resposta.reciboCancelaGuia.Item = MotivoWS(Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else
                        {
                            string prestador = pedido.cancelaGuia.dadosPrestador != null && !string.IsNullOrEmpty(pedido.cancelaGuia.dadosPrestador.Item) ? pedido.cancelaGuia.dadosPrestador.Item : Prestador(cabecalho);
                            var recibo = new ct_reciboCancelaGuiaReciboCancelaGuia
                            {
                                dadosPrestador = pedido.cancelaGuia.dadosPrestador,
                                registroANS = cabecalho.IdentificacaoOrigem,
                                numeroProtocolo = pedido.cancelaGuia.numeroProtocolo,
                                guiasCanceladas = new List<ct_reciboCancelaGuiaReciboCancelaGuiaGuiasCanceladas>()
                            };
                            foreach (var guia in pedido.cancelaGuia.guiasCancelamento ?? new List<ct_guiaCancelamentoGuiasCancelamento>())
                                recibo.guiasCanceladas.Add(new ct_reciboCancelaGuiaReciboCancelaGuiaGuiasCanceladas
                                {
                                    numeroGuiaPrestador = guia.numeroGuiaPrestador,
                                    numeroGuiaOperadora = guia.numeroGuiaOperadora,
                                    // 1 cancelada com sucesso, 2 guia não encontrada.
                                    statusCancelamento = _armazem.Cancelar(prestador, guia.numeroGuiaPrestador, guia.numeroGuiaOperadora) ? "1" : "2"
                                });
                            resposta.reciboCancelaGuia.Item = recibo;
                        }
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
                case "pedidoElegibilidadeWS":
                    {
                        var conversor = new ConverteElegibilidade();
                        var pedido = Soap.Ler<pedidoElegibilidadeWS>(mensagem);
                        CabecalhoTransacao cabecalho = Cabecalho(conversor, pedido.cabecalho, hashOk);
                        var resposta = new respostaElegibilidadeWS { cabecalho = CabecalhoWS(conversor, cabecalho, dm_tipoTransacao.VERIFICA_ELEGIBILIDADE), respostaElegibilidade = new ct_respostaElegibilidade() };
                        if (!hashOk)
                            resposta.respostaElegibilidade.Item = MotivoWS(Armazem.GLOSA_HASH, Armazem.GLOSA_HASH_TEXTO);
                        else
                        {
                            ct_elegibilidadeVerifica verifica = pedido.pedidoElegibilidade;
                            string descricao;
                            string glosa = Armazem.MotivoInelegivel(verifica.numeroCarteira, out descricao);
                            resposta.respostaElegibilidade.Item = new ct_elegibilidadeRecibo
                            {
                                registroANS = cabecalho.IdentificacaoOrigem,
                                numeroCarteira = verifica.numeroCarteira,
                                nomeBeneficiario = verifica.nomeBeneficiario,
                                numeroCNS = verifica.numeroCNS,
                                respostaSolicitacao = glosa == null ? "S" : "N",
                                motivosNegativa = glosa == null ? null : new List<ct_motivoGlosa> { MotivoWS(glosa, descricao) }
                            };
                        }
                        return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
                    }
            }
            throw new InvalidOperationException("Operação TISS 3.02 não atendida: " + mensagem.LocalName);
        }

        /// <summary>
        /// The demonstrativo of a 3.02.00 request, written in 3.02.00 (its own model, converter and transaction
        /// names): the same rules, the model filled by name.
        /// </summary>
        string Demonstrativo30200(SolicitacaoDemonstrativoRetorno solicitacao, CabecalhoTransacao cabecalho)
        {
            var demonstrativo = new FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno.DemonstrativoRetorno();
            Demonstrativo(solicitacao, cabecalho, demonstrativo);
            var conversor = new FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno.ConverteSolicitacaoDemonstrativoRetorno();
            // its converter turns the header around itself: it gets the request's side
            var cabecalho30200 = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.CabecalhoTransacao();
            foreach (var p in cabecalho.GetType().GetProperties())
                Modelo.Definir(cabecalho30200, p.Name, p.GetValue(cabecalho, null));
            conversor.InverterCabecalho(ref cabecalho30200);
            FENTETIA.TISS.TISS_3_02_00.demonstrativoRetornoWS resposta;
            FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss erro;
            if (!conversor.Converter(demonstrativo, cabecalho30200, out resposta, out erro))
                throw new InvalidOperationException(erro != null ? erro.Descricao + " " + erro.Message : "Falha ao converter a resposta TISS.");
            return Soap.EscreverComHash(resposta, null, h => resposta.hash = h);
        }

        static cabecalhoTransacao CabecalhoWS(ConverteBase conversor, CabecalhoTransacao cabecalho, dm_tipoTransacao tipo)
        {
            cabecalhoTransacao ws;
            ErroTiss erro;
            Conferir(conversor.ConverterCabecalho(cabecalho, tipo, out ws, out erro), erro);
            return ws;
        }

        static ct_motivoGlosa MotivoWS(string codigo, string descricao)
        {
            return new ct_motivoGlosa { codigoGlosa = (dm_tipoGlosa)Enum.Parse(typeof(dm_tipoGlosa), "Item" + codigo), descricaoGlosa = descricao };
        }

        static void Conferir(bool convertido, ErroTiss erro)
        {
            if (!convertido)
                throw new InvalidOperationException(erro != null ? erro.Descricao + " " + erro.Message : "Falha ao converter a resposta TISS.");
        }

        /// <summary>The request's header turned around for the reply; a bad hash goes in FalhaNegocio.</summary>
        CabecalhoTransacao Cabecalho(ConverteBase conversor, cabecalhoTransacao pedido, bool hashOk)
        {
            CabecalhoTransacao cabecalho;
            ErroTiss erro;
            Conferir(conversor.ConverterCabecalho(pedido, out cabecalho, out erro), erro);
            conversor.InverterCabecalho(ref cabecalho);
            // the operadora answers under its registro ANS, whatever type the request gave its destination
            cabecalho.TipoIdentificacaoOrigem = TipoIdentificacao.RegistroANS;
            cabecalho.SequencialTransacao = _armazem.NovoNumero();
            if (!hashOk)
                cabecalho.FalhaNegocio = Armazem.GLOSA_HASH;
            return cabecalho;
        }

        static string Prestador(CabecalhoTransacao cabecalhoResposta)
        {
            // In the reply header the prestador is the destination.
            return cabecalhoResposta.IdentificacaoDestino;
        }

        static void Erro(object resposta, string codigo, string descricao)
        {
            Modelo.Definir(resposta, "Retorno", "MensagemErro");
            Modelo.Definir(resposta, "MensagemErro", Modelo.Glosa(resposta.GetType().GetProperty("MensagemErro").PropertyType, codigo, descricao));
        }

        // ---- lote de guias ----

        void ReceberLote(LoteGuias lote, CabecalhoTransacao cabecalho, ProtocoloRecebimento protocolo)
        {
            var recebido = new Lote
            {
                NumeroLote = lote.NumeroLote,
                Prestador = Prestador(cabecalho),
                Operadora = cabecalho.IdentificacaoOrigem,
                Versao = cabecalho.VersaoPadrao
            };
            foreach (PropertyInfoLista lista in Modelo.Listas(lote))
                foreach (object guia in lista.Itens)
                    recebido.Guias.Add(LerGuia(guia, lote.TipoGuia.ToString()));
            _armazem.Receber(recebido);

            protocolo.Retorno = TipoRecebimentoLote.ProtocoloRecebimento;
            protocolo.RegistroANS = recebido.Operadora;
            protocolo.TipoDadoPrestador = TipoDado(cabecalho.TipoIdentificacaoDestino);
            protocolo.DadoPrestador = recebido.Prestador;
            protocolo.NumeroLote = recebido.NumeroLote;
            protocolo.DataEnvioLote = recebido.DataEnvio;
            protocolo.NumeroProtocolo = recebido.Protocolo;
            protocolo.ValorTotalProtocolo = recebido.ValorInformado;
            protocolo.TipoDadosGuiasProtocolo = TipoDadosGuiasProtocolo.Guias;
            protocolo.DadosGuias = new List<DadosGuias>();
            foreach (Guia g in recebido.Guias)
            {
                var dados = new DadosGuias();
                Modelo.Definir(dados, "NumeroGuiaPrestador", g.NumeroGuiaPrestador);
                Modelo.Definir(dados, "NumeroGuiaOperadora", g.NumeroGuiaOperadora);
                Modelo.Definir(dados, "NumeroCarteira", g.Carteira);
                Modelo.Definir(dados, "NomeBeneficiario", g.Beneficiario);
                // AtendimentoRN is always written as "N" here, whatever the guia sent, whereas a
                // real operadora's reply carries the guia's own indicator of care to a newborn.
                Modelo.Definir(dados, "AtendimentoRN", "N");
                Modelo.Definir(dados, "DataRealizacao", g.DataRealizacao);
                Modelo.Definir(dados, "ValorProcessado", g.ValorInformado);
                Modelo.Definir(dados, "ValorGlosa", g.ValorGlosa);
                Modelo.Definir(dados, "ValorLiberado", g.ValorLiberado);
                if (g.Glosada)
                    Modelo.Definir(dados, "MotivosGlosa", Modelo.Glosas(typeof(DadosGuias).GetProperty("MotivosGlosa").PropertyType, Motivos(g)));
                protocolo.DadosGuias.Add(dados);
            }
            if (recebido.ValorGlosa > 0)
            {
                protocolo.MotivosGlosa = (List<MotivoGlosa>)Modelo.Glosas(typeof(List<MotivoGlosa>), recebido.Guias.SelectMany(Motivos).Distinct());
                protocolo.VlGlosaProtocolo = recebido.ValorGlosa;
            }
        }

        static IEnumerable<KeyValuePair<string, string>> Motivos(Guia g)
        {
            var motivos = new List<KeyValuePair<string, string>>();
            if (g.GlosaCodigo != null) motivos.Add(new KeyValuePair<string, string>(g.GlosaCodigo, g.GlosaDescricao));
            if (g.Cancelada) motivos.Add(new KeyValuePair<string, string>("1801", "GUIA CANCELADA A PEDIDO DO PRESTADOR"));
            foreach (Procedimento p in g.Procedimentos.Where(p => p.GlosaCodigo != null))
                motivos.Add(new KeyValuePair<string, string>(p.GlosaCodigo, p.GlosaDescricao));
            return motivos;
        }

        static DadosExecutante TipoDado(TipoIdentificacao tipo)
        {
            return tipo == TipoIdentificacao.Cnpj ? DadosExecutante.Cnpj : tipo == TipoIdentificacao.Cpf ? DadosExecutante.Cpf : DadosExecutante.CodigoPrestador;
        }

        /// <summary>
        /// One of the model's guias (GuiaSPSADT, GuiaConsulta, GuiaHonorarioIndividual,
        /// GuiaResumoInternacao, GuiaOdonto): its numbers, beneficiary and every listed item that
        /// carries a procedure code (procedures and outras despesas).
        /// </summary>
        static Guia LerGuia(object guia, string tipo)
        {
            var g = new Guia
            {
                Tipo = tipo,
                NumeroGuiaPrestador = Modelo.Texto(guia, "NumeroGuiaPrestador"),
                NumeroGuiaOperadora = Modelo.Texto(guia, "NumeroGuiaOperadora"),
                Carteira = Modelo.Texto(guia, "NumeroCarteira"),
                Beneficiario = Modelo.Texto(guia, "NomeBeneficiario"),
                DataRealizacao = Modelo.Data(guia, "DataAtendimento") ?? Modelo.Data(guia, "DataEmissaoGuia") ?? DateTime.Today
            };
            if (Modelo.Texto(guia, "CodigoProcedimento") != null)
            {
                // Guia de consulta: one procedure on the guia itself.
                g.Procedimentos.Add(new Procedimento
                {
                    Tabela = Modelo.Texto(guia, "CodigoTabela"),
                    Codigo = Modelo.Texto(guia, "CodigoProcedimento"),
                    Descricao = "CONSULTA",
                    Quantidade = 1,
                    Valor = Modelo.Numero(guia, "ValorProcedimento")
                });
            }
            foreach (PropertyInfoLista lista in Modelo.Listas(guia))
                foreach (object item in lista.Itens)
                {
                    if (item == null || item.GetType().GetProperty("CodigoProcedimento") == null) continue;
                    DateTime? data = Modelo.Data(item, "DataExecucao") ?? Modelo.Data(item, "DataRealizacao");
                    if (data != null) g.DataRealizacao = data.Value;
                    decimal? quantidade = Modelo.Numero(item, "QuantidadeExecutada") ?? Modelo.Numero(item, "Quantidade") ?? Modelo.Numero(item, "QtdProc");
                    decimal? total = Modelo.Numero(item, "ValorTotal") ?? Modelo.Numero(item, "Valor") ?? Modelo.Numero(item, "ValorProc");
                    decimal? unitario = Modelo.Numero(item, "ValorUnitario");
                    g.Procedimentos.Add(new Procedimento
                    {
                        Tabela = Modelo.Texto(item, "CodigoTabela"),
                        Codigo = Modelo.Texto(item, "CodigoProcedimento"),
                        Descricao = Modelo.Texto(item, "DescricaoProcedimento"),
                        Quantidade = quantidade ?? 1,
                        Valor = total > 0 ? total : unitario * (quantidade ?? 1)
                    });
                }
            return g;
        }

        // ---- status de protocolo ----

        void Situacao(SolicitacaoStatusProtocolo solicitacao, CabecalhoTransacao cabecalho, SituacaoProtocolo situacao)
        {
            string prestador = string.IsNullOrEmpty(solicitacao.DadoPrestador) ? Prestador(cabecalho) : solicitacao.DadoPrestador;
            Lote lote = _armazem.LotePorProtocolo(prestador, solicitacao.NumeroProtocolo);
            if (lote == null)
            {
                situacao.Retorno = TipoSituacaoAnexo.MensagemErro;
                Modelo.Definir(situacao, "MensagemErro", Modelo.Glosa(typeof(MotivoGlosa), "1301", "PROTOCOLO NÃO LOCALIZADO"));
                return;
            }
            situacao.Retorno = TipoSituacaoAnexo.SituacaoProtocolo;
            var resposta = Modelo.Novo(typeof(SituacaoProtocolo).GetProperty("SituacaoDoProtocolo").PropertyType);
            Modelo.Definir(resposta, "IdentificacaoOperadora", lote.Operadora);
            Modelo.Definir(resposta, "TipoDadosPrestador", solicitacao.TipoDadosPrestador);
            Modelo.Definir(resposta, "DadosPrestador", prestador);
            Modelo.Definir(resposta, "NomeContratado", solicitacao.NomeContratado ?? lote.NomePrestador);
            Modelo.Definir(resposta, "TipoLote", "DetalheLote");
            object detalhe = Modelo.Novo(resposta.GetType().GetProperty("DetalheLote").PropertyType);
            Modelo.Definir(detalhe, "StatusProtocolo", lote.Situacao.ToString());
            Modelo.Definir(detalhe, "NumeroProtocolo", lote.Protocolo);
            Modelo.Definir(detalhe, "NumeroLote", lote.NumeroLote);
            Modelo.Definir(detalhe, "DataEnvioLote", lote.DataEnvio);
            Modelo.Definir(detalhe, "ValorProcessado", lote.ValorInformado);
            Modelo.Definir(detalhe, "ValorGlosa", lote.ValorGlosa);
            Modelo.Definir(detalhe, "ValorLiberado", lote.ValorLiberado);
            Modelo.Definir(detalhe, "TipoGuiaTiss", "Medicas");
            IList guias = Modelo.NovaLista(detalhe, "GuiasMedicas");
            foreach (Guia g in lote.Guias)
            {
                object guia = Modelo.NovoItem(guias);
                Modelo.Definir(guia, "NumeroGuiaPrestador", g.NumeroGuiaPrestador);
                Modelo.Definir(guia, "NumeroGuiaOperadora", g.NumeroGuiaOperadora);
                Modelo.Definir(guia, "NumeroCarteira", g.Carteira);
                Modelo.Definir(guia, "NomeBeneficiario", g.Beneficiario);
                Modelo.Definir(guia, "AtendimentoRN", "N");
                Modelo.Definir(guia, "DataRealizacao", g.DataRealizacao);
                Modelo.Definir(guia, "ValorProcessado", g.ValorInformado);
                Modelo.Definir(guia, "ValorGlosa", g.ValorGlosa);
                Modelo.Definir(guia, "ValorLiberado", g.ValorLiberado);
                var motivosGuia = new List<KeyValuePair<string, string>>();
                if (g.GlosaCodigo != null) motivosGuia.Add(new KeyValuePair<string, string>(g.GlosaCodigo, g.GlosaDescricao));
                if (g.Cancelada) motivosGuia.Add(new KeyValuePair<string, string>("1801", "GUIA CANCELADA A PEDIDO DO PRESTADOR"));
                if (motivosGuia.Count > 0)
                    Modelo.Definir(guia, "GlosaGuia", Modelo.Glosas(guia.GetType().GetProperty("GlosaGuia").PropertyType, motivosGuia));
                IList procedimentos = Modelo.NovaLista(guia, "ProcedimentosRealizados");
                foreach (Procedimento p in g.Procedimentos)
                {
                    object proc = Modelo.NovoItem(procedimentos);
                    Modelo.Definir(proc, "DataExecucao", g.DataRealizacao);
                    Modelo.Definir(proc, "CodigoTabela", p.Tabela);
                    Modelo.Definir(proc, "CodigoProcedimento", p.Codigo);
                    Modelo.Definir(proc, "DescricaoProcedimento", p.Descricao);
                    Modelo.Definir(proc, "QuantidadeExecutada", p.Quantidade);
                    Modelo.Definir(proc, "ValorUnitario", p.Quantidade > 0 ? p.ValorInformado / p.Quantidade : p.ValorInformado);
                    Modelo.Definir(proc, "ValorTotal", p.ValorInformado);
                    if (p.GlosaCodigo != null)
                        Modelo.Definir(proc, "MotivoGlosa", Modelo.Glosas(proc.GetType().GetProperty("MotivoGlosa").PropertyType, new[] { new KeyValuePair<string, string>(p.GlosaCodigo, p.GlosaDescricao) }));
                    // Always written (0 without glosa): 006's reader expects glosasProcedimento on every procedure.
                    Modelo.Definir(proc, "ValorGlosaProcedimento", p.ValorGlosa);
                }
            }
            Modelo.Definir(resposta, "DetalheLote", detalhe);
            Modelo.Definir(situacao, "SituacaoDoProtocolo", resposta);
        }

        // ---- autorização ----

        AutorizacaoServico Autorizar(SolicitacaoSpSadt sadt, CabecalhoTransacao cabecalho)
        {
            string descricao;
            // Only the carteira's eligibility decides whether the SP/SADT request is authorised or
            // denied; every procedure is then granted at the quantity asked. A real operadora also
            // applies its coverage and audit rules per procedure.
            string glosa = Armazem.MotivoInelegivel(sadt.NumeroCarteira, out descricao);
            var a = new Autorizacao
            {
                NumeroGuiaPrestador = sadt.NumeroGuiaPrestador,
                NumeroGuiaOperadora = _armazem.NovoNumero(),
                Senha = glosa == null ? _armazem.NovaSenha() : null,
                Carteira = sadt.NumeroCarteira,
                Beneficiario = sadt.NomeBeneficiario,
                Prestador = Prestador(cabecalho),
                NomePrestador = sadt.NomeContratado,
                CnesPrestador = sadt.CNES,
                Data = DateTime.Today,
                Validade = DateTime.Today.AddDays(30),
                Autorizada = glosa == null,
                GlosaCodigo = glosa,
                GlosaDescricao = descricao
            };
            if (sadt.ProcedimentosSolicitados != null)
                foreach (var p in sadt.ProcedimentosSolicitados)
                    a.Procedimentos.Add(new Procedimento { Tabela = p.CodigoTabela, Codigo = p.CodigoProcedimento, Descricao = p.DescricaoProcedimento, Quantidade = p.QuantidadeSolicitada });
            _armazem.Com(() => { _armazem.Autorizacoes.Add(a); return a; });
            return Servico(a, cabecalho);
        }

        static AutorizacaoServico Servico(Autorizacao a, CabecalhoTransacao cabecalho)
        {
            var s = new AutorizacaoServico();
            Modelo.Definir(s, "NumeroGuiaPrestador", a.NumeroGuiaPrestador);
            Modelo.Definir(s, "NumeroGuiaOperadora", a.NumeroGuiaOperadora);
            Modelo.Definir(s, "DataAutorizacao", a.Data);
            if (a.Autorizada)
            {
                Modelo.Definir(s, "Senha", a.Senha);
                Modelo.Definir(s, "DataValidadeSenha", a.Validade);
            }
            Modelo.Definir(s, "NumeroCarteira", a.Carteira);
            Modelo.Definir(s, "AtendimentoRN", "N");
            Modelo.Definir(s, "NomeBeneficiario", a.Beneficiario);
            Modelo.Definir(s, "TipoDadoContratado", TipoDado(cabecalho.TipoIdentificacaoDestino));
            Modelo.Definir(s, "DadoContratado", a.Prestador);
            Modelo.Definir(s, "NomeContratado", a.NomePrestador);
            Modelo.Definir(s, "CnesContratado", a.CnesPrestador);
            // 1 autorizado, 3 negado.
            Modelo.Definir(s, "StatusSolicitacao", a.Autorizada ? "1" : "3");
            var negativa = a.Autorizada ? new KeyValuePair<string, string>[0] : new[] { new KeyValuePair<string, string>(a.GlosaCodigo, a.GlosaDescricao) };
            if (!a.Autorizada)
                Modelo.Definir(s, "MotivosNegativa", Modelo.Glosas(s.GetType().GetProperty("MotivosNegativa").PropertyType, negativa));
            IList servicos = Modelo.NovaLista(s, "ServicosAutorizados");
            foreach (Procedimento p in a.Procedimentos)
            {
                object servico = Modelo.NovoItem(servicos);
                Modelo.Definir(servico, "CodigoTabela", p.Tabela);
                Modelo.Definir(servico, "CodigoProcedimento", p.Codigo);
                Modelo.Definir(servico, "DescricaoProcedimento", p.Descricao);
                Modelo.Definir(servico, "QuantidadeSolicitada", p.Quantidade);
                Modelo.Definir(servico, "QuantidadeAutorizada", a.Autorizada ? p.Quantidade : 0m);
                if (!a.Autorizada)
                    Modelo.Definir(servico, "MotivosNegativa", Modelo.Glosas(servico.GetType().GetProperty("MotivosNegativa").PropertyType, negativa));
            }
            return s;
        }

        // ---- recurso de glosa ----

        void ReceberRecurso(LoteRecursoGlosa recurso, CabecalhoTransacao cabecalho, ProtocoloRecebimentoRecurso protocolo)
        {
            object guia = (object)recurso.GuiaRecursoGlosa ?? recurso.GuiaRecursoGlosaOdonto;
            string prestador = Prestador(cabecalho);
            string recursado = Modelo.Texto(guia, "NumeroProtocolo");
            var recebido = new Protocolado
            {
                Protocolo = _armazem.NovoNumero(),
                NumeroLote = Modelo.Texto(guia, "NumeroLote"),
                Prestador = prestador,
                Referencia = recursado,
                DataEnvio = DateTime.Today,
                // 2 em análise when the contested protocol is one of this prestador's lotes, else 7 não localizado.
                Situacao = _armazem.LotePorProtocolo(prestador, recursado) != null ? 2 : 7
            };
            _armazem.Com(() => { _armazem.Recursos.Add(recebido); return recebido; });

            protocolo.Retorno = TipoRecebimentoLote.ProtocoloRecebimento;
            protocolo.NrProtocoloRecursoGlosa = recebido.Protocolo;
            protocolo.DataEnvioRecurso = Modelo.Data(guia, "DataRecurso") ?? DateTime.Today;
            protocolo.DataRecebimentoRecurso = DateTime.Today;
            protocolo.NumeroLote = recebido.NumeroLote;
            protocolo.RegistroANS = cabecalho.IdentificacaoOrigem;
            protocolo.TipoDadoPrestador = TipoDado(cabecalho.TipoIdentificacaoDestino);
            protocolo.DadoPrestador = prestador;
            protocolo.NomeContratado = Modelo.Texto(guia, "NomeContratado");
            protocolo.NrProtocoloRecursado = recursado;
            protocolo.CodigoGlosaProtocolo = Modelo.Texto(guia, "CodigoGlosaProtocolo");
            protocolo.JustificativaProtocolo = Modelo.Texto(guia, "JustificativaProtocolo");
            protocolo.ValorTotalRecursado = Modelo.Numero(guia, "ValorTotalRecursado") ?? 0m;
        }

        void SituacaoRecurso(SolicitacaoStatusRecursoGlosa solicitacao, CabecalhoTransacao cabecalho, SituacaoProtocoloRecurso situacao)
        {
            string prestador = string.IsNullOrEmpty(solicitacao.DadoPrestador) ? Prestador(cabecalho) : solicitacao.DadoPrestador;
            Protocolado recurso = _armazem.Com(() => _armazem.Recursos.LastOrDefault(r => r.Prestador == prestador && r.Protocolo == solicitacao.NumeroProtocolo));
            if (recurso == null)
            {
                Erro(situacao, "1301", "PROTOCOLO DE RECURSO NÃO LOCALIZADO");
                return;
            }
            situacao.Retorno = TipoSituacaoProtocoloRecurso.ReciboGlosaStatus;
            var status = new ReciboGlosaStatus();
            Modelo.Definir(status, "NrProtocoloRecursoGlosa", recurso.Protocolo);
            Modelo.Definir(status, "DataEnvioRecurso", recurso.DataEnvio);
            Modelo.Definir(status, "DataRecebimentoRecurso", recurso.DataEnvio);
            Modelo.Definir(status, "NumeroLote", recurso.NumeroLote);
            Modelo.Definir(status, "RegistroANS", cabecalho.IdentificacaoOrigem);
            Modelo.Definir(status, "TipoDadosPrestador", solicitacao.TipoDadosPrestador);
            Modelo.Definir(status, "DadosPrestador", prestador);
            Modelo.Definir(status, "NomeContratado", solicitacao.NomeContratado);
            Modelo.Definir(status, "NrProtocoloSituacaoRecursoGlosa", _armazem.NovoNumero());
            Modelo.Definir(status, "DataSituacao", DateTime.Today);
            Modelo.Definir(status, "SituacaoProtocolo", recurso.Situacao.ToString());
            situacao.ReciboGlosaStatus = status;
        }

        // ---- lote de anexos ----

        void ReceberAnexo(LoteAnexo anexo, CabecalhoTransacao cabecalho, ProtocoloRecebimentoAnexo protocolo)
        {
            if (anexo.AnexoSituacaoInicial == null)
            {
                Erro(protocolo, "5001", "SOMENTE O ANEXO DE SITUAÇÃO INICIAL É ATENDIDO");
                return;
            }
            var recebido = new Protocolado
            {
                Protocolo = _armazem.NovoNumero(),
                NumeroLote = anexo.NumeroLote,
                Prestador = Prestador(cabecalho),
                DataEnvio = DateTime.Today
            };
            _armazem.Com(() => { _armazem.Anexos.Add(recebido); return recebido; });
            protocolo.Retorno = TipoProtocoloRecebimento.Protocolo;
            protocolo.NrProtocoloRecebimento = recebido.Protocolo;
            protocolo.DataEnvioAnexo = recebido.DataEnvio;
            protocolo.NumeroLote = recebido.NumeroLote;
            protocolo.RegistroANS = cabecalho.IdentificacaoOrigem;
            protocolo.TipoDadosPrestador = TipoDado(cabecalho.TipoIdentificacaoDestino);
            protocolo.DadosPrestador = recebido.Prestador;
            protocolo.QtAnexosClinicos = (short)anexo.AnexoSituacaoInicial.Count;
            protocolo.AnexosSituacaoInicial = anexo.AnexoSituacaoInicial;
        }

        // ---- demonstrativo de pagamento ----

        /// <summary>
        /// The prestador's lotes paid in the period asked: the server pays a lote on the day it
        /// receives it, so a DataPagamento picks the lotes received that day and a Competencia
        /// (AAAAMM) those received in that month.
        /// </summary>
        void Pagamento(DemonstrativoPagamento pedido, CabecalhoTransacao cabecalho, object demonstrativo)
        {
            string prestador = string.IsNullOrEmpty(pedido.DadosPrestador) ? Prestador(cabecalho) : pedido.DadosPrestador;
            DateTime inicio, fim;
            if (pedido.TipoPeriodo == TipoPeriodo.Competencia && pedido.Competencia != null && pedido.Competencia.Length >= 6)
            {
                inicio = new DateTime(int.Parse(pedido.Competencia.Substring(0, 4)), int.Parse(pedido.Competencia.Substring(4, 2)), 1);
                fim = inicio.AddMonths(1).AddDays(-1);
            }
            else
                inicio = fim = pedido.DataPagamento.Date;
            List<Lote> lotes = _armazem.LotesDoPeriodo(prestador, inicio, fim).OrderBy(l => l.Protocolo).ToList();

            Modelo.Definir(demonstrativo, "Retorno", "DemonstrativoPagamento");
            object resposta = Modelo.Novo(demonstrativo.GetType().GetProperty("DemonstrativoPagamento").PropertyType);
            Modelo.Definir(resposta, "RegistroANS", cabecalho.IdentificacaoOrigem);
            Modelo.Definir(resposta, "NumeroDemonstrativo", _armazem.NovoNumero());
            // The operadora's name is made up from its registro ANS, while a real operadora writes
            // its own registered name in the demonstrativo.
            Modelo.Definir(resposta, "NomeOperadora", "OPERADORA " + cabecalho.IdentificacaoOrigem);
            Modelo.Definir(resposta, "DataEmissao", DateTime.Today);
            Modelo.Definir(resposta, "TipoDadoPrestador", pedido.TipoDadosPrestador);
            Modelo.Definir(resposta, "DadoPrestador", prestador);
            Modelo.Definir(resposta, "NomeContratado", pedido.NomeContratado);
            IList porData = Modelo.NovaLista(resposta, "PagamentosPorData");
            foreach (var dia in lotes.GroupBy(l => l.DataEnvio))
            {
                object pagamento = Modelo.NovoItem(porData);
                Modelo.Definir(pagamento, "DataPagamento", dia.Key);
                Modelo.Definir(pagamento, "FormaPagamento", "1");
                IList protocolos = Modelo.NovaLista(pagamento, "RelacaoProtocolos");
                foreach (Lote l in dia)
                {
                    object protocolo = Modelo.NovoItem(protocolos);
                    Modelo.Definir(protocolo, "DataProtocolo", l.DataEnvio);
                    Modelo.Definir(protocolo, "NumeroProtocolo", l.Protocolo);
                    Modelo.Definir(protocolo, "NumeroLote", l.NumeroLote);
                    Modelo.Definir(protocolo, "ValorInformado", l.ValorInformado);
                    // The processed value is simply the informed value, and the same holds for
                    // every ValorProcessado written in this file. A real operadora reports what
                    // its analysis actually processed, which may differ from what the prestador
                    // informed.
                    Modelo.Definir(protocolo, "ValorProcessado", l.ValorInformado);
                    Modelo.Definir(protocolo, "ValorLiberado", l.ValorLiberado);
                    Modelo.Definir(protocolo, "ValorGlosa", l.ValorGlosa);
                }
                Modelo.Definir(pagamento, "TotalInformadoPorData", dia.Sum(l => l.ValorInformado));
                Modelo.Definir(pagamento, "TotalProcessadoPorData", dia.Sum(l => l.ValorInformado));
                Modelo.Definir(pagamento, "TotalLiberadoPorData", dia.Sum(l => l.ValorLiberado));
                Modelo.Definir(pagamento, "TotalGlosaPorData", dia.Sum(l => l.ValorGlosa));
                Modelo.Definir(pagamento, "LiquidoPorData", dia.Sum(l => l.ValorLiberado));
            }
            Modelo.Definir(resposta, "ValorInformadoBruto", lotes.Sum(l => l.ValorInformado));
            Modelo.Definir(resposta, "ValorProcessadoBruto", lotes.Sum(l => l.ValorInformado));
            Modelo.Definir(resposta, "ValorLiberadoBruto", lotes.Sum(l => l.ValorLiberado));
            Modelo.Definir(resposta, "ValorGlosaBruto", lotes.Sum(l => l.ValorGlosa));
            Modelo.Definir(resposta, "ValorLiberadoDemonstrativo", lotes.Sum(l => l.ValorLiberado));
            Modelo.Definir(demonstrativo, "DemonstrativoPagamento", resposta);
        }

        // ---- demonstrativo de análise de conta ----

        void Demonstrativo(SolicitacaoDemonstrativoRetorno solicitacao, CabecalhoTransacao cabecalho, object demonstrativo)
        {
            DemonstrativoAnalise analise = solicitacao.DemonstrativoAnalise;
            if (analise == null)
            {
                Pagamento(solicitacao.DemonstrativoPagamento, cabecalho, demonstrativo);
                return;
            }
            string prestador = string.IsNullOrEmpty(analise.DadosPrestador) ? Prestador(cabecalho) : analise.DadosPrestador;
            List<Lote> lotes = (analise.Protocolos ?? new List<string>())
                .Select(p => _armazem.LotePorProtocolo(prestador, p)).Where(l => l != null).ToList();
            if (lotes.Count == 0)
            {
                Erro(demonstrativo, Armazem.GLOSA_DEMONSTRATIVO, Armazem.GLOSA_DEMONSTRATIVO_TEXTO);
                return;
            }

            Modelo.Definir(demonstrativo, "Retorno", "DemonstrativoAnaliseConta");
            IList lista = Modelo.NovaLista(demonstrativo, "DemonstrativosAnaliseConta");
            object conta = Modelo.NovoItem(lista);
            Modelo.Definir(conta, "RegistroANS", cabecalho.IdentificacaoOrigem);
            Modelo.Definir(conta, "NumeroDemonstrativo", _armazem.NovoNumero());
            Modelo.Definir(conta, "NomeOperadora", "OPERADORA " + cabecalho.IdentificacaoOrigem);
            Modelo.Definir(conta, "DataEmissao", DateTime.Today);
            Modelo.Definir(conta, "TipoDadosContratado", analise.TipoDadosPrestador);
            Modelo.Definir(conta, "DadoContratado", prestador);
            Modelo.Definir(conta, "NomeContratado", analise.NomeContratado);
            Modelo.Definir(conta, "ValorInformadoGeral", lotes.Sum(l => l.ValorInformado));
            // As in the payment demonstrativo, the processed total repeats the informed total
            // instead of coming from an analysis of the account.
            Modelo.Definir(conta, "ValorProcessadoGeral", lotes.Sum(l => l.ValorInformado));
            Modelo.Definir(conta, "ValorLiberadoGeral", lotes.Sum(l => l.ValorLiberado));
            Modelo.Definir(conta, "ValorGlosaGeral", lotes.Sum(l => l.ValorGlosa));
            IList protocolos = Modelo.NovaLista(conta, "DadosProtocolo");
            foreach (Lote lote in lotes)
            {
                object protocolo = Modelo.NovoItem(protocolos);
                Modelo.Definir(protocolo, "NumeroLotePrestador", lote.NumeroLote);
                Modelo.Definir(protocolo, "NumeroProtocolo", lote.Protocolo);
                Modelo.Definir(protocolo, "DataProtocolo", lote.DataEnvio);
                Modelo.Definir(protocolo, "SituacaoProtocolo", lote.Situacao.ToString());
                Modelo.Definir(protocolo, "ValorInformadoProtocolo", lote.ValorInformado);
                Modelo.Definir(protocolo, "ValorProcessadoProtocolo", lote.ValorInformado);
                Modelo.Definir(protocolo, "ValorLiberadoProtocolo", lote.ValorLiberado);
                if (lote.ValorGlosa > 0) Modelo.Definir(protocolo, "ValorGlosaProtocolo", lote.ValorGlosa);
                IList guias = Modelo.NovaLista(protocolo, "RelacaoGuias");
                foreach (Guia g in lote.Guias)
                {
                    object guia = Modelo.NovoItem(guias);
                    Modelo.Definir(guia, "NumeroGuiaPrestador", g.NumeroGuiaPrestador);
                    Modelo.Definir(guia, "NumeroGuiaOperadora", g.NumeroGuiaOperadora);
                    Modelo.Definir(guia, "NumeroCarteira", g.Carteira);
                    Modelo.Definir(guia, "NomeBeneficiario", g.Beneficiario);
                    Modelo.Definir(guia, "DataInicioFat", g.DataRealizacao);
                    Modelo.Definir(guia, "SituacaoGuia", g.Cancelada ? "2" : "1");
                    Modelo.Definir(guia, "ValorInformadoGuia", g.ValorInformado);
                    Modelo.Definir(guia, "ValorProcessadoGuia", g.ValorInformado);
                    Modelo.Definir(guia, "ValorLiberadoGuia", g.ValorLiberado);
                    if (g.ValorGlosa > 0) Modelo.Definir(guia, "ValorGlosaGuia", g.ValorGlosa);
                    // the glosa of the guia itself (1308, or the cancelamento's 1801), as the situação of a protocolo gives it
                    var motivosGuia = new List<KeyValuePair<string, string>>();
                    if (g.GlosaCodigo != null) motivosGuia.Add(new KeyValuePair<string, string>(g.GlosaCodigo, g.GlosaDescricao));
                    if (g.Cancelada) motivosGuia.Add(new KeyValuePair<string, string>("1801", "GUIA CANCELADA A PEDIDO DO PRESTADOR"));
                    if (motivosGuia.Count > 0)
                        Modelo.Definir(guia, "MotivosGlosaGuia", Modelo.Glosas(guia.GetType().GetProperty("MotivosGlosaGuia").PropertyType, motivosGuia));
                    IList detalhes = Modelo.NovaLista(guia, "DetalhesGuia");
                    foreach (Procedimento p in g.Procedimentos)
                    {
                        object detalhe = Modelo.NovoItem(detalhes);
                        Modelo.Definir(detalhe, "DataRealizacao", g.DataRealizacao);
                        Modelo.Definir(detalhe, "CodigoTabela", p.Tabela);
                        Modelo.Definir(detalhe, "CodigoProcedimento", p.Codigo);
                        Modelo.Definir(detalhe, "DescricaoProcedimento", p.Descricao);
                        Modelo.Definir(detalhe, "QtdExecutada", p.Quantidade);
                        Modelo.Definir(detalhe, "ValorInformado", p.ValorInformado);
                        Modelo.Definir(detalhe, "ValorProcessado", p.ValorInformado);
                        Modelo.Definir(detalhe, "ValorLiberado", g.Cancelada || g.GlosaCodigo != null ? 0m : p.ValorLiberado);
                        if (p.GlosaCodigo != null)
                        {
                            IList glosas = Modelo.NovaLista(detalhe, "RelacaoGlosas");
                            object glosa = Modelo.NovoItem(glosas);
                            Modelo.Definir(glosa, "TipoGlosa", p.GlosaCodigo);
                            Modelo.Definir(glosa, "ValorGlosa", p.ValorGlosa);
                        }
                    }
                }
            }
        }
    }

    /// <summary>A list-valued property of a model object and its items.</summary>
    public class PropertyInfoLista
    {
        public string Nome;
        public IEnumerable<object> Itens;
    }

    /// <summary>Reads and fills the FENTETIA converters' model objects by member name.</summary>
    public static class Modelo
    {
        public static object Valor(object o, string nome)
        {
            var p = o == null ? null : o.GetType().GetProperty(nome);
            return p == null ? null : p.GetValue(o, null);
        }

        public static string Texto(object o, string nome)
        {
            object v = Valor(o, nome);
            return v == null ? null : v.ToString();
        }

        public static decimal? Numero(object o, string nome)
        {
            object v = Valor(o, nome);
            if (v == null) return null;
            try { return Convert.ToDecimal(v); }
            catch (FormatException) { return null; }
        }

        public static DateTime? Data(object o, string nome)
        {
            object v = Valor(o, nome);
            return v is DateTime && (DateTime)v != DateTime.MinValue ? (DateTime?)v : null;
        }

        /// <summary>Sets a member, converting the value to the member's type (enum by name, nullable, number, text).</summary>
        public static void Definir(object o, string nome, object valor)
        {
            var p = o.GetType().GetProperty(nome);
            if (p == null || valor == null) return;
            Type tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            object convertido;
            if (tipo.IsInstanceOfType(valor)) convertido = valor;
            else if (tipo.IsEnum) convertido = Enum.Parse(tipo, valor.ToString(), true);
            else if (tipo == typeof(string)) convertido = valor.ToString();
            else convertido = Convert.ChangeType(valor, tipo, System.Globalization.CultureInfo.InvariantCulture);
            p.SetValue(o, convertido, null);
        }

        public static object Novo(Type tipo)
        {
            return Activator.CreateInstance(tipo);
        }

        public static IList NovaLista(object o, string nome)
        {
            var lista = (IList)Novo(o.GetType().GetProperty(nome).PropertyType);
            o.GetType().GetProperty(nome).SetValue(o, lista, null);
            return lista;
        }

        public static object NovoItem(IList lista)
        {
            object item = Novo(lista.GetType().GetGenericArguments()[0]);
            lista.Add(item);
            return item;
        }

        public static object Glosa(Type tipo, string codigo, string descricao)
        {
            object glosa = Novo(tipo);
            Definir(glosa, "CodigoGlosa", codigo);
            Definir(glosa, "DescricaoGlosa", descricao);
            return glosa;
        }

        public static IList Glosas(Type tipoLista, IEnumerable<KeyValuePair<string, string>> motivos)
        {
            var lista = (IList)Novo(tipoLista);
            foreach (var m in motivos)
                lista.Add(Glosa(tipoLista.GetGenericArguments()[0], m.Key, m.Value));
            return lista;
        }

        /// <summary>Every List property of the object with its items.</summary>
        public static IEnumerable<PropertyInfoLista> Listas(object o)
        {
            foreach (var p in o.GetType().GetProperties())
            {
                if (!p.PropertyType.IsGenericType || p.PropertyType.GetGenericTypeDefinition() != typeof(List<>)) continue;
                var itens = p.GetValue(o, null) as IEnumerable;
                if (itens != null)
                    yield return new PropertyInfoLista { Nome = p.Name, Itens = itens.Cast<object>().ToList() };
            }
        }
    }
}
