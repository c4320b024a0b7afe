/*
 * Generates TISS export files for the lots selected on this screen and then shows them in Windows
 * Explorer. For each lot, its type text is mapped to a guide-type enum, a generation method for
 * that guide type builds the file content and reports failure through a ref ErroTiss, and
 * GravarNoArquivo writes the result under DiretorioPath. Version TISS 2.02.03 uses the generation
 * and writing methods of a LotesEnviarForm instance, and every other version uses this form's own
 * methods. A failed generation asks the user whether to go on, while a lookup or write failure
 * stops the remaining lots through the catch block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Business;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Utils;
using Dominio.Utils.DTO;
using Dominio.Utils.Extensoes;
using APCONTA_.Utils.RI;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using System.Data.SqlClient;

namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {
        /// <summary>
        /// Each element of lotesSelecionados must expose iNumeroLote as an int and sTipoLote as
        /// text, and the collection must have Count. These members are read both dynamically and by
        /// reflection.
        /// </summary>
        void GerarArquivoLotes(dynamic lotesSelecionados)
        {
            // Counts the lots written to disk. After the loop and in the catch block, it decides
            // between opening Explorer, reporting a partial result, or reporting a total failure.
            int cont = 0;
            string[] arrs = new string[lotesSelecionados.Count];
            int i = 0;

            // The TISS_2_02_03 case and the default case run the same loop. They differ only in
            // the enum used for the lookup and in whose generation and writing methods are called.
            switch(_Globais.VersaoTiss)
            {
                case VersaoTISS.TISS_2_02_03:
                    try
                    {
                        i=0;
                        arrs = new string[lotesSelecionados.Count];
                        foreach (var lote in lotesSelecionados)
                        {
                            // The lot's sTipoLote must equal an enum description, and that item's
                            // Value must be the name of a type in the Dominio assembly. The type's
                            // name is then parsed back into the enum. A missing description or
                            // type gives null here and throws on the next lines, which ends the
                            // whole loop in the catch block.
                            var itemDTO = TipoGuiaTISS.Consulta.GetEnumDescriptions(true).ToList().Where(t => t.Description.Equals(lote.sTipoLote)).FirstOrDefault();
                            Type classe = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(itemDTO.Value)).FirstOrDefault();
                            TipoGuiaTISS tipoGuiaTISS = (TipoGuiaTISS)Enum.Parse(typeof(TipoGuiaTISS), classe.Name);
                            // err starts non-null, so the generation call must set it to null for
                            // the lot to count as generated.
                            ErroTiss err = new ErroTiss(new Exception(""), string.Empty);
                            int lotenumero = lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null);

                            string caminhoArquivo = "";


                            // A new LotesEnviarForm is created for each lot, and both its
                            // generation method and its GravarNoArquivo are used for this version.
                            LotesEnviarForm f = new LotesEnviarForm(false);
                            // A guide type with no case here leaves caminhoArquivo empty and err
                            // non-null. The lot is then handled as a failed generation.
                            switch (tipoGuiaTISS)
                            {
                                case TipoGuiaTISS.Consulta:
                                    caminhoArquivo = f.EnviaGuiaConsulta_TISS_2_02_03(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS.SPSADT:
                                    caminhoArquivo = f.EnviaGuiaSADT_TISS_2_02_03(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS.ResumoInternacao:
                                    caminhoArquivo = f.EnviaGuiaResumoInternacao_TISS_2_02_03(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS.HonorarioIndividual:
                                    caminhoArquivo = f.EnviaGuiaHonorario_TISS_2_02_03(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS.Odontologia:
                                    caminhoArquivo = f.EnviaGuiaOdonto_TISS_2_02_03(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;

                            }

                            // On failure, the user is asked whether to continue. Answering No
                            // leaves the loop without advancing i, while Yes moves on and leaves
                            // this lot's slot in arrs null.
                            if (err == null)
                            {
                                // If writing fails, err is set again and an exception is thrown.
                                // That abandons the remaining lots and reports through the catch
                                // block with cont as it stands.
                                arrs[i] = f.GravarNoArquivo(DiretorioPath, lote.GetType().GetProperty("sTipoLote").GetValue(lote, null), lotenumero, caminhoArquivo, ref err);
                                if (err != null)
                                    throw new Exception(err.Message);
                                else
                                    cont++;
                            }
                            else
                                if (XtraMessageBox.Show("O lote nº" + lotenumero.ToString() + " não pode ser gerado." + "\nDetalhes: " + err.Message + "\nDeseja continuar gerando os lotes ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                break;
                            // i advances for every lot that was not aborted, so each arrs slot
                            // matches the lot's position. For example, with three lots where the
                            // second fails and the user continues, arrs becomes [file1, null,
                            // file3] and cont is 2.
                            i++;
                        }

                        // The file manager is opened only if at least one lot was written. It
                        // selects the first written entry of arrs.
                        if (cont > 0)
                        {

                            var exp = string.Empty;
                            for (int j = 0; j < arrs.Length; j++)
                            {
                                exp = exp + " " + arrs[j];
                            }

                            exp = "/Select,\"" + exp + "\"";
                            if (Directory.Exists(DiretorioPath))
                            {
                                // First skips the null slots of failed lots. The Replace turns
                                // each doubled backslash in the written path into a single one.
                                // Explorer's /select, argument opens the containing folder with
                                // that file highlighted.
                                string argument = @"/select," + String.Format("{0}", arrs.First(a => a != null).Replace("\\\\", "\\"));
                                System.Diagnostics.Process.Start("explorer.exe", argument);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the type lookup, from reflection on the lot, or from a
                        // failed write all land here. When some lots were already written, the
                        // output folder itself is opened instead of selecting a file.
                        if (cont > 0)
                        {
                           
                            XtraMessageBox.Show("Apenas alguns lotes foram gerados!" + "\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (Directory.Exists(DiretorioPath))
                            {
                                System.Diagnostics.Process.Start(DiretorioPath);
                            }
                        }
                        else
                            XtraMessageBox.Show("Não foi possível gerar os arquivos." + "\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    try
                    {
                        i=0;
                        // The array is reallocated and i is reset here, the same as in the 2.02.03
                        // branch, so it again holds one slot per selected lot.
                        arrs = new string[lotesSelecionados.Count];
                        foreach (var lote in lotesSelecionados)
                        {
                            // This is the same description-to-type-to-enum lookup as in the
                            // 2.02.03 branch, but against TipoGuiaTISS_3_01_00, whose members
                            // carry the _3_02_00 suffix. It fails in the same way when no match
                            // exists.
                            var itemDTO = TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00.GetEnumDescriptions(true).ToList().Where(t => t.Description.Equals(lote.sTipoLote)).FirstOrDefault();
                            Type classe = Assembly.Load("Dominio").GetTypes().Where(t => t.Name.Equals(itemDTO.Value)).FirstOrDefault();
                            TipoGuiaTISS_3_01_00 tipoGuiaTISS = (TipoGuiaTISS_3_01_00)Enum.Parse(typeof(TipoGuiaTISS_3_01_00), classe.Name);
                            ErroTiss err = new ErroTiss(new Exception(""), string.Empty);
                            int lotenumero = lote.GetType().GetProperty("iNumeroLote").GetValue(lote, null);

                            string caminhoArquivo = "";


                            // In this branch, the generation methods of this form are called
                            // directly. Each is expected to set err to null on success.
                            switch (tipoGuiaTISS)
                            {
                                case TipoGuiaTISS_3_01_00.GUIA_GCS_GuiaConsulta_TISS_3_02_00:
                                    caminhoArquivo = EnviaGuiaConsulta_TISS_3_01_00(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GSD_GuiaSADT_TISS_3_02_00:
                                    caminhoArquivo = EnviaGuiaSPSADT_TISS_3_01_00(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00:
                                    caminhoArquivo = EnviaGuiaResumoInternacao_TISS_3_01_00(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00:
                                    caminhoArquivo = EnviaGuiaHonorarioIndividual_TISS_3_01_00(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;
                                case TipoGuiaTISS_3_01_00.GUIA_GO_GuiaOdontologia_TISS_3_02_00:
                                    caminhoArquivo = EnviaGuiaOdonto_TISS_3_01_00(lote.iNumeroLote, ref err, TipoConversao.UTF8);
                                    break;

                            }

                            if (err == null)
                            {
                                // GravarNoArquivo here is this form's own method, given the same
                                // arguments as the LotesEnviarForm call in the 2.02.03 branch.
                                arrs[i] = GravarNoArquivo(DiretorioPath, lote.GetType().GetProperty("sTipoLote").GetValue(lote, null), lotenumero, caminhoArquivo, ref err);
                                if (err != null)
                                    throw new Exception(err.Message);
                                else
                                    cont++;
                            }
                            else
                                if (XtraMessageBox.Show("O lote nº" + lotenumero.ToString() + " não pode ser gerado." + "\nDetalhes: " + err.Message + "\nDeseja continuar gerando os lotes ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                break;
                            i++;
                        }

                        // The selection logic matches the 2.02.03 branch: the first non-null entry
                        // of arrs is highlighted in Explorer, provided DiretorioPath exists.
                        if (cont > 0)
                        {

                            var exp = string.Empty;
                            for (int j = 0; j < arrs.Length; j++)
                            {
                                exp = exp + " " + arrs[j];
                            }

                            exp = "/Select,\"" + exp + "\"";
                            if (Directory.Exists(DiretorioPath))
                            {
                                string argument = @"/select," + String.Format("{0}", arrs.First(a => a != null).Replace("\\\\", "\\"));
                                System.Diagnostics.Process.Start("explorer.exe", argument);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // cont reflects only the lots written before the exception, so a failure
                        // on the first lot shows the error message and opens nothing.
                        if (cont > 0)
                        {
                           
                            XtraMessageBox.Show("Apenas alguns lotes foram gerados!" + "\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (Directory.Exists(DiretorioPath))
                            {
                                System.Diagnostics.Process.Start(DiretorioPath);
                            }
                        }
                        else
                            XtraMessageBox.Show("Não foi possível gerar os arquivos." + "\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }
    }
}
