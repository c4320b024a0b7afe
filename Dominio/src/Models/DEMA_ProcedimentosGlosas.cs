/*
 * One glosa amount and type charged against a procedure, tied to it by iControleProcedimento.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMA_ProcedimentosGlosas
    {
        public int iControleProcedimento { get; set; }
        public int iControleProcedimentoGlosa { get; set; }
        public decimal nValorGlosa { get; set; }
        public string sTipoGlosa { get; set; }
    }
}
