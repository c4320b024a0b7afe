/*
 * Creates one operadora and one prestador for the whole "Banco" collection, and in Dispose deletes
 * every row of the tables the tests fill that belongs to that prestador. Dispose first removes
 * guides of both TISS versions, prestador parameters and despesas. It then removes lotes, then the
 * prestador, then the operadora, saving after each group so each row is removed before the rows it
 * refers to.
 */
using System;
using System.Linq;
using Business.BusinessProcess;
using Dominio.Models;
using Xunit;

namespace Business.Tests
{
    /// <summary>
    /// A payer and a provider of this test run, as after activation; every row the tests add hangs
    /// off this provider and is removed at the end.
    /// </summary>
    public class BancoFixture : IDisposable
    {
        /// <summary>
        /// Twelve hex characters from a new GUID. Its first six form the operadora code, and the
        /// whole string serves as the document number and as the base for the tests' carteiras and
        /// codes.
        /// </summary>
        public readonly string Sufixo = Guid.NewGuid().ToString("N").Substring(0, 12);
        public TSW_OPR_Operadoras Operadora { get; private set; }
        public TSW_PRT_Prestadores Prestador { get; private set; }

        public BancoFixture()
        {
            Operadora = new TSW_OPR_Operadoras
            {
                sCodFontePagadora = Sufixo.Substring(0, 6),
                sTipoFontePagadora = "ANS",
                sNomeOperadora = "Operadora " + Sufixo,
                sNumeroDocumento = Sufixo
            };
            // Insert fills Operadora.iControleOPR, which the prestador needs, so it must be
            // inserted first.
            BPMasterManter.Insert(Operadora);

            Prestador = new TSW_PRT_Prestadores
            {
                iControleOPR = Operadora.iControleOPR,
                sNumeroDocumento = Sufixo,
                sTipoDocumento = "CNPJ",
                sNomeContratado = "Prestador " + Sufixo,
                sCPF_CNPJ = Sufixo
            };
            BPMasterManter.Insert(Prestador);
        }

        public void Dispose()
        {
            int prt = Prestador.iControlePRT;
            using (Conexao db = new Conexao())
            {
                // The 2.02.03 consultation table is cleared as well as the 3.02.00 one, because
                // one test inserts there.
                db.GUIA_GCS_GuiaConsulta.RemoveRange(db.GUIA_GCS_GuiaConsulta.Where(t => t.iControlePRT == prt));
                db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.RemoveRange(db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.Where(t => t.iControlePRT == prt));
                db.GUIA_GSD_GuiaSADT_TISS_3_02_00.RemoveRange(db.GUIA_GSD_GuiaSADT_TISS_3_02_00.Where(t => t.iControlePRT == prt));
                db.TSW_PTP_PrestadoresParametros.RemoveRange(db.TSW_PTP_PrestadoresParametros.Where(t => t.iControlePRT == prt));
                db.TSW_DES_Despesas.RemoveRange(db.TSW_DES_Despesas.Where(t => t.iControlePRT == prt));
                db.SaveChanges();
                // Lotes are removed only after the guides above have been saved away.
                db.GUIA_LTG_LotesGuias.RemoveRange(db.GUIA_LTG_LotesGuias.Where(t => t.iControlePRT == prt));
                db.SaveChanges();
                db.TSW_PRT_Prestadores.RemoveRange(db.TSW_PRT_Prestadores.Where(t => t.iControlePRT == prt));
                db.SaveChanges();
                int opr = Operadora.iControleOPR;
                db.TSW_OPR_Operadoras.RemoveRange(db.TSW_OPR_Operadoras.Where(t => t.iControleOPR == opr));
                db.SaveChanges();
            }
        }
    }

    /// <summary>
    /// An empty class whose attribute and ICollectionFixture interface tie the name "Banco" to a
    /// single BancoFixture. That fixture is shared by every test class marked with the collection.
    /// </summary>
    [CollectionDefinition("Banco")]
    public class BancoCollection : ICollectionFixture<BancoFixture>
    {
    }
}
