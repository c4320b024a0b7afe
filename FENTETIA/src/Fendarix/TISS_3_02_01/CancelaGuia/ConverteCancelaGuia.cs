/*
 * Maps a guia cancellation between the library's own types and the generated exchange types, in
 * both directions. The request overload first builds the transaction header through the base
 * class's ConverterCabecalho with the CANCELA_GUIA transaction type, then fills the provider data,
 * guide type, protocol number and the list of guias. The reply overload reads the reply's Item,
 * which holds either an error motive or the cancellation receipt. Two private switches translate
 * the provider identifier kind between the library's DadosExecutante and the exchange's
 * ItemChoiceType1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTETIA.TISS.TISS_3_02_01;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.Infra;

namespace FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia
{
    /// <summary>
    /// Converts a guia cancellation request (CancelaGuia -> cancelaGuiaWS) and its reply
    /// (reciboCancelaGuiaWS -> ReciboCancelaGuia), in the manner of the other converters: each
    /// Converter returns false with erroTiss filled instead of throwing.
    /// </summary>
    public class ConverteCancelaGuia : ConverteBase
    {
        public bool Converter(CancelaGuia cancelaGuia, CabecalhoTransacao cabecalhoTransacao, out cancelaGuiaWS cancelaGuiaTiss, out ErroTiss erroTiss)
        {
            erroTiss = null;
            // The message is created before the try block, so on failure the caller still receives
            // a partly filled object along with erroTiss.
            cancelaGuiaTiss = new cancelaGuiaWS();
            try
            {
                cabecalhoTransacao cabecalho;
                // When the header conversion fails, its erroTiss is handed up unchanged and the
                // body of the message is never filled.
                if (!this.ConverterCabecalho(cabecalhoTransacao, dm_tipoTransacao.CANCELA_GUIA, out cabecalho, out erroTiss))
                    return false;

                cancelaGuiaTiss.cabecalho = cabecalho;
                cancelaGuiaTiss.cancelaGuia = new ct_guiaCancelamento();
                cancelaGuiaTiss.cancelaGuia.dadosPrestador = new ct_contratadoDados();
                // ItemElementName tells the serializer which choice element carries Item. Cpf
                // gives cpfContratado, Cnpj gives cnpjContratado, and any other value,
                // CodigoPrestador included, gives codigoPrestadorNaOperadora.
                cancelaGuiaTiss.cancelaGuia.dadosPrestador.ItemElementName = ItemChoiceType1Do(cancelaGuia.TipoDadosPrestador);
                cancelaGuiaTiss.cancelaGuia.dadosPrestador.Item = cancelaGuia.DadosPrestador;
                cancelaGuiaTiss.cancelaGuia.dadosPrestador.nomeContratado = cancelaGuia.NomeContratado;
                cancelaGuiaTiss.cancelaGuia.tipoGuia = cancelaGuia.TipoGuia;
                cancelaGuiaTiss.cancelaGuia.numeroProtocolo = cancelaGuia.NumeroProtocolo;
                cancelaGuiaTiss.cancelaGuia.guiasCancelamento = new List<ct_guiaCancelamentoGuiasCancelamento>();
                // A null list of guias is treated as empty, so the message carries an empty
                // guiasCancelamento list instead of failing.
                foreach (var guia in cancelaGuia.GuiasCancelamento ?? new List<GuiaCancelamento>())
                {
                    var guiaTiss = new ct_guiaCancelamentoGuiasCancelamento();
                    guiaTiss.numeroGuiaPrestador = guia.NumeroGuiaPrestador;
                    guiaTiss.numeroGuiaOperadora = guia.NumeroGuiaOperadora;
                    cancelaGuiaTiss.cancelaGuia.guiasCancelamento.Add(guiaTiss);
                }
            }
            catch (Exception geral)
            {
                erroTiss = new ErroTiss(geral, "CancelaGuia - Falha ao converter cancelamento de guia");
                return false;
            }
            return true;
        }

        public bool Converter(reciboCancelaGuiaWS reciboTiss, out ReciboCancelaGuia recibo, out ErroTiss erroTiss)
        {
            erroTiss = null;
            recibo = new ReciboCancelaGuia();
            try
            {
                object item = reciboTiss.reciboCancelaGuia.Item;
                // The error case is checked first and returns true with only MensagemErro set, so
                // a true return alone does not mean the operadora cancelled anything.
                var erro = reciboTiss.reciboCancelaGuia.Item as ct_motivoGlosa;
                if (erro != null)
                {
                    recibo.MensagemErro = new MotivoGlosa();
                    // ReplaceItem turns the code's enum name into text without the Item part; for
                    // example, a member named Item1001 comes out as 1001.
                    recibo.MensagemErro.CodigoGlosa = Util.ReplaceItem(erro.codigoGlosa);
                    recibo.MensagemErro.DescricaoGlosa = erro.descricaoGlosa;
                    return true;
                }

                // An Item that is neither a ct_motivoGlosa nor a receipt makes this cast throw,
                // and the catch below reports it through erroTiss.
                var reciboGuias = (ct_reciboCancelaGuiaReciboCancelaGuia)reciboTiss.reciboCancelaGuia.Item;
                ct_contratadoDados dadosPrestador = reciboGuias.dadosPrestador;
                recibo.RegistroANS = reciboGuias.registroANS;
                recibo.NumeroProtocolo = reciboGuias.numeroProtocolo;
                recibo.DadosPrestador = reciboGuias.dadosPrestador.Item;
                // codigoPrestadorNaOperadora and any kind other than the CPF and CNPJ ones map
                // back to CodigoPrestador.
                recibo.TipoDadosPrestador = DadosExecutanteDo(reciboGuias.dadosPrestador.ItemElementName);
                recibo.NomeContratado = reciboGuias.dadosPrestador.nomeContratado;
                recibo.GuiasCanceladas = new List<GuiaCancelamento>();
                // A null guiasCanceladas list gives an empty GuiasCanceladas list, not null.
                foreach (var guiaTiss in reciboGuias.guiasCanceladas ?? new List<ct_reciboCancelaGuiaReciboCancelaGuiaGuiasCanceladas>())
                {
                    var guia = new GuiaCancelamento();
                    guia.NumeroGuiaPrestador = guiaTiss.numeroGuiaPrestador;
                    guia.NumeroGuiaOperadora = guiaTiss.numeroGuiaOperadora;
                    // The status is copied as its enum name with Item removed, the same text form
                    // used for the glosa code.
                    guia.StatusCancelamento = Util.ReplaceItem(guiaTiss.statusCancelamento);
                    recibo.GuiasCanceladas.Add(guia);
                }
            }
            catch (Exception geral)
            {
                erroTiss = new ErroTiss(geral, "CancelaGuia - Falha ao converter recibo de cancelamento");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used for outbound requests; DadosExecutanteDo below is its inverse for the three known
        /// kinds.
        /// </summary>
        private static ItemChoiceType1 ItemChoiceType1Do(DadosExecutante tipo)
        {
            switch (tipo)
            {
                case DadosExecutante.Cpf: return ItemChoiceType1.cpfContratado;
                case DadosExecutante.Cnpj: return ItemChoiceType1.cnpjContratado;
                default: return ItemChoiceType1.codigoPrestadorNaOperadora;
            }
        }

        /// <summary>
        /// Used for inbound receipts; the default branch means an unknown choice kind is read as a
        /// provider code, not rejected.
        /// </summary>
        private static DadosExecutante DadosExecutanteDo(ItemChoiceType1 tipo)
        {
            switch (tipo)
            {
                case ItemChoiceType1.cpfContratado: return DadosExecutante.Cpf;
                case ItemChoiceType1.cnpjContratado: return DadosExecutante.Cnpj;
                default: return DadosExecutante.CodigoPrestador;
            }
        }
    }
}
