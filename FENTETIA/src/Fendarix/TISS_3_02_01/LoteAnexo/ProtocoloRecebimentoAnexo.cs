using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.LoteAnexo
{
    /// <summary>
    /// The insurer's receipt protocol for one attachment batch. NumeroLote should match the
    /// NumeroLote of the LoteAnexo it answers, but nothing here enforces that.
    /// </summary>
    public class ProtocoloRecebimentoAnexo
    {
        #region propriedades
        ///<summary>
        /// Código do tipo de evento. 
        ///Em se tratando de protocolos de recebimento, o evento pode 
        ///ter dois resultados distintos e, portanto, ter seu código alterado:
        /// 1. Sucesso total na transação (código 9001).
        /// 2. Erro de validação sintática ou semântica (código 9002).
        ///</summary>
        public Fendarix.TISS_3_02_01.Comuns.TipoProtocoloRecebimento Retorno { get; set; }

        ///<summary>
        /// Campo para mensagem de erro em caso de falha da transação de 
        /// registro de evento.
        /// Esse campo é apresentado apenas se o código de resultado do evento 
        ///é 9002 (Erro).
        ///</summary>
        public Fendarix.TISS_3_02_01.Comuns.MotivoGlosa MensagemErro { get; set; }

        ///<summary>
        /// Número de protocolo de recebimento é composto por AAAAMMDDNNNNNNN
/// estabelecido pelo padrão vigente na resolução da ANS que dispõe sobre 
///o registro de informações de saúde suplementar no componente Registro 
///de Eventos do XML
        ///1.3.01 - Nr Protocolo Recebimento 
        ///</summary>
        public string NrProtocoloRecebimento { get; set; }

        ///<summary>
        /// Data de registro do envio de anexos clínicos ou administrativos
        ///1.4   dtEnvioAnexo 
        ///</summary>
        public DateTime DataEnvioAnexo { get; set; }

        ///<summary>
        /// Número de identificação do lote enviado
        ///1.5 numeroLote 
        ///</summary>
        public string NumeroLote { get; set; }

        ///<summary>
        /// Número de registro da operadora na ANS
        ///1.6
        /// registroANS 
        ///</summary>
        public string RegistroANS { get; set; }

        ///<summary>
        /// Tipo de identificação do prestador
        ///1.7 tipoDadosPrestador 
        ///</summary>
        public Comuns.DadosExecutante TipoDadosPrestador { get; set; }

        ///<summary>
        /// Identificação do prestador executante referente ao CNES ou CPF, 
        ///conforme tipo 1.7
        ///1.8 dadosPrestador
        ///</summary>
        public string DadosPrestador { get; set; }

        ///<summary>
        /// Nome do contratado
        ///1.9 nomeContratado
        ///</summary>
        public string NomeContratado { get; set; }

        ///<summary>
        /// Quantidade de anexos clínicos informados
        ///1.10 qtAnexosClinicos
        ///</summary>
        public short QtAnexosClinicos { get; set; }

        /// <summary>
        /// Identifies which attachment kind this protocol acknowledges. Nothing here ties it to the
        /// attachment properties below, so a caller can set one kind and fill another.
        /// </summary>
        public Comuns.TipoAnexoClinico TipoAnexoClinico { get; set; }

        /// <summary>
        /// A single OPME attachment. It is reached through the Comuns namespace, not the LoteAnexo
        /// request types.
        /// </summary>
        public Comuns.AnexoOPME AnexoOPME { get; set; }

        public Comuns.AnexoQuimio AnexoQuimio { get; set; }

        public Comuns.AnexoRadio AnexoRadio { get; set; }

        /// <summary>
        /// Initial-situation attachments are the only kind held as a list. OPME, chemotherapy and
        /// radiotherapy each hold a single attachment object.
        /// </summary>
        public List<AnexoSituacaoInicial> AnexosSituacaoInicial { get; set; }

        ///<summary>
        /// Espaço livre para observações da operadora
        ///1.12 observacao
        ///</summary>
        public string Observacao { get; set; }

        #endregion  propriedades
    }
}
