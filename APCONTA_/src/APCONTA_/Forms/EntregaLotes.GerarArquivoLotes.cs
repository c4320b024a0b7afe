/*
 * Generates TISS XML files for each lot selected on the Entrega de Lotes form and saves them to
 * DiretorioPath. Each lot's type description is mapped to an enum entry and then to a type in the
 * Dominio assembly, and the type's name picks which EnviaGuia method builds the XML. Per-lot
 * errors prompt the user to continue or stop. Any exception aborts the remaining lots, and the
 * count of files written decides which final message is shown.
 */
#region Bibliotecas
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APCONTA_.Modules;
using APCONTA_.Modules.ClassesApoio;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Dominio;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using System.Diagnostics;
using APCONTA_.Modules.GuiasTiss;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using DevExpress.Data.WcfLinq.Helpers;
#endregion

namespace APCONTA_.Forms
{
    /// <summary>
    /// Classe resposavel pelo controle do form de Entrega de Lotes, classe herda de MasterBaseForm
    /// </summary>
    public partial class EntregaLotes : MasterBaseForm
    {
        #region Métodos

        /// <summary>
        /// Método responsável por gerar o arquivo
        /// </summary>
        /// <param name="lotesSelecionados">listagem dos lotes que foram selecionados</param>
        private void GerarArquivoLotes(dynamic lotesSelecionados)
        {
            // Counts written lots, so the catch block can tell a partial run from a total failure.
            var quantidadeLotesGerados = 0;

            try
            {
                foreach (var lote in lotesSelecionados)
                {
                    // Matches the lot's sTipoLote text against the enum descriptions. If nothing
                    // matches, the result is null and reading Value in the next query throws,
                    // which sends control to the catch.
                    var sTipoLoteSelecionado = (from t in EnumExtensions.GetEnumDescriptions<TipoGuiaTISSGeracaoLotes>(TipoGuiaTISSGeracaoLotes.GUIA_GSD_GuiaSADT_TISS_3_02_00, true).ToList()
                        where t.Description.Equals(lote.sTipoLote)
                        select t).FirstOrDefault();

                    // Looks up a type in the Dominio assembly whose name equals the matched enum
                    // value.
                    var classe = (from t in Assembly.Load("Dominio").GetTypes()
                                  where t.Name.Equals(sTipoLoteSelecionado.Value)
                        select t).FirstOrDefault();
                    // Enum.Parse throws if the type name is not a member of TipoGuiaTISS_3_01_00.
                    var tipoLote = (TipoGuiaTISS_3_01_00) Enum.Parse(typeof (TipoGuiaTISS_3_01_00), classe.Name);
                    // erro starts non-null, so a lot is written only if the called EnviaGuia
                    // method sets erro to null through ref. An unmatched type leaves it set and
                    // goes to the prompt.
                    ErroTiss erro = new ErroTiss(new Exception(""), string.Empty);

                    // Read by reflection as an int and used in the file name and the error
                    // message.
                    int numeroLote = lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null);
                    string XMLLote = string.Empty;
                    switch (tipoLote)
                    {
                        case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                            XMLLote = EnviaGuiaConsulta_TISS_3_01_00(lote.iNumeroLote, ref erro, TipoConversao.Arquivo);
                            break;
                        case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                            XMLLote = EnviaGuiaSPSADT_TISS_3_01_00(lote.iNumeroLote, ref erro, TipoConversao.Arquivo);
                            break;
                        case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                            XMLLote = EnviaGuiaResumoInternacao_TISS_3_01_00(lote.iNumeroLote, ref erro, TipoConversao.Arquivo);
                            break;
                        case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                            XMLLote = EnviaGuiaHonorarioIndividual_TISS_3_01_00(lote.iNumeroLote, ref erro, TipoConversao.Arquivo);
                            break;
                    }

                    if (erro == null)
                    {
                        // The counter increases after this call whatever the call leaves in erro.
                        GravarNoArquivo(DiretorioPath, lote.GetType().GetProperty("sTipoLote").GetValue(lote, null), numeroLote, XMLLote, ref erro);
                        quantidadeLotesGerados++;
                    }
                    else
                    {
                        // Answering No stops the loop. Lots already written stay on disk.
                        if (XtraMessageBox.Show("O lote nº" + numeroLote.ToString() + " não pode ser gerador.\nDetalhes: " + erro.Message + "\nDeseja continar gerando os lotes ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                            break;
                    }
                }

                // The success message and folder opening need at least one written lot and an
                // existing folder.
                if (quantidadeLotesGerados > 0 && Directory.Exists(DiretorioPath))
                {
                    XtraMessageBox.Show("Lote(s) gerado(s) com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Process.Start(DiretorioPath);
                }
            }
            catch (Exception e)
            {
                if (quantidadeLotesGerados > 0)
                {
                    // An exception after some lots were written still opens the folder so the user
                    // can see the partial output.
                    XtraMessageBox.Show("Apenas alguns lotes foram gerados!\nDetalhes: " + e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (Directory.Exists(DiretorioPath))
                        Process.Start(DiretorioPath);
                }
                else
                {
                    XtraMessageBox.Show("Erro ao gerar lotes.\nDetalhes: " + e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
