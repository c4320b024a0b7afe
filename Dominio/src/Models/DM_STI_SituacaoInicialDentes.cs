/*
 * Lookup pair of sCodigoSituacaoInicial and its description, both plain strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_STI_SituacaoInicialDentes
    {
        public string sCodigoSituacaoInicial { get; set; }
        public string sDescricaoSituacaoInicial { get; set; }
    }
}
