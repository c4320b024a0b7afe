/*
 * Health professional record: CPF, council acronym, number and state, CBOS code, and the code the
 * operator gives the provider. It owns two child sets, CBOS entries and council identifications,
 * whose rows carry iControlePRF.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PRF_Profissionais
    {
        public TSW_PRF_Profissionais()
        {
            // Both sets start empty, so a professional built in code can take CBOS and
            // identification rows before it is saved.
            this.TSW_PCB_ProfissionaisCBOS = new HashSet<TSW_PCB_ProfissionaisCBOS>();
            this.TSW_PRI_ProfissionaisIdentificacao = new HashSet<TSW_PRI_ProfissionaisIdentificacao>();
        }

        public int iControlePRF { get; set; }
        public string sCPF { get; set; }
        public string sCodigoCBOS { get; set; }
        public string sCodigoPrestadorOperadora { get; set; }
        public string sConselhoSigla { get; set; }
        /// <summary>
        /// sNomeProfissionais and sNomeProfissional are separate properties, and nothing here keeps
        /// them equal.
        /// </summary>
        public string sNomeProfissionais { get; set; }
        public string sNomeProfissional { get; set; }
        public string sNumeroConselho { get; set; }
        public string sSiglaCodConselho { get; set; }
        public string sUFConselhoSigla { get; set; }
        public string sVersaoTISS { get; set; }

        public virtual ICollection<TSW_PCB_ProfissionaisCBOS> TSW_PCB_ProfissionaisCBOS { get; set; }
        public virtual ICollection<TSW_PRI_ProfissionaisIdentificacao> TSW_PRI_ProfissionaisIdentificacao { get; set; }
    }
}
