/*
 * A protocol with its date, lote, situation and glosa code, owning the collections of its guias
 * and of its history rows.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMA_Protocolos
    {
        /// <summary>
        /// Both collections start empty, so a new protocol can be filled or enumerated without null
        /// checks before anything is loaded.
        /// </summary>
        public DEMA_Protocolos()
        {
            this.DEMA_Guias = new HashSet<DEMA_Guias>();
            this.DEMA_HistoricosProtocolos = new HashSet<DEMA_HistoricosProtocolos>();
        }

        public DateTime dDataProtocolo { get; set; }
        public int iControleProtocolo { get; set; }
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
        public string sNumeroLotePrestador { get; set; }
        public string sNumeroProtocolo { get; set; }
        public string sSituacaoProtocolo { get; set; }

        public virtual ICollection<DEMA_Guias> DEMA_Guias { get; set; }
        public virtual ICollection<DEMA_HistoricosProtocolos> DEMA_HistoricosProtocolos { get; set; }
    }
}
