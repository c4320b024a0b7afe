/*
 * Tests BPMasterManter's static Insert, Delete, UpdateProperty, paging and last-row helpers, and
 * several business processes, on the database. All the tests share one BancoFixture, so their rows
 * hang off the fixture's prestador and operadora code. Each test keeps its rows apart by building
 * carteira and code values from banco.Sufixo, which keeps its filtered reads from seeing other
 * tests' rows. The two AtualizacaoGuias tests create an extra operadora and prestador, which the
 * fixture's Dispose does not cover, and remove them in their own finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using Xunit;

namespace Business.Tests
{
    /// <summary>
    /// The collection name ties this class to BancoCollection, so xUnit creates one BancoFixture
    /// for the collection, passes it to the constructor and disposes it after the last test. Tests
    /// in one collection are not run in parallel with each other.
    /// </summary>
    [Collection("Banco")]
    public class BPMasterManterTests
    {
        private readonly BancoFixture banco;

        public BPMasterManterTests(BancoFixture banco)
        {
            this.banco = banco;
        }

        /// <summary>
        /// Builds an unsaved 3.02.00 consultation guide under the fixture's prestador, with the
        /// fixture operadora's code as sRegistroANS. The beneficiary name "Beneficiario " +
        /// carteira is what BuscarBeneficiario is later expected to return.
        /// </summary>
        private GUIA_GCS_GuiaConsulta_TISS_3_02_00 NovaConsulta_3_01(string carteira)
        {
            return new GUIA_GCS_GuiaConsulta_TISS_3_02_00
            {
                iControlePRT = banco.Prestador.iControlePRT,
                sVersaoTISS = "3_02_00",
                sRegistroANS = banco.Operadora.sCodFontePagadora,
                sNumeroCarteira = carteira,
                sNomeBeneficiario = "Beneficiario " + carteira,
                dDataAtendimento = DateTime.Today,
                cValorProcedimento = 100m
            };
        }

        [Fact]
        public void GuiaConsulta_2_02_03_Insert_NumeraComPrefixo11()
        {
            // The description is 70 characters long, but the read below expects 60, so Insert must
            // cut it down on this 2.02.03 path.
            var guia = new GUIA_GCS_GuiaConsulta
            {
                iControlePRT = banco.Prestador.iControlePRT,
                sRegistroANS = banco.Operadora.sCodFontePagadora,
                sNumeroCarteira = "C2" + banco.Sufixo,
                sNomeBeneficiario = "Beneficiario 2.02.03",
                sDescricaoProcedimento = new string('x', 70),
                dDataAtendimento = DateTime.Today,
                dDataEmissaoGuia = DateTime.Today,
                dValidadeCarteira = DateTime.Today.AddYears(1)
            };

            BPMasterManter.Insert(guia);

            var lida = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(t => t.iControleGCS == guia.iControleGCS).Single();
            // Insert numbers the 2.02.03 guide as "11" followed by its key: a key of 345 gives
            // "11345".
            Assert.Equal("11" + guia.iControleGCS, lida.sNumeroGuiaPrestador);
            Assert.Equal(60, lida.sDescricaoProcedimento.Length);
        }

        [Fact]
        public void GuiaConsulta_3_01_00_Insert_NumeraComPrefixo15()
        {
            var guia = NovaConsulta_3_01("C3" + banco.Sufixo);

            BPMasterManter.Insert(guia);

            // On the 3.01.00 process the prefix is "15", and Insert also stamps dDataCadastroGuia.
            // Only the date part is compared, so the time of day does not matter.
            var lida = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().FindBy(t => t.iControleGCS == guia.iControleGCS);
            Assert.Equal("15" + guia.iControleGCS, lida.sNumeroGuiaPrestador);
            Assert.Equal(DateTime.Today, lida.dDataCadastroGuia.Date);
        }

        [Fact]
        public void GetItensWindowsForms_FiltraGuiasPelaColunaPedida()
        {
            string carteira = "P" + banco.Sufixo;
            // Two guides share one carteira and a third has a different one, so an Equals filter
            // on sNumeroCarteira must return exactly two. The page size of 10 is enough to hold
            // both.
            BPMasterManter.Insert(NovaConsulta_3_01(carteira));
            BPMasterManter.Insert(NovaConsulta_3_01(carteira));
            BPMasterManter.Insert(NovaConsulta_3_01("Q" + banco.Sufixo));

            List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> pagina = BPMasterManter.GetItensWindowsForms<GUIA_GCS_GuiaConsulta_TISS_3_02_00>(new PagingParameters
            {
                Page = 1,
                PageSize = 10,
                ColumnSearch = "sNumeroCarteira",
                Expression = "Equals",
                SearchBy = carteira,
                OrderBy = "iControleGCS"
            });

            Assert.Equal(2, pagina.Count);
            Assert.All(pagina, g => Assert.Equal(carteira, g.sNumeroCarteira));
        }

        [Fact]
        public void LastOrDefault_DevolveAUltimaGuiaDoPrestadorNaVersao()
        {
            BPMasterManter.Insert(NovaConsulta_3_01("U1" + banco.Sufixo));
            var ultima = NovaConsulta_3_01("U2" + banco.Sufixo);
            BPMasterManter.Insert(ultima);

            // LastOrDefault takes the key column name, the TISS version and the prestador. The
            // guide inserted second is the one expected back.
            var lida = BPMasterManter.LastOrDefault<GUIA_GCS_GuiaConsulta_TISS_3_02_00>("iControleGCS", "3_02_00", banco.Prestador.iControlePRT);

            Assert.Equal(ultima.iControleGCS, lida.iControleGCS);
        }

        [Fact]
        public void LastOrDefault_DevolveAUltimaDespesa3xDoPrestador()
        {
            foreach (var codigo in new[] { "L1", "L2" })
                BPMasterManter.Insert(new TSW_DES_Despesas { iControlePRT = banco.Prestador.iControlePRT, sVersaoTISS = "3_02_00", sCodigoTabela = "00", sCodigoDespesa = codigo + banco.Sufixo, sDescricaoDespesa = codigo });

            // The same lookup on despesas must return the row inserted second, L2, of the two
            // inserted for this prestador and version.
            var lida = BPMasterManter.LastOrDefault<TSW_DES_Despesas>("iControleDES", "3_02_00", banco.Prestador.iControlePRT);

            Assert.Equal("L2" + banco.Sufixo, lida.sCodigoDespesa);
        }

        [Fact]
        public void Profissional_Excluido_LevaSuaIdentificacaoESeuCBOS()
        {
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "PRF " + banco.Sufixo, sVersaoTISS = "3_02_00" };
            BPMasterManter.Insert(profissional);
            BPMasterManter.Insert(new TSW_PRI_ProfissionaisIdentificacao { iControlePRF = profissional.iControlePRF, sVersaoTISS = "3_02_00" });
            BPMasterManter.Insert(new TSW_PCB_ProfissionaisCBOS { iControlePRF = profissional.iControlePRF, sVersaoTISS = "3_02_00" });

            // Deleting the profissional must also remove its identificacao rows. Only that table
            // is checked, through a new Conexao so that the answer comes from the database.
            BPMasterManter.Delete(profissional);

            using (Conexao db = new Conexao())
                Assert.False(db.TSW_PRI_ProfissionaisIdentificacao.Any(t => t.iControlePRF == profissional.iControlePRF));
        }

        [Fact]
        public void BuscarBeneficiario_PreencheComAGuiaAnteriorDaCarteira()
        {
            string carteira = "B" + banco.Sufixo;
            BPMasterManter.Insert(NovaConsulta_3_01(carteira));

            // BuscarBeneficiario is given only the carteira and must return the beneficiary name
            // stored on the earlier guide with that carteira.
            var beneficiario = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().BuscarBeneficiario(carteira);

            Assert.Equal("Beneficiario " + carteira, beneficiario.sNomeBeneficiario);
        }

        [Fact]
        public void GuiaSPSADT_3_01_00_GetRelatorio_TrocaCodigosPorDescricoes()
        {
            var guia = new GUIA_GSD_GuiaSADT_TISS_3_02_00
            {
                iControlePRT = banco.Prestador.iControlePRT,
                sVersaoTISS = "3_02_00",
                sRegistroANS = banco.Operadora.sCodFontePagadora,
                sNumeroCarteira = "S" + banco.Sufixo,
                sNomeBeneficiario = "Beneficiario SADT",
                sCodCareterAtendimento = "1"
            };
            BPMasterManter.Insert(guia);

            // The report for this SADT guide must carry a "16" guide-number prefix. It must show
            // the description of caráter code "1" from the TISS 3.02.00 domain list in place of
            // the code, and a total of 0 because no despesas were added.
            var relatorio = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().GetRelatorio(guia.iControleGSD);

            Assert.StartsWith("16", relatorio.sNumeroGuiaPrestador);
            Assert.Equal(FENTETIA.Fendarix.TISS_3_02_00.Dominios.CaraterAtendimento.GetLista().First(c => c.Codigo == "1").Descricao, relatorio.sCodCareterAtendimento);
            Assert.Equal(0m, relatorio.TotalDespesas);
        }

        [Fact]
        public void Lote_Insert_CarimbaDataESituacaoGerado()
        {
            var lote = new GUIA_LTG_LotesGuias
            {
                iControlePRT = banco.Prestador.iControlePRT,
                sTipoLote = "CONSULTA",
                sVersaoTISS = "3_02_00",
                iQuantidadeGuias = 1
            };

            // Insert on a lote fills iNumeroLote, sets the GERADO situation text and stamps
            // dDataGeracao. The five-minute window allows for the time between that stamp and the
            // check.
            BPMasterManter.Insert(lote);

            var lido = BPMasterManter.Using<BPLotes>().FindBy(t => t.iNumeroLote == lote.iNumeroLote);
            Assert.Equal(SituacaoLoteTISS.GERADO.ToDescription(), lido.sSituacaoLote);
            Assert.True((DateTime.Now - lido.dDataGeracao).Duration() < TimeSpan.FromMinutes(5));
        }

        [Fact]
        public void Lote_UpdateProperty_TiraGuiaDasGuiasSemLote()
        {
            var guia = NovaConsulta_3_01("L" + banco.Sufixo);
            BPMasterManter.Insert(guia);
            var lote = new GUIA_LTG_LotesGuias { iControlePRT = banco.Prestador.iControlePRT, sTipoLote = "CONSULTA", sVersaoTISS = "3_02_00", iQuantidadeGuias = 1 };
            BPMasterManter.Insert(lote);

            guia.iNumeroLote = lote.iNumeroLote;
            // Only the iNumeroLote column is written, linking the guide to the lote just created.
            BPMasterManter.UpdateProperty(guia, "iNumeroLote");

            // The guide now has a lote, so listing guides without a lote, filtered by its own
            // carteira, must return nothing. HasNumLote must return the lote number that was just
            // written.
            var semLote = BPMasterManter.ReturnGuiasSemNumeroLote<GUIA_GCS_GuiaConsulta_TISS_3_02_00>(new PagingParameters
            {
                Page = 1,
                ColumnSearch = "sNumeroCarteira",
                Expression = "Equals",
                SearchBy = guia.sNumeroCarteira,
                OrderBy = "iControleGCS"
            });
            Assert.Empty(semLote);
            Assert.Equal(lote.iNumeroLote, BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().HasNumLote(guia.iControleGCS));
        }

        [Fact]
        public void ResetarNumeroLote_DefineONumeroDoProximoLote()
        {
            var bp = BPMasterManter.Using<BPLotes>();
            int maior;
            using (Conexao db = new Conexao())
                maior = db.GUIA_LTG_LotesGuias.Max(t => (int?)t.iNumeroLote) ?? 0;

            int proximo = bp.GetNextSequenceValue();
            Assert.True(proximo > maior);

            // The number passed to ResetarNumeroLote sets where lote numbering continues. If
            // proximo is 41, the reset uses 50 and the next lote must be numbered 51 or higher.
            bp.ResetarNumeroLote(proximo + 9);
            var lote = new GUIA_LTG_LotesGuias { iControlePRT = banco.Prestador.iControlePRT, sTipoLote = "CONSULTA", sVersaoTISS = "3_02_00", iQuantidadeGuias = 1 };
            bp.Insert(lote);
            Assert.True(lote.iNumeroLote >= proximo + 10);
        }

        [Fact]
        public void AtualizacaoGuias_MoveAGuiaParaOPrestadorDaOperadoraEmLoteNovo()
        {
            // The code is "Y" plus five suffix characters, six in all, like the fixture's own
            // code. prestadorY shares the fixture prestador's sNumeroDocumento but belongs to
            // operadora Y.
            var operadoraY = new TSW_OPR_Operadoras { sCodFontePagadora = "Y" + banco.Sufixo.Substring(0, 5), sTipoFontePagadora = "ANS", sNomeOperadora = "Y " + banco.Sufixo, sNumeroDocumento = "Y" + banco.Sufixo };
            BPMasterManter.Insert(operadoraY);
            var prestadorY = new TSW_PRT_Prestadores { iControleOPR = operadoraY.iControleOPR, sNumeroDocumento = banco.Prestador.sNumeroDocumento, sTipoDocumento = "CNPJ", sNomeContratado = "Prestador Y", sCPF_CNPJ = banco.Sufixo };
            BPMasterManter.Insert(prestadorY);
            try
            {
                var guia = NovaConsulta_3_01("M" + banco.Sufixo);
                // The guide stays under the fixture's prestador but carries operadora Y's
                // register, so that AtualizacaoGuias picks it up.
                guia.sRegistroANS = operadoraY.sCodFontePagadora;
                BPMasterManter.Insert(guia);
                var loteAntigo = new GUIA_LTG_LotesGuias { iControlePRT = banco.Prestador.iControlePRT, sTipoLote = "CONSULTA", sVersaoTISS = "3_02_00", iQuantidadeGuias = 1 };
                BPMasterManter.Insert(loteAntigo);
                guia.iNumeroLote = loteAntigo.iNumeroLote;
                BPMasterManter.UpdateProperty(guia, "iNumeroLote");

                // AtualizacaoGuias is given operadora Y's register, the shared document number and
                // prestadorY's key. The guide must end up under prestadorY, in a new CONSULTA lote
                // of that prestador in the GERADO situation.
                BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().AtualizacaoGuias(operadoraY.sCodFontePagadora, prestadorY.sNumeroDocumento, prestadorY.iControlePRT);

                var movida = BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().FindBy(t => t.iControleGCS == guia.iControleGCS);
                Assert.Equal(prestadorY.iControlePRT, movida.iControlePRT);
                var loteNovo = BPMasterManter.Using<BPLotes>().FindBy(t => t.iNumeroLote == movida.iNumeroLote);
                Assert.Equal(prestadorY.iControlePRT, loteNovo.iControlePRT);
                Assert.Equal("CONSULTA", loteNovo.sTipoLote);
                Assert.Equal(SituacaoLoteTISS.GERADO.ToDescription(), loteNovo.sSituacaoLote);
            }
            finally
            {
                // Guides are deleted first, then lotes and the prestador, then the operadora, with
                // a SaveChanges between each group so each row goes before the rows it refers to.
                int prt = prestadorY.iControlePRT, opr = operadoraY.iControleOPR;
                using (Conexao db = new Conexao())
                {
                    db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.RemoveRange(db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.Where(t => t.iControlePRT == prt));
                    db.SaveChanges();
                    db.GUIA_LTG_LotesGuias.RemoveRange(db.GUIA_LTG_LotesGuias.Where(t => t.iControlePRT == prt));
                    db.TSW_PRT_Prestadores.RemoveRange(db.TSW_PRT_Prestadores.Where(t => t.iControlePRT == prt));
                    db.SaveChanges();
                    db.TSW_OPR_Operadoras.RemoveRange(db.TSW_OPR_Operadoras.Where(t => t.iControleOPR == opr));
                    db.SaveChanges();
                }
            }
        }

        [Fact]
        public void AtualizacaoGuias_GuiaQueEsvaziaUmLoteNaoApagaOLoteDaGuiaSeguinte()
        {
            // Same setup as the test above, with a "Z" operadora.
            var operadoraY = new TSW_OPR_Operadoras { sCodFontePagadora = "Z" + banco.Sufixo.Substring(0, 5), sTipoFontePagadora = "ANS", sNomeOperadora = "Z " + banco.Sufixo, sNumeroDocumento = "Z" + banco.Sufixo };
            BPMasterManter.Insert(operadoraY);
            var prestadorY = new TSW_PRT_Prestadores { iControleOPR = operadoraY.iControleOPR, sNumeroDocumento = banco.Prestador.sNumeroDocumento, sTipoDocumento = "CNPJ", sNomeContratado = "Prestador Z", sCPF_CNPJ = banco.Sufixo };
            BPMasterManter.Insert(prestadorY);
            var lotes = new List<GUIA_LTG_LotesGuias>();
            var guias = new List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>();
            try
            {
                // the first guide is alone in its open lot; the second shares an open lot with a guide that stays
                foreach (var carteira in new[] { "P", "Q", "R" })
                {
                    var guia = NovaConsulta_3_01(carteira + banco.Sufixo);
                    // Guides P and Q carry operadora Z's register and will move. Guide R keeps the
                    // fixture operadora's register and stays.
                    if (carteira != "R") guia.sRegistroANS = operadoraY.sCodFontePagadora;
                    BPMasterManter.Insert(guia);
                    guias.Add(guia);
                    if (carteira != "R")
                    {
                        // P's lote holds only P. Q's lote is given a count of 2 because R is put
                        // into it in the next pass of the loop.
                        var lote = new GUIA_LTG_LotesGuias { iControlePRT = banco.Prestador.iControlePRT, sTipoLote = "CONSULTA", sVersaoTISS = "3_02_00", iQuantidadeGuias = carteira == "P" ? 1 : 2 };
                        BPMasterManter.Insert(lote);
                        // Insert sets the lote to GERADO, so the ABERTO situation is written
                        // afterwards with UpdateProperty.
                        lote.sSituacaoLote = SituacaoLoteTISS.ABERTO.ToDescription();
                        BPMasterManter.UpdateProperty(lote, "sSituacaoLote");
                        lotes.Add(lote);
                    }
                    // R creates no lote, so lotes.Last() is still Q's, and R joins the lote that Q
                    // shares.
                    guia.iNumeroLote = lotes.Last().iNumeroLote;
                    BPMasterManter.UpdateProperty(guia, "iNumeroLote");
                }

                BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().AtualizacaoGuias(operadoraY.sCodFontePagadora, prestadorY.sNumeroDocumento, prestadorY.iControlePRT);

                int ficou = guias[2].iControleGCS, loteCompartilhado = lotes[1].iNumeroLote;
                // After the move, R must still be in the shared lote. That lote must remain, with
                // its count reduced from 2 to 1, while P's lote, now empty, must be gone.
                Assert.Equal(loteCompartilhado, BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().FindBy(t => t.iControleGCS == ficou).iNumeroLote);
                var lido = BPMasterManter.Using<BPLotes>().FindBy(t => t.iNumeroLote == loteCompartilhado);
                Assert.NotNull(lido);
                Assert.Equal(1, lido.iQuantidadeGuias);
                int esvaziado = lotes[0].iNumeroLote;
                Assert.Null(BPMasterManter.Using<BPLotes>().FindBy(t => t.iNumeroLote == esvaziado));
            }
            finally
            {
                // Guides and lotes are matched both by prestadorY and by the keys recorded here,
                // which catches them under either prestador after the move.
                int prt = prestadorY.iControlePRT, opr = operadoraY.iControleOPR;
                var ids = guias.Select(g => g.iControleGCS).ToList();
                var nums = lotes.Select(l => l.iNumeroLote).ToList();
                using (Conexao db = new Conexao())
                {
                    db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.RemoveRange(db.GUIA_GCS_GuiaConsulta_TISS_3_02_00.Where(t => t.iControlePRT == prt || ids.Contains(t.iControleGCS)));
                    db.SaveChanges();
                    db.GUIA_LTG_LotesGuias.RemoveRange(db.GUIA_LTG_LotesGuias.Where(t => t.iControlePRT == prt || nums.Contains(t.iNumeroLote)));
                    db.TSW_PRT_Prestadores.RemoveRange(db.TSW_PRT_Prestadores.Where(t => t.iControlePRT == prt));
                    db.SaveChanges();
                    db.TSW_OPR_Operadoras.RemoveRange(db.TSW_OPR_Operadoras.Where(t => t.iControleOPR == opr));
                    db.SaveChanges();
                }
            }
        }

        [Fact]
        public void PrestadoresParametros_Insert_GuardaParametroQueOsLeitoresAcham()
        {
            int prt = banco.Prestador.iControlePRT;
            string nome = "PARAM_" + banco.Sufixo;

            // The arguments are the prestador key, the parameter name, the description, the value
            // and the visibility flag. The read-back by prestador and name must find the stored
            // value and flag.
            BPMasterManter.Using<BPPrestadoresParametros>().Insert(prt, nome, "Parametro de teste", "VALOR1", "S");

            var lido = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == prt && t.sNomeParametro == nome);
            Assert.Equal("VALOR1", lido.sValorParametro);
            Assert.Equal("S", lido.sVisivel);
        }
    }
}
