/*
 * Checks the repository query for guias that have no lote against a live database, using rows the
 * test creates and deletes itself. It inserts an operadora, a prestador, one lote and four guias.
 * It then runs ReturnGuiasSemNumeroLote with a search plus default filters and expects only the
 * two matching guias, in descending order. It also loads the lote with its guias through
 * FindWithRelationship. The rows are linked through the generated keys iControleOPR and
 * iControlePRT, so the inserts must run in that order, and the cleanup removes the rows in
 * reverse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dominio.Models;
using Dominio.Repositorio;
using Dominio.Utils;
using Xunit;

namespace Dominio.Tests
{
    /// <summary>
    /// Against the PostgreSQL database of db/create.sh. Each test makes its own operadora and
    /// prestador and removes every row it made.
    /// </summary>
    public class RepositorioGuiasTests
    {
        /// <summary>
        /// The "guias sem lote" grid of the lote screens: the user's search on the guia number,
        /// the screen's default filters (prestador, versão) from lstDefaultsParameters, the
        /// iNumeroLote null-or-zero filter and the descending order.
        /// </summary>
        [Fact]
        public void Guias_sem_lote_do_prestador_filtradas_em_ordem_decrescente()
        {
            // "G" plus the first 8 hex digits of a new GUID, in upper case, gives a 9-character
            // mark. It becomes the operadora name and the prefix of every guia number, so the
            // StartsWith search below can only match this run's guias.
            string marca = "G" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            var operadora = new TSW_OPR_Operadoras { sNomeOperadora = marca, sCodFontePagadora = "123456" };
            // The prestador on the next line reads operadora.iControleOPR, so Insert must have
            // written the generated key back onto the object before that line runs.
            using (var repo = new BaseRepository<TSW_OPR_Operadoras>(new Conexao())) repo.Insert(operadora);
            var prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNomeContratado = marca };
            using (var repo = new BaseRepository<TSW_PRT_Prestadores>(new Conexao())) repo.Insert(prestador);
            var lote = new GUIA_LTG_LotesGuias { iControlePRT = prestador.iControlePRT, sVersaoTISS = "3_02_00", dDataGeracao = DateTime.Today };
            using (var repo = new BaseRepository<GUIA_LTG_LotesGuias>(new Conexao())) repo.Insert(lote);

            var guias = new List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>();
            // Guias 1 and 2 pass every filter. Guia 3 fails the sVersaoTISS default filter, and
            // guia 4 carries the lote's number, so the null-or-zero lote filter drops it.
            for (int i = 1; i <= 4; i++)
                guias.Add(new GUIA_GCS_GuiaConsulta_TISS_3_02_00
                {
                    iControlePRT = prestador.iControlePRT,
                    sNumeroGuiaPrestador = marca + i,
                    sVersaoTISS = i == 3 ? "2_02_03" : "3_02_00",
                    iNumeroLote = i == 4 ? lote.iNumeroLote : (int?)null,
                    dDataAtendimento = DateTime.Today,
                    dDataCadastroGuia = DateTime.Today
                });
            // The finally block runs even when an assertion fails, so a failed run leaves no rows
            // behind.
            try
            {
                using (var repo = new BaseRepository<GUIA_GCS_GuiaConsulta_TISS_3_02_00>(new Conexao()))
                    foreach (var guia in guias) repo.Insert(guia);
                // If the lote key were 0, guia 4 would also count as "sem lote" and the expected
                // result would change. This check rules that out.
                Assert.True(lote.iNumeroLote > 0);

                // Each lstDefaultsParameters entry is { value, column, operator }. The value is
                // given as a string, even for the numeric iControlePRT.
                var parametros = new PagingParameters
                {
                    Page = 1,
                    PageSize = 1,
                    SearchBy = marca,
                    ColumnSearch = "sNumeroGuiaPrestador",
                    Expression = "StartsWith",
                    OrderBy = "sNumeroGuiaPrestador",
                    OrderBySortDirection = "descending",
                    lstDefaultsParameters = new List<object[]>
                    {
                        new object[] { prestador.iControlePRT.ToString(), "iControlePRT", "Equals" },
                        new object[] { "3_02_00", "sVersaoTISS", "Equals" }
                    }
                };
                using (var repo = new BaseRepository<GUIA_GCS_GuiaConsulta_TISS_3_02_00>(new Conexao()))
                {
                    // guia 4 has a lote and guia 3 another version; a search is not cut into pages
                    Assert.Equal(new[] { marca + "2", marca + "1" }, repo.ReturnGuiasSemNumeroLote(parametros).Select(g => g.sNumeroGuiaPrestador));
                }

                // the lote brings its guias through the navigation the lote screens include
                using (var repo = new BaseRepository<GUIA_LTG_LotesGuias>(new Conexao()))
                {
                    // The second argument names the navigation to load together with the lote.
                    // Without it, the guia collection would not be read here.
                    var lido = repo.FindWithRelationship(l => l.iNumeroLote == lote.iNumeroLote, l => l.GUIA_GCS_GuiaConsulta_TISS_3_02_00);
                    Assert.Equal(marca + "4", Assert.Single(lido.GUIA_GCS_GuiaConsulta_TISS_3_02_00).sNumeroGuiaPrestador);
                }
            }
            finally
            {
                // A fresh context is used, so the deletions do not depend on the state of the
                // repositories above.
                using (var db = new Conexao())
                {
                    db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.RemoveRange(db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.Where(g => g.iControlePRT == prestador.iControlePRT));
                    db.GUIA_LTG_LotesGuias.RemoveRange(db.GUIA_LTG_LotesGuias.Where(l => l.iControlePRT == prestador.iControlePRT));
                    // Guias and lotes point at the prestador through iControlePRT. They are saved
                    // away first, before the prestador and then the operadora are removed in a
                    // second SaveChanges.
                    db.SaveChanges();
                    db.TSW_PRT_Prestadores.RemoveRange(db.TSW_PRT_Prestadores.Where(p => p.iControlePRT == prestador.iControlePRT));
                    db.TSW_OPR_Operadoras.RemoveRange(db.TSW_OPR_Operadoras.Where(o => o.iControleOPR == operadora.iControleOPR));
                    db.SaveChanges();
                }
            }
        }
    }
}
