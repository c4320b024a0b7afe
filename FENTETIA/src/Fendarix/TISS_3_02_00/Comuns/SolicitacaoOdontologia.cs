/*
 * Holds one dental request as plain settable properties with no behaviour. The fields cover guide
 * numbers and beneficiary data, then three groups of professional fields. After those come the
 * procedures, then totals and the initial record. Nothing is initialised, so the list and
 * OdontoInicial are null until a caller sets them.
 */
using System.Collections.Generic;
using System;

namespace FENTETIA.Fendarix.TISS_3_02_00.Comuns
{
    public class SolicitacaoOdontologia
    {
        public string RegistroANS { get; set; }
        public string NumeroGuiaPrestador { get; set; }
        public string NumeroGuiaPrincipal { get; set; }
        public string NumeroCarteira { get; set; }
        public string NomeBeneficiario { get; set; }
        public string AtendimentoRN { get; set; }
        public string NumeroCNS { get; set; }
        public byte[] IdentificadorBeneficiario { get; set; }
        public string PlanoBeneficiario { get; set; }
        public string NomeEmpresa { get; set; }
        public string NumeroTelefone { get; set; }
        public string NomeTitular { get; set; }

        /// <summary>
        /// The Solic, Exec and Exec2 groups each repeat name, CRO and UF fields for a different
        /// professional. Only the Exec group has a code and a CNES field, and only the Solic and
        /// Exec2 groups have a CBOS field.
        /// </summary>
        public string NomeProfSolic { get; set; }
        public string CroSolic { get; set; }
        public string UfSolic { get; set; }
        public string CbosSolic { get; set; }

        public string CodigoProfExec { get; set; }
        public string NomeProfExec { get; set; }
        public string CroExec { get; set; }
        public string UfExec { get; set; }
        public string CnesExec { get; set; }

        public string NomeProfExec2 { get; set; }
        public string CroExec2 { get; set; }
        public string UfExec2 { get; set; }
        public string CbosExec2 { get; set; }

        /// <summary>
        /// Holds ProcedimentoExecutadoOdonto items even though the property name speaks of
        /// requested procedures.
        /// </summary>
        public List<ProcedimentoExecutadoOdonto> ProcedimentosSolicitados { get; set; }

        /// <summary>
        /// The nullable date and amounts can be left absent. ValorTotalProc is a plain decimal, so
        /// when it is not set it is 0.
        /// </summary>
        public DateTime? DataTerminoTrat { get; set; }
        public string TipoAtendimento { get; set; }
        public decimal? QtdTotalUS { get; set; }
        public decimal ValorTotalProc { get; set; }
        public decimal? ValorTotalFranquia { get; set; }
        public string Observacao { get; set; }
        public OdontoInicial OdontoInicial { get; set; }

    }
}
