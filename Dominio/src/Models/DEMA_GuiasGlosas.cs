/*
 * Holds one glosa code and its description, tied to a guia by iControleGuia and carrying its own
 * iControleGuiaGlosa number.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMA_GuiasGlosas
    {
        public int iControleGuia { get; set; }
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
        public int iControleGuiaGlosa { get; set; }
    }
}
