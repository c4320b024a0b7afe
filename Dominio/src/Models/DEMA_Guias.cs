/*
 * Carries one guia with its billing period, values and beneficiary data, plus two child
 * collections, glosas and procedures, which are also exposed through read-only unmapped aliases.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMA_Guias
    {
        public DEMA_Guias()
        {
            // Both collections start empty, so children can be added to a new guia without a null
            // check.
            this.DEMA_GuiasGlosas = new HashSet<DEMA_GuiasGlosas>();
            this.DEMA_GuiasProcedimentos = new HashSet<DEMA_GuiasProcedimentos>();
        }

        /// <summary>
        /// Only the end date is nullable; the start date cannot be null.
        /// </summary>
        public DateTime? dDataFimFat { get; set; }
        public DateTime dDataInicioFat { get; set; }
        public int iControleGuia { get; set; }
        public int iControleProtocolo { get; set; }
        /// <summary>
        /// The glosa value is nullable, while the informed, released and processed values are not.
        /// </summary>
        public decimal? nValorGlosaGuia { get; set; }
        public decimal nValorInformadoGuia { get; set; }
        public decimal nValorLiberadoGuia { get; set; }
        public decimal nValorProcessadoGuia { get; set; }
        public string sHoraFimFat { get; set; }
        public string sHoraInicioFat { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroProtocolo { get; set; }
        public string sSenha { get; set; }
        public string sSituacaoGuia { get; set; }

        public virtual ICollection<DEMA_GuiasGlosas> DEMA_GuiasGlosas { get; set; }
        public virtual ICollection<DEMA_GuiasProcedimentos> DEMA_GuiasProcedimentos { get; set; }

        /// <summary>
        /// Not a column: the guia's procedures (the DEMA_GuiasProcedimentos navigation).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public ICollection<DEMA_GuiasProcedimentos> Procedimentos
        {
            // Returns the same collection instance, so items added here land in the mapped
            // navigation.
            get { return DEMA_GuiasProcedimentos; }
        }

        /// <summary>
        /// Not a column: the guia's glosas (the DEMA_GuiasGlosas navigation), the "Glosas" level of the detail grid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public ICollection<DEMA_GuiasGlosas> Glosas
        {
            // There is no setter, so replacing the collection goes through DEMA_GuiasGlosas.
            get { return DEMA_GuiasGlosas; }
        }
    }
}
