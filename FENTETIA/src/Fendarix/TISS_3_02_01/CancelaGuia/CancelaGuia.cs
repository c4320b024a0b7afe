using System;
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.CancelaGuia
{
    public class CancelaGuia
    {
        /// <summary>
        /// Utilizado para informar qual a guia que se pretende cancelar ou consultar
        /// </summary>
        public string TipoGuia { get; set; }
        /// <summary>
        /// Utilizado para se informar qual é o tipo do executante que possui a guia que 
        /// se pretende cancelar ou consultar
        /// </summary>
        public DadosExecutante TipoDadosPrestador { get; set; }
        /// <summary>
        /// Obrigatório caso o elemento tipoDadosPrestador seja igual a dadosPrestadorIndividual
        /// </summary>
        public string DadosPrestador { get; set; }
        /// <summary>
        /// Contratado Hospitalar ou Contratado Solicitante/Executante, 
        /// de acordo com o elemento tipoGuia
        /// </summary>
        public string NomeContratado { get; set; }
        /// <summary>
        /// Numero do protocolo ao qual a(s) guia(s) pertence
        /// </summary>
        /// <remarks>
        /// Campo para uso reservado da Operadora,
        /// (Tipo: String Tamanho 20 não pode ser vazio)
        /// </remarks>
        public string NumeroProtocolo { get; set; }

        /// <summary>
        /// These are the guides covered by this cancellation request.
        /// </summary>
        public List<GuiaCancelamento> GuiasCancelamento { get; set; }
    }
}
