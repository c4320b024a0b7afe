/*
 * Plain data holder that flattens one protocol history entry with its glosa, situation, values and
 * demonstrativo number; Conexao has no DbSet for it.
 */
using System;
namespace Dominio.Models {
    public class DatailProtoloHistorico {

        public int iControleHistoricoProtocolo { get; set; }
        public int iControleProtocolo { get; set; }
        public int iControleDemonstrativo { get; set; }
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
        public string sSituacaoProtocolo { get; set; }
        public decimal nValorInformadoProtocolo { get; set; }
        public decimal nValorProcessadoProtocolo { get; set; }
        public decimal nValorLiberadoProtocolo { get; set; }
        /// <summary>
        /// Only the glosa value is nullable, so code summing or showing it must handle a missing
        /// value.
        /// </summary>
        public decimal? nValorGlosaProtocolo { get; set; }
        public DateTime dDataCadastro { get; set; }
        public string sNumeroDemostrativo { get; set; }
    }
}
