/*
 * Provides the fixed choices for what an appeal targets: a procedure or a whole guide (guia).
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace APCONTA_.ObjetosBind
{
    public class ObjetivoRecursoGuia
    {
        /// <summary>
        /// Built once and shared. Codigo holds the stored value and Descricao the label.
        /// </summary>
        private static readonly List<ObjetivoRecursoGuia> lstObjetivoRecursoGuia = new List<ObjetivoRecursoGuia>()
        {
            new ObjetivoRecursoGuia() { Codigo = "PROCEDIMENTO" , Descricao = "Recurso de Procedimento" },
            new ObjetivoRecursoGuia() { Codigo = "GUIA" , Descricao = "Recurso de Guia" }
        };
        public string Codigo { get; set; }
        public string Descricao { get; set; }

        /// <summary>
        /// Returns the shared instance, not a copy, so changes made to it are seen by every caller.
        /// </summary>
        public static List<ObjetivoRecursoGuia> ListaObjetivoRecursoGuia
        {
            get
            {
                return lstObjetivoRecursoGuia;
            }
        }

        public ObjetivoRecursoGuia(){}
    }
}
