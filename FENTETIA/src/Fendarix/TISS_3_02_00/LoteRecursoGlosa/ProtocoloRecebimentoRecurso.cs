using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.LoteRecursoGlosa
{
    /// <summary>
    /// Receipt protocol the insurer returns for an appeal batch; some fields are filled only for
    /// one of the two messages named in their summaries.
    /// </summary>
    public class ProtocoloRecebimentoRecurso
    {
        #region PARAMETROS

        /// <summary>
        /// Define se o lote foi recebido ou nao
        /// </summary>
        public TipoRecebimentoLote Retorno { get; set; }

        /// <summary>
        /// Mensagem de erro, quando o lote nao e total ou parcialmente recebida (Somente quando utilizado a mensagem RetornoRecurso)
        /// </summary>
        public MotivoGlosa MensagemErro { get; set; }

        #endregion PARAMETROS

        #region SCHEMA

        /// <summary>
        /// Numero do protocolo gerado para lote devolvido pela operadora. (Somente quando utilizado a mensagem EnviarRecursoGlosa)
        /// </summary>
        public String NrProtocoloRecursoGlosa { get; set; }

        /// <summary>
        /// Data em que a operadora recebeu o recurso
        /// </summary>
        public DateTime DataEnvioRecurso { get; set; }

        /// <summary>
        /// Data de recebimento do LOTE.
        /// </summary>
        public DateTime DataRecebimentoRecurso { get; set; }

        /// <summary>
        /// Identificação do Lote. Informar o número de controle do lote que será devolvido.
        /// </summary>
        public string NumeroLote { get; set; }

        /// <summary>
        /// Registro da ANS da Operadora que recebe o lote. Informar o registro da ANS da operadora para a qual a Guia/Lote está sendo enviada
        /// </summary>
        public String RegistroANS { get; set; }

        /// <summary>
        /// Tipo do identificador do prestador na operadora - Código do prestador na operadora ou CPF/CNPJ
        /// </summary>
        public DadosExecutante TipoDadoPrestador { get; set; }

        /// <summary>
        /// Identifica o prestador na Operadora. Informar o código do prestador na operadora a qual o lote está sendo enviado, CNPJ ou CPF.
        /// </summary>
        public String DadoPrestador { get; set; }

        /// <summary>
        /// Identificação do Contratado na operadora - informar o nome exato do contratado na Operadora onde estão cadastradas as condições de atendimento para os beneficiários.
        /// </summary>
        public string NomeContratado { get; set; }

        /// <summary>
        /// Número do protocolo de Recebimento da Operadora no recurso de glosa enviado. (Somente quando utilizado a mensagem RetornoRecurso)
        /// </summary>
        public string NrProtocoloRecursado { get; set; }

        /// <summary>
        /// Tipo de motivo da glosa - Recebida do executante
        /// </summary>
        public string CodigoGlosaProtocolo { get; set; }

        /// <summary>
        /// Informação sobre o motivo da glosa da guia que o prestador está recursando.
        /// </summary>
        public string JustificativaProtocolo { get; set; }

        /// <summary>
        /// Quantidade total de guias – Deve ser preenchido com o valor total de guias que deverão ser recursadas.
        /// </summary>
        public int? QtGuiasRecurso { get; set; }

        /// <summary>
        /// Lista de Guias de Recurso de Glosa Odonto enviadas para as operadoras
        /// Lista de Guias de Recurso de Glosa Odonto recebidas das operadoras
        /// </summary>
        public List<GuiaRecurso> GuiasRecurso { get; set; }

        /// <summary>
        /// Descreve as observações adicionais que o contratado queira passar para a operadora.
        /// </summary>
        public string Observacao { get; set; }

        /// <summary>
        /// Valor total recursado no protocolo.
        /// </summary>
        public decimal ValorTotalRecursado { get; set; }

        #endregion SCHEMA
    }
}
