/*
 * Translates an eligibility check between the program's own types and the TISS web-service types.
 * One Converter overload builds pedidoElegibilidadeWS from a PedidoElegibilidade plus a
 * transaction header, and the other turns a respostaElegibilidadeWS into a RespostaElegibilidade.
 * Both return true on success, and on any exception return false with an ErroTiss naming which
 * direction failed. The header is converted first, so a header failure stops the request before
 * any body field is set.
 */
using System;
using System.Collections.Generic;
using FENTETIA.TISS.TISS_3_02_00;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.Elegibilidade
{
    /// <summary>
    /// Converts an eligibility check (PedidoElegibilidade -> pedidoElegibilidadeWS) and its reply
    /// (respostaElegibilidadeWS -> RespostaElegibilidade); false with erroTiss filled on failure.
    /// </summary>
    public class ConverteElegibilidade : ConverteBase
    {
        public bool Converter(PedidoElegibilidade pedido, CabecalhoTransacao cabecalhoTransacao, out pedidoElegibilidadeWS pedidoTiss, out ErroTiss erroTiss)
        {
            // Both out values are set before the try, so the caller gets a non-null pedidoTiss and
            // a null erroTiss even when conversion fails partway.
            erroTiss = null;
            pedidoTiss = new pedidoElegibilidadeWS();
            try
            {
                cabecalhoTransacao cabecalho;
                // On a header failure, erroTiss comes from ConverterCabecalho and the method
                // returns false with the body still empty.
                if (!this.ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.VERIFICA_ELEGIBILIDADE, out cabecalho, out erroTiss))
                    return false;

                pedidoTiss.cabecalho = cabecalho;
                pedidoTiss.pedidoElegibilidade = new ct_elegibilidadeVerifica();
                pedidoTiss.pedidoElegibilidade.dadosPrestador = new ct_contratadoDados();
                // ItemElementName records which choice element Item is written as; any type other
                // than Cpf or Cnpj falls to the prestador's code at the operadora. The same
                // IdentificacaoPrestador string goes into Item in all three cases.
                switch (pedido.TipoIdentificacaoPrestador)
                {
                    case DadosExecutante.Cpf:
                        pedidoTiss.pedidoElegibilidade.dadosPrestador.ItemElementName = ItemChoiceType1.cpfContratado;
                        break;
                    case DadosExecutante.Cnpj:
                        pedidoTiss.pedidoElegibilidade.dadosPrestador.ItemElementName = ItemChoiceType1.cnpjContratado;
                        break;
                    default:
                        pedidoTiss.pedidoElegibilidade.dadosPrestador.ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora;
                        break;
                }
                pedidoTiss.pedidoElegibilidade.dadosPrestador.Item = pedido.IdentificacaoPrestador;
                pedidoTiss.pedidoElegibilidade.dadosPrestador.nomeContratado = pedido.NomeContratado;
                pedidoTiss.pedidoElegibilidade.numeroCarteira = pedido.NumeroCarteira;
                pedidoTiss.pedidoElegibilidade.nomeBeneficiario = pedido.NomeBeneficiario;
                pedidoTiss.pedidoElegibilidade.numeroCNS = pedido.NumeroCNS;
                pedidoTiss.pedidoElegibilidade.identificadorBeneficiario = pedido.IdentificadorBeneficiario;
                if (pedido.ValidadeCarteira.HasValue)
                {
                    // The Specified flag decides whether validadeCarteira is serialized, so a null
                    // ValidadeCarteira leaves the element out rather than sending a default date.
                    pedidoTiss.pedidoElegibilidade.validadeCarteiraSpecified = true;
                    pedidoTiss.pedidoElegibilidade.validadeCarteira = pedido.ValidadeCarteira.Value;
                }
            }
            catch (Exception geral)
            {
                erroTiss = new ErroTiss(geral, "Elegibilidade - Falha ao converter pedido de elegibilidade");
                return false;
            }
            return true;
        }

        public bool Converter(respostaElegibilidadeWS respostaTiss, out RespostaElegibilidade resposta, out ErroTiss erroTiss)
        {
            erroTiss = null;
            resposta = new RespostaElegibilidade();
            try
            {
                var item = respostaTiss.respostaElegibilidade.Item;
                var erro = item as ct_motivoGlosa;
                // A glosa reply still counts as a successful conversion: it returns true with only
                // MensagemErro set and the recibo fields left at their defaults.
                if (erro != null)
                {
                    resposta.MensagemErro = new MotivoGlosa();
                    resposta.MensagemErro.CodigoGlosa = Util.ReplaceItem(erro.codigoGlosa);
                    resposta.MensagemErro.DescricaoGlosa = erro.descricaoGlosa;
                    return true;
                }

                // An Item that is neither a glosa nor a recibo makes this cast throw
                // InvalidCastException, which the catch turns into false.
                var recibo = (ct_elegibilidadeRecibo)respostaTiss.respostaElegibilidade.Item;
                resposta.RegistroANS = recibo.registroANS;
                resposta.NumeroCarteira = recibo.numeroCarteira;
                resposta.NomeBeneficiario = recibo.nomeBeneficiario;
                resposta.NumeroCNS = recibo.numeroCNS;
                resposta.RespostaSolicitacao = Util.ReplaceItem(recibo.respostaSolicitacao);
                resposta.MotivosNegativa = new List<MotivoGlosa>();
                // A null motivosNegativa becomes an empty loop, so on the recibo path
                // MotivosNegativa is never null, and each motivo maps to a new MotivoGlosa in the
                // same order.
                foreach (var motivo in recibo.motivosNegativa ?? new List<ct_motivoGlosa>())
                {
                    var motivoGlosa = new MotivoGlosa();
                    motivoGlosa.CodigoGlosa = Util.ReplaceItem(motivo.codigoGlosa);
                    motivoGlosa.DescricaoGlosa = motivo.descricaoGlosa;
                    resposta.MotivosNegativa.Add(motivoGlosa);
                }
            }
            catch (Exception geral)
            {
                erroTiss = new ErroTiss(geral, "Elegibilidade - Falha ao converter resposta de elegibilidade");
                return false;
            }
            return true;
        }
    }
}
