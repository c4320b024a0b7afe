/*
 * Tests BaseRepository's insert, paged and filtered read, single-column update, delete and Include
 * on the database. It also checks that every entity set of Conexao can be queried and that the
 * database carries the expected version and TISS domain rows. Each step opens a new repository
 * over a new Conexao, so every read comes from the database rather than from a context that
 * already holds the entity.
 */
using System;
using System.Linq;
using Dominio.Models;
using Dominio.Repositorio;
using Dominio.Utils;
using Xunit;

namespace Database.Tests
{
    /// <summary>
    /// 005's BaseRepository and paging code against the live PostgreSQL database (bash db/create.sh),
    /// through the EF6 provider in stubs/EFPostgreSQL. Each test adds and removes its own rows.
    /// </summary>
    public class RepositorioTests
    {
        /// <summary>
        /// "T" plus nine upper-case hex characters from a new GUID: a ten-character diagnosis code
        /// unlikely to clash with seeded codes.
        /// </summary>
        private static string Unico()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpperInvariant();
        }

        [Fact]
        public void Insert_leitura_paginada_UpdateProperty_e_Delete()
        {
            string codigo = Unico();
            var novo = new TSW_DGT_Diagnostico { sCodigoDiagnostico = codigo, sCodigoTabelasDiagnostico = "CID-10", sDescricaoDiagnostico = "Descricao " + codigo };
            // Insert fills iControleDGT with the generated key, which the check below and every
            // later lookup depend on.
            using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                repo.Insert(novo);
            Assert.True(novo.iControleDGT > 0);

            // the filtered, ordered, paged read of the grids (page 1, descending by the key)
            using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
            {
                // The predicate narrows the read to the one new row. Page 1, size 5, descending by
                // key, must then return exactly that row.
                var pagina = repo.GetServerSideWindowsForms(
                    new PagingParameters { Page = 1, PageSize = 5, OrderBy = "iControleDGT", OrderBySortDirection = "descending" },
                    d => d.sCodigoTabelasDiagnostico == "CID-10" && d.sCodigoDiagnostico == codigo);
                Assert.Equal(novo.iControleDGT, Assert.Single(pagina).iControleDGT);
            }

            // only the named column is written: the code stays although the entity sent has none
            using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                repo.UpdateProperty(new TSW_DGT_Diagnostico { iControleDGT = novo.iControleDGT, sDescricaoDiagnostico = "Alterada" }, "sDescricaoDiagnostico");
            // A new context reads the row again, so the update is seen as stored.
            using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
            {
                var lido = repo.FindBy(d => d.iControleDGT == novo.iControleDGT);
                Assert.Equal("Alterada", lido.sDescricaoDiagnostico);
                Assert.Equal(codigo, lido.sCodigoDiagnostico);
                // The same repository that read the entity deletes it, while its context still
                // tracks it.
                repo.Delete(lido);
            }
            using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                Assert.Null(repo.FindBy(d => d.iControleDGT == novo.iControleDGT));
        }

        [Fact]
        public void Busca_da_grade_em_coluna_texto_e_numerica()
        {
            string codigo = Unico();
            var novo = new TSW_DGT_Diagnostico { sCodigoDiagnostico = codigo, sCodigoTabelasDiagnostico = "CID-10", sDescricaoDiagnostico = "Busca" };
            using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                repo.Insert(novo);
            try
            {
                using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                {
                    // text column: Trim().ToLower().Contains(search in lower case)
                    var porTexto = repo.GetServerSideWindowsForms(new PagingParameters { Page = 1, PageSize = 10, OrderBy = "iControleDGT", SearchBy = codigo.Substring(2), ColumnSearch = "sCodigoDiagnostico", Expression = "Contains" });
                    // Substring(2) drops the "T" and the first hex character, so the Contains
                    // search must match in the middle of the code. For example, "TA1B2C3D4E" is
                    // searched by "1B2C3D4E".
                    Assert.Equal(novo.iControleDGT, Assert.Single(porTexto).iControleDGT);

                    // int column: SqlFunctions.StringConvert (SQL Server STR, right-justified) then Trim
                    var porNumero = repo.GetServerSideWindowsForms(new PagingParameters { Page = 1, PageSize = 10, OrderBy = "iControleDGT", SearchBy = novo.iControleDGT.ToString(), ColumnSearch = "iControleDGT", Expression = "Equals" });
                    // The key is searched as text with Equals, so the number-to-string conversion
                    // must give exactly the key's digits.
                    Assert.Equal(novo.iControleDGT, Assert.Single(porNumero).iControleDGT);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the inserted row is always removed.
                using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                    repo.Delete(repo.FindBy(d => d.iControleDGT == novo.iControleDGT));
            }
        }

        [Fact]
        public void Include_da_colecao_filha()
        {
            string codigo = Unico();
            var filho = new TSW_DGT_Diagnostico { sCodigoDiagnostico = codigo, sCodigoTabelasDiagnostico = "CID-10", sDescricaoDiagnostico = "Filho" };
            using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                repo.Insert(filho);
            try
            {
                using (var repo = new BaseRepository<TSW_TDG_TabelaDiagnostico>(new Conexao()))
                {
                    // Loads the CID-10 table row and includes its child diagnoses. The seeded row
                    // must exist, and the child just inserted must be among its children.
                    var tabela = repo.FindWithRelationship(t => t.sCodigoTabelasDiagnostico == "CID-10", t => t.TSW_DGT_Diagnostico);
                    Assert.StartsWith("CID-10", tabela.sDescricaoTabelaDiagnostico);
                    Assert.Contains(tabela.TSW_DGT_Diagnostico, d => d.iControleDGT == filho.iControleDGT && d.sCodigoDiagnostico == codigo);
                }
            }
            finally
            {
                using (var repo = new BaseRepository<TSW_DGT_Diagnostico>(new Conexao()))
                    repo.Delete(repo.FindBy(d => d.iControleDGT == filho.iControleDGT));
            }
        }

        [Fact]
        public void Schema_sql_tem_cada_tabela_e_coluna_do_modelo()
        {
            // every entity set of Conexao read once: a table or column missing from schema.sql fails here
            var falhas = new System.Collections.Generic.List<string>();
            using (var db = new Conexao())
                foreach (var set in typeof(Conexao).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Entity.DbSet<>)))
                {
                    // Take(1).ToList() forces one SELECT per set. The inner exception's message is
                    // preferred because it holds the error from the data provider.
                    try { ((IQueryable<object>)set.GetValue(db)).Take(1).ToList(); }
                    catch (Exception e) { falhas.Add(set.Name + ": " + (e.InnerException ?? e).Message); }
                }
            Assert.Empty(falhas);
        }

        [Fact]
        public void Banco_criado_na_versao_que_o_programa_espera_com_os_dominios_TISS()
        {
            using (var repo = new BaseRepository<TSW_VDB_VersaoDB>(new Conexao()))
                Assert.Equal(76, repo.List().First().iVersaoAtual);
            using (var repo = new BaseRepository<DM_TCP_ConselhoProfissional>(new Conexao()))
                Assert.NotNull(repo.FindBy(c => c.sCodigoConselhoProfissional == "CRM"));
        }
    }
}
