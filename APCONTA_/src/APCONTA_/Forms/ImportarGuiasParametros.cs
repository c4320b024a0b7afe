/*
 * Reads a CSV file of SP/SADT guide rows and saves them as guides with their procedures and
 * executing team members, checking each field against length limits and TISS domain tables. The
 * path text box is the state shared by the handlers: the browse button fills it and reads the file
 * once as a check, and the import button reads it again, groups rows by Sequencial into guides and
 * writes each one through the BPMasterManter business processes. Each header, procedure and
 * catalog entry saved in a run is kept in a list so the catch block can undo the whole run.
 * TotalizarGuia then sets each guide's overall total from its saved procedures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using ImportarGuias;
using System.IO;
using Newtonsoft.Json;
using Business.BusinessProcess;
using BusinessProcess_TISS_3_01_00 = Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;
using System.Data.Entity;

namespace APCONTA_.Forms
{
    public partial class ImportarGuiasParametros : Form
    {
        #region Contrutores
        /// <summary>
        /// InitializeComponent also hooks the path box's button to bteCaminhoArquivo_ButtonClick
        /// and the Importar button to bteImportarArquivo_Click, so both handlers depend on it
        /// having run.
        /// </summary>
        public ImportarGuiasParametros()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Lets the user pick a CSV file, puts its path in the text box and reads it once through
        /// ValidarArquivo so a bad file is reported right away. Nothing is imported here; the rows
        /// read are thrown away and bteImportarArquivo_Click reads the file again.
        /// </summary>
        private void bteCaminhoArquivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Stays empty when the dialog is cancelled, which sends control to the "Selecione o
            // Arquivo" message below.
            string caminhoArquivo = string.Empty;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so browsing does not change relative paths elsewhere in the program.
                ofd.InitialDirectory = "c:\\";
                ofd.Filter = "CSV files (*.csv)|*.csv";
                ofd.FilterIndex = 2;
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    caminhoArquivo = ofd.FileName;
                    bteCaminhoArquivo.Text = caminhoArquivo;
                }

                // On cancel the check runs on the empty string and fails, so the message is shown
                // even when the text box still holds a path chosen earlier; that earlier path is
                // left in the box untouched.
                if (!File.Exists(caminhoArquivo))
                {
                    MessageBox.Show("Selecione o Arquivo");
                    return;
                }
                string erro = string.Empty;
                List<GuiaSADT_XLS> guias = new List<GuiaSADT_XLS>();

                // ValidarArquivo reads the path from the text box rather than from its argument,
                // so the box must hold the chosen path before the call.
                bteCaminhoArquivo.Text = caminhoArquivo;
                 
                // On success the handler returns without a message; only a failed read shows the
                // error text that ValidarArquivo set.
                if (ValidarArquivo(bteCaminhoArquivo.Text, out erro, out guias))
                {
                    return;
                }
                else
                {
                    MessageBox.Show(erro, "Erro inesperado.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Imports the file in the path box in one pass: it loads default values, reads and groups
        /// the rows, then builds or extends one guide for each Sequencial, saving the header, then
        /// each procedure, then that procedure's team member, and finally refreshes the guide's
        /// total. The first exception of any kind stops the loop and sends control to the catch
        /// block, which deletes or restores what this run wrote before it reports the innermost
        /// message.
        /// </summary>
        private void bteImportarArquivo_Click(object sender, EventArgs e)
        {
            // Guide headers inserted in this run; the catch block deletes them.
            List<GUIA_GSD_GuiaSADT_TISS_3_02_00> listaGuiaSADT = new List<GUIA_GSD_GuiaSADT_TISS_3_02_00>();
            // Guides that existed before the import and received new procedures, kept as loaded so
            // the catch block can write their headers back.
            List<GUIA_GSD_GuiaSADT_TISS_3_02_00> listaGuiaExistente = new List<GUIA_GSD_GuiaSADT_TISS_3_02_00>();
            // Procedures inserted in this run, for deletion on failure.
            List<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00> listaProcedimentos = new List<GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00>();
            // Procedure catalog entries created in this run because no matching code and table was
            // found; they are deleted on failure.
            List<TSW_PRC_Procedimentos_TISS_3_02_00> listaProcedimentosCadastro = new List<TSW_PRC_Procedimentos_TISS_3_02_00>();
            // The context is disposed on leaving the using block, including through the early
            // return on an empty path.
            using (Conexao banco = new FactoryConnection().GetConnection())
            {
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)banco).ObjectContext.Connection.Open();

                // The tracking lists span the whole file, so a failure on a later guide also
                // undoes the guides handled before it in the same run.
                try
                {
                    // Stays a blank guide when the parameter row is missing, so every fallback
                    // taken from it below is null and the CSV value alone decides.
                    GUIA_GSD_GuiaSADT_TISS_3_02_00 guiaParam = new GUIA_GSD_GuiaSADT_TISS_3_02_00();

                    // A guide stored as JSON under this parameter name supplies defaults for
                    // fields the CSV leaves null: RN, character of care, regime, accident
                    // indication and care type.
                    TSW_PRG_ParametrosGerais param = banco.TSW_PRG_ParametrosGerais
                        .FirstOrDefault(a => a.sNomeParametro == "PADRAO_GUIA_SADT_IMPORTACAO");

                    if (param != null)
                    {
                        // The JSON must match the shape of GUIA_GSD_GuiaSADT_TISS_3_02_00;
                        // properties that match no field in the JSON keep their defaults.
                        guiaParam = JsonConvert.DeserializeObject<GUIA_GSD_GuiaSADT_TISS_3_02_00>(param.sDescricaoParametro);
                    }

                    var erro = string.Empty;
                    var path = bteCaminhoArquivo.Text;
                    // IsNullOrWhiteSpace also covers the empty case. The return leaves the try
                    // before banco.SaveChanges is reached.
                    if (string.IsNullOrEmpty(bteCaminhoArquivo.Text) || string.IsNullOrWhiteSpace(bteCaminhoArquivo.Text))
                    {
                        MessageBox.Show("Preencha o caminho do arquivo!");
                        return;
                    }

                    // Filled by ValidarArquivo with every row of the file, in the order the reader
                    // returns them.
                    List<GuiaSADT_XLS> guiasLeitura = new List<GuiaSADT_XLS>();

                    // The file is read again here, so changes made to it after browsing are picked
                    // up.
                    if (ValidarArquivo(bteCaminhoArquivo.Text, out erro, out guiasLeitura))
                    {

                        // The first row of each Sequencial becomes the guide header. For example,
                        // rows with Sequencial 1, 1, 2 yield two guides: guide 1 gets one other
                        // row as a procedure and guide 2 gets none, before each header row is
                        // appended to its own list.
                        List<GuiaSADT_XLS> guias = guiasLeitura.GroupBy(x => x.Sequencial).Select(x => x.FirstOrDefault()).ToList();

                        guias.ForEach(g =>
                        {
                            // The other rows of the same Sequencial become that guide's
                            // procedures, whatever their code. Only the header row itself is left
                            // out here, because it is appended as a procedure further down.
                            g.Procedimentos = guiasLeitura.Where(a => a.Sequencial == g.Sequencial && a != g).ToList();
                        });

                        // Guides are handled in order of first appearance of their Sequencial in
                        // the file.
                        foreach (var guia in guias)
                        {
                            #region Cabeçalho

                            // Every guide must belong to the operator currently selected in
                            // _Globais; a mismatch throws, which undoes the whole run.
                            if (_Globais.OperadoraAtual.sCodFontePagadora != guia.RegistroANS)
                            {
                                throw new Exception("Operadora inválida!");
                            }

                            // A blank executing document is accepted; a filled one must equal the
                            // logged-in provider's document.
                            if (!string.IsNullOrEmpty(guia.NumeroDocumentoContratadoExecutante)
                                && guia.NumeroDocumentoContratadoExecutante != _Globais.PrestadorLogado.sNumeroDocumento)
                            {
                                throw new Exception("Prestador inválido!");
                            }

                            // A guide counts as already saved when the ANS registry, provider
                            // guide number and card number all match. Its procedures are loaded
                            // with it so they can be compared and counted.
                            GUIA_GSD_GuiaSADT_TISS_3_02_00 guiaExistente = banco.GUIA_GSD_GuiaSADT_TISS_3_02_00.Include("GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00").Where(x =>
                                x.sRegistroANS == guia.RegistroANS &&
                                x.sNumeroGuiaPrestador == guia.NumeroGuiaPrestador &&
                                x.sNumeroCarteira == guia.NumeroCarteira).FirstOrDefault();

                            // Set to true on both paths below unless an exception is thrown first,
                            // so the detail section runs for each guide that gets that far.
                            bool existeGuia = false;
                            if (guiaExistente != null)
                            {
                                // Only the header row's procedure code and table are compared with
                                // the saved procedures; the other rows of the same Sequencial are
                                // not compared here.
                                string codigoProcedimento = guia.CodigoProcedimentoExecutado;
                                string tabeleProcedimento = guia.TabelaProcedimentoExecutado;
                                var proExistente = guiaExistente.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Where(a => a.sCodigoProcedimento == codigoProcedimento
                                                                                                             && a.sCodigoTabela == tabeleProcedimento).FirstOrDefault();
                                if (proExistente != null)
                                {
                                    // A repeat of the header row's procedure in an existing guide
                                    // rejects the whole file, not just this guide.
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + ", beneficiário " + guia.NomeBeneficiario + " já existente!");
                                }
                                else
                                {
                                    // An existing guide keeps its saved header fields. No header
                                    // value from this file is validated or written to it; only the
                                    // detail section runs. It is kept as loaded, so a failure can
                                    // write its header, total included, back as it was.
                                    existeGuia = true;
                                    listaGuiaExistente.Add(guiaExistente);
                                }

                            }
                            else
                            {
                                // A new guide: header fields are copied from the CSV row, required
                                // ones are checked, then lengths and domain codes are checked
                                // before it is saved.
                                guiaExistente = new GUIA_GSD_GuiaSADT_TISS_3_02_00();
                                // A fixed CNES code is written on every guide created here.
                                guiaExistente.sCodCNESContratadoExec = "9999999";
                                guiaExistente.sNumeroGuiaPrincipal = guia.NumeroGuiaPrincipal;
                                if (!string.IsNullOrEmpty(guia.RegistroANS))
                                {
                                    guiaExistente.sRegistroANS = guia.RegistroANS;
                                }
                                else
                                {
                                    throw new Exception("A guia nº '" + guia.NumeroGuiaPrestador + "' não possuí o Registro ANS!");
                                }
                                guiaExistente.sNumeroGuiaPrestador = guia.NumeroGuiaPrestador;
                                guiaExistente.sNumeroGuiaOperadora = guia.NumeroGuiaOperadora;
                                // Optional date: a blank value leaves the field unset, while a
                                // non-blank one that DateTime.TryParse rejects under the current
                                // culture throws.
                                DateTime dataAutorizacao;
                                if (!string.IsNullOrEmpty(guia.DataAutorizacao))
                                {
                                    if (DateTime.TryParse(guia.DataAutorizacao, out dataAutorizacao))
                                    {
                                        guiaExistente.dDataAutorizacao = dataAutorizacao;
                                    }
                                    else
                                    {
                                        throw new Exception("Data de Autorizaçao '" + guia.DataAutorizacao + "', da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }

                                if (!string.IsNullOrEmpty(guia.SenhaAutorizacao))
                                {
                                    guiaExistente.sSenhaAutorizacao = guia.SenhaAutorizacao;
                                }

                                // Same rule as the authorization date: blank is skipped,
                                // unparseable text throws.
                                DateTime dataValidadeSenha;
                                if (!string.IsNullOrEmpty(guia.DataValidadeSenha))
                                {
                                    if (DateTime.TryParse(guia.DataValidadeSenha, out dataValidadeSenha))
                                    {
                                        guiaExistente.dDataValidadeSenha = dataValidadeSenha;
                                    }
                                    else
                                    {
                                        throw new Exception("Data de Validade '" + guia.DataValidadeSenha + "', da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }

                                if (!string.IsNullOrEmpty(guia.CodValidacao))
                                {
                                    guiaExistente.sCodValidacao = guia.CodValidacao;
                                }

                                // Optional; a blank requesting professional name leaves the field
                                // unset.
                                if (!string.IsNullOrEmpty(guia.NomeProfissionalSolicitante))
                                {
                                    guiaExistente.sNomeProfissionalSol = guia.NomeProfissionalSolicitante;
                                }

                                // Beneficiary name and card number are required; a blank value
                                // throws.
                                if (!string.IsNullOrEmpty(guia.NomeBeneficiario))
                                {
                                    guiaExistente.sNomeBeneficiario = guia.NomeBeneficiario;
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o nome do beneficiário!");
                                }

                                if (!string.IsNullOrEmpty(guia.NumeroCarteira))
                                {
                                    guiaExistente.sNumeroCarteira = guia.NumeroCarteira;
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui a Carteirinha do Beneficiário!");
                                }

                                // ?? replaces only null. An empty string read from the CSV is
                                // kept, which then falls through to "N" below instead of taking
                                // the parameter's default.
                                guia.AtendimentoRN = guia.AtendimentoRN ?? guiaParam.sAtendimentoRN;

                                if (!string.IsNullOrEmpty(guia.AtendimentoRN))
                                {
                                    guiaExistente.sAtendimentoRN = guia.AtendimentoRN;
                                }
                                else
                                {
                                    // With neither a CSV value nor a default, RN is set to "N", so
                                    // it is never blank when the length check below runs.
                                    guiaExistente.sAtendimentoRN = "N";
                                }

                                // The type is chosen in order: a valid CPF gives "CPF", otherwise
                                // a valid CNPJ gives "CNPJ", anything else "CODIGO". A blank
                                // document throws.
                                if (!string.IsNullOrEmpty(guia.NumeroDocumentoContratadoSolicitante))
                                {
                                    guiaExistente.sNumeroDocumentoContratadoSol = guia.NumeroDocumentoContratadoSolicitante;

                                    if (Validar.CpfEstaValido(guiaExistente.sNumeroDocumentoContratadoSol))
                                    {
                                        guiaExistente.sTipoDocumentoContratadoSol = "CPF";
                                    }
                                    else if (Validar.CnpjEstaValido(guiaExistente.sNumeroDocumentoContratadoSol))
                                    {
                                        guiaExistente.sTipoDocumentoContratadoSol = "CNPJ";
                                    }
                                    else
                                    {
                                        guiaExistente.sTipoDocumentoContratadoSol = "CODIGO";
                                    }
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Número do Documento do Contratado Solicitante");
                                }

                                // Requesting contractor name and council number are required for
                                // new guides.
                                if (!string.IsNullOrEmpty(guia.NomeContratadoSolicitante))
                                {
                                    guiaExistente.sNomeContratadoSol = guia.NomeContratadoSolicitante;
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Nome do Contratado Solicitante");
                                }

                                if (!string.IsNullOrEmpty(guia.NumeroConselhoProfissionalSolicitante))
                                {
                                    guiaExistente.sNumeroConselhoProfissionalSol = guia.NumeroConselhoProfissionalSolicitante;
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Número do conselho Profi. Solicitante");
                                }

                                // Request date follows the same blank-skip, parse-or-throw rule as
                                // the other dates.
                                DateTime dataSolicitante;
                                if (!string.IsNullOrEmpty(guia.DataSolicitacao))
                                {
                                    if (DateTime.TryParse(guia.DataSolicitacao, out dataSolicitante))
                                    {
                                        guiaExistente.dDataSolicitacao = dataSolicitante;
                                    }
                                    else
                                    {
                                        throw new Exception("Data da Solicitação '" + guia.DataSolicitacao + "', da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }

                                // Falls back to the parameter only when the CSV value is null; it
                                // is required either way and gets its domain check further down.
                                guia.CaraterAtendimento = guia.CaraterAtendimento ?? guiaParam.sCodCareterAtendimento;
                                if (!string.IsNullOrEmpty(guia.CaraterAtendimento))
                                {
                                    guiaExistente.sCodCareterAtendimento = guia.CaraterAtendimento;
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Carater de Atendimento");
                                }

                                // Regime of care is only handled when the global TISS version
                                // number is above 30500; otherwise the field is left unset.
                                if (_Globais.iVersaoTISS > 30500)
                                {
                                    guia.RegimeAtendimento = guia.RegimeAtendimento ?? guiaParam.sRegimeAtendimento;
                                    if (!string.IsNullOrEmpty(guia.RegimeAtendimento))
                                    {
                                        guiaExistente.sRegimeAtendimento = guia.RegimeAtendimento;
                                    }
                                    else
                                    {
                                        throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Regime Atendimento");
                                    }
                                }
                                // From here the values already copied onto the new guide are
                                // checked against maximum lengths, and the first one that is too
                                // long throws. For example, a 71-character beneficiary name is
                                // rejected at the 70 limit. Blank values of optional fields pass
                                // because they were never assigned.
                                if (string.IsNullOrEmpty(guiaExistente.sRegistroANS)
                               || string.IsNullOrWhiteSpace(guiaExistente.sRegistroANS)
                               || guiaExistente.sRegistroANS.Length > 7)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " possuí o N° da Carteira do" + guia.NomeBeneficiario + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                // Guide numbers, password and card are limited to 20 characters;
                                // RN and absence code to 2.
                                if (guiaExistente.sNumeroGuiaOperadora != null && guiaExistente.sNumeroGuiaOperadora.Length > 20)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o número da guia Operadora" + guia.NumeroGuiaOperadora + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sNomeBeneficiario != null && guiaExistente.sNomeBeneficiario.Length > 70)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " possuí o nome do beneficiário '" + guia.NomeBeneficiario + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (string.IsNullOrEmpty(guiaExistente.sNumeroCarteira)
                               || string.IsNullOrWhiteSpace(guiaExistente.sNumeroCarteira)
                               || guiaExistente.sNumeroCarteira.Length > 20)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " possuí o N° da Carteira do" + guia.NumeroCarteira + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (string.IsNullOrEmpty(guiaExistente.sAtendimentoRN)
                               || string.IsNullOrWhiteSpace(guiaExistente.sAtendimentoRN)
                               || guiaExistente.sAtendimentoRN.Length > 2)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " possuí o campo RN em branco ou está com a quantidade de caractéres superior que o padrão da TISS");
                                }

                                if (guiaExistente.sSenhaAutorizacao != null && guiaExistente.sSenhaAutorizacao.Length > 20)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o Numero da Senha" + guia.SenhaAutorizacao + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sAusenciaCodValidacao != null && guiaExistente.sAusenciaCodValidacao.Length > 2)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o Numero da Ausência" + guia.AusenciaCodValidacao + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }

                                if (guiaExistente.sCodValidacao != null && guiaExistente.sCodValidacao.Length > 10)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o Numero da Ausência" + guia.CodValidacao + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sAtendimento != null && guiaExistente.sAtendimentoRN.Length > 1)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o Numero do Cód. Atendimento '" + guia.CodValidacao + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                // The requesting contractor's document may be at most 14
                                // characters, so a document typed as "CODIGO" must also fit in 14.
                                if (guiaExistente.sNumeroDocumentoContratadoSol != null && guiaExistente.sNumeroDocumentoContratadoSol.Length > 14)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o N° do Documento do Contratado solicitante" + guia.NumeroDocumentoContratadoSolicitante + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sNomeContratadoSol != null && guiaExistente.sNomeContratadoSol.Length > 70)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o Nome do Contratado solicitante" + guia.NomeContratadoSolicitante + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sNumeroConselhoProfissionalSol != null && guiaExistente.sNumeroConselhoProfissionalSol.Length > 15)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o N° do Conselho do Profissional Solicitante " + guia.NumeroConselhoProfissionalSolicitante + " com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sNomeProfissionalSol != null && guiaExistente.sNomeProfissionalSol.Length > 70)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o N° do Nome '" + guia.NomeProfissionalSolicitante + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sCodConselhoProfissionalSol != null && guiaExistente.sCodConselhoProfissionalSol.Length > 2)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o N° do Conselho '" + guia.TipoConselhoProfissionalSolicitante + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sCodigoCBOSProfissionalSol != null && guiaExistente.sCodigoCBOSProfissionalSol.Length > 6)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o N° do CBOS '" + guia.CBOSProfissionalSolicitante + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sCodCareterAtendimento != null && guiaExistente.sCodCareterAtendimento.Length > 1)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o N° do Carater de Atendimento '" + guia.CaraterAtendimento + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                }
                                if (guiaExistente.sCodTipoAtendimento != null && guiaExistente.sCodTipoAtendimento.Length > 2)
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + "possui o N° do Cód do Tipo de Atendimento '" + guia.AtendimentoRN + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                }

                                // Same null-only fallback as RN. Accident indication is required
                                // and must be one of the codes in the IndicadorAcidente domain
                                // table.
                                guia.IndicacaoAcidente = guia.IndicacaoAcidente ?? guiaParam.sCodIndicacaoAcidente;
                                if (!string.IsNullOrEmpty(guia.IndicacaoAcidente))
                                {
                                    guiaExistente.sCodIndicacaoAcidente = guia.IndicacaoAcidente;
                                    // The domain table returned by _RI is treated as a sequence of
                                    // dynamic items and matched on their Codigo property at run
                                    // time, so a domain type lacking Codigo fails only when this
                                    // line runs.
                                    if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.IndicadorAcidente>()).Any(x => x.Codigo == guiaExistente.sCodIndicacaoAcidente))
                                    {
                                        throw new Exception("A tabela de dominio Indicação Acidente " + guia.IndicacaoAcidente + ", beneficiário " + guia.NomeBeneficiario + " Inválido");
                                    }
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Indicação Acidente");
                                }

                                // Optional: a blank closing reason is skipped, a filled one must
                                // be in the MotivoSaida domain.
                                if (!string.IsNullOrEmpty(guia.MotivoEncerramento))
                                {
                                    guiaExistente.sCodMotivoSaidaObito = guia.MotivoEncerramento;
                                    if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.MotivoSaida>()).Any(x => x.Codigo == guiaExistente.sCodMotivoSaidaObito))
                                    {
                                        throw new Exception("A tabela de dominio Motivo de Encerramento " + guia.MotivoEncerramento + ", beneficiário " + guia.NomeBeneficiario + " Inválido");
                                    }
                                }

                                // The requesting CBOS is required and checked against the Cbos
                                // domain; it is only assigned here, after the length checks above.
                                if (!string.IsNullOrEmpty(guia.CBOSProfissionalSolicitante))
                                {
                                    guiaExistente.sCodigoCBOSProfissionalSol = guia.CBOSProfissionalSolicitante;
                                    if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.Cbos>()).Any(x => x.Codigo == guiaExistente.sCodigoCBOSProfissionalSol))
                                    {
                                        throw new Exception("O CBOS " + guia.CBOSProfissionalSolicitante + ", da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Indicação Acidente");
                                }

                                // Requesting council type is required and must exist in the
                                // ConselhoProfissional domain.
                                if (!string.IsNullOrEmpty(guia.TipoConselhoProfissionalSolicitante))
                                {
                                    guiaExistente.sCodConselhoProfissionalSol = guia.TipoConselhoProfissionalSolicitante;
                                    if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.ConselhoProfissional>()).Any(x => x.Codigo == guiaExistente.sCodConselhoProfissionalSol))
                                    {
                                        throw new Exception("Cod. Conselho profissional " + guia.TipoConselhoProfissionalSolicitante + ", da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Indicação Acidente");
                                }

                                // Character of care was already copied before; this repeats the
                                // copy and adds the check against the CaraterAtendimento domain.
                                if (!string.IsNullOrEmpty(guia.CaraterAtendimento))
                                {
                                    guiaExistente.sCodCareterAtendimento = guia.CaraterAtendimento;
                                    if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.CaraterAtendimento>()).Any(x => x.Codigo == guiaExistente.sCodCareterAtendimento))
                                    {
                                        throw new Exception("Cod. Carater Atendimento " + guia.CaraterAtendimento + ", da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Carater de Atendimento");
                                }

                                // Care type takes the parameter default when null, then must exist
                                // in the TipoAtendimento domain.
                                guia.TipoAtendimento = guia.TipoAtendimento ?? guiaParam.sCodTipoAtendimento;
                                if (!string.IsNullOrEmpty(guia.TipoAtendimento))
                                {
                                    guiaExistente.sCodTipoAtendimento = guia.TipoAtendimento;
                                    if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.TipoAtendimento>()).Any(x => x.Codigo == guiaExistente.sCodTipoAtendimento))
                                    {
                                        throw new Exception("Cod. Tipo de Atendimento " + guia.TipoAtendimento + ", da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Cód. Tipo de Atendimento.");
                                }

                                // Requesting council UF is required and must exist in the UF
                                // domain table.
                                if (!string.IsNullOrEmpty(guia.UFConselhoProfissionalSolicitante))
                                {
                                    guiaExistente.sUFConselhoProfissionalSol = guia.UFConselhoProfissionalSolicitante;
                                    if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF>()).Any(x => x.Codigo == guiaExistente.sUFConselhoProfissionalSol))
                                    {
                                        throw new Exception("Cod. UF Conselho Profissional " + guia.UFConselhoProfissionalExecutante + ", da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }
                                else
                                {
                                    throw new Exception("A guia de sequencial nº " + guia.Sequencial + " não possui o Cód. UF Conselho Profissional Solicitante.");
                                }

                                // Optional: a blank absence code is skipped, a filled one must be
                                // in the AusenciaCodValidacao domain.
                                if (!string.IsNullOrEmpty(guia.AusenciaCodValidacao))
                                {
                                    guiaExistente.sAusenciaCodValidacao = guia.AusenciaCodValidacao;
                                    if ((!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.AusenciaCodValidacao>()).Any(x => x.Codigo == guiaExistente.sAusenciaCodValidacao)))
                                    {
                                        throw new Exception("Cod. Ausencia Validação " + guia.AusenciaCodValidacao + ", da GUIA " + guia.NumeroGuiaPrestador + " Inválido!");
                                    }
                                }
                                // The executing contractor is always the logged-in provider,
                                // whatever the CSV says, along with the global TISS version
                                // string.
                                guiaExistente.sVersaoTISS = _Globais._sVersaoTISS;
                                guiaExistente.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                                guiaExistente.sNomeContratadoExec = _Globais.PrestadorLogado.sNomeContratado;
                                guiaExistente.sNumeroContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento;
                                guiaExistente.sTipoDocumentoContratadoExec = _Globais.PrestadorLogado.sTipoDocumento;
                                // The header is inserted before its procedures, which take
                                // guiaExistente.iControleGSD as their link to it.
                                BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().Insert(guiaExistente);

                                // Headers created in this run are tracked, so a failure deletes
                                // them; guides that existed before the import are never deleted.
                                listaGuiaSADT.Add(guiaExistente);
                                existeGuia = true;
                            }

                            #endregion

                            #region Detalhe
                            // Each row of this Sequencial, header row included, becomes one
                            // procedure item on the guide.
                            if (existeGuia)
                            {
                                // The header row is appended last, so its procedure gets the
                                // highest item number of this guide.
                                guia.Procedimentos.Add(guia);

                                foreach (var _g in guia.Procedimentos)
                                {
                                    GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procedimentoGuia = new GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00();
                                    // Links the item to the guide, whether the guide was just
                                    // inserted or loaded from the database.
                                    procedimentoGuia.iControleGSD = guiaExistente.iControleGSD;

                                    // Times are only checked with TimeSpan.TryParse; the text from
                                    // the CSV is stored as given, not the parsed value. A blank
                                    // time is skipped.
                                    if (!string.IsNullOrEmpty(_g.HoraInicial))
                                    {

                                        TimeSpan horaInicial;
                                        if (TimeSpan.TryParse(_g.HoraInicial, out horaInicial))
                                        {
                                            procedimentoGuia.sHoraInicioProcedimento = _g.HoraInicial;
                                        }
                                        else
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o N° do Cód do Procedimento'" + _g.CodigoProcedimentoExecutado + "' com a hora inicial inválida!");
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(_g.HoraFinal))
                                    {
                                        TimeSpan horaFinal;
                                        if (TimeSpan.TryParse(_g.HoraFinal, out horaFinal))
                                        {
                                            procedimentoGuia.sHoraFinalProcedimento = _g.HoraFinal;
                                        }
                                        else
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o N° do Cód do Procedimento'" + _g.CodigoProcedimentoExecutado + "' com a hora final inválida!");
                                        }
                                    }
                                    // The procedure code is required and limited to 10 characters.
                                    if (!string.IsNullOrEmpty(_g.CodigoProcedimentoExecutado))
                                    {
                                        if (_g.CodigoProcedimentoExecutado != null && _g.CodigoProcedimentoExecutado.Length > 10)
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o N° do Cód do Procedimento'" + _g.CodigoProcedimentoExecutado + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                        }
                                        procedimentoGuia.sCodigoProcedimento = _g.CodigoProcedimentoExecutado;
                                    }
                                    else
                                    {
                                        throw new Exception("A guia de sequencial nº " + _g.Sequencial + " não possui o Cód. do Procedimento.");
                                    }

                                    // With no description in the CSV, the description is taken
                                    // from the in-memory TUSS list for the same code and table; a
                                    // pair absent from that list throws.
                                    var descricaoProcedimento = _g.DescricaoProcedimentoExecutado;
                                    if (string.IsNullOrEmpty(descricaoProcedimento))
                                    {
                                        var procedimentoCadastrado = _Globais.Procedimentos_Tabelas_TUSS
                                            .Where(x => x.sCodigoProcedimento == _g.CodigoProcedimentoExecutado
                                            && x.sCodigoTabela == _g.TabelaProcedimentoExecutado).FirstOrDefault();

                                        if (procedimentoCadastrado != null)
                                        {
                                            procedimentoGuia.sDescricaoProcedimento = procedimentoCadastrado.sDescricaoProcedimento;
                                        }
                                        else
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + " Possui Procedimento inválido.");
                                        }
                                    }
                                    else
                                    {
                                        procedimentoGuia.sDescricaoProcedimento = descricaoProcedimento;
                                    }

                                    // Long descriptions are cut rather than rejected: a
                                    // 180-character description keeps its first 150 characters.
                                    if (procedimentoGuia.sDescricaoProcedimento.Length > 150)
                                    {
                                        procedimentoGuia.sDescricaoProcedimento =
                                             procedimentoGuia.sDescricaoProcedimento.Substring(0, 150);
                                    }

                                    // The table code is required and limited to 2 characters.
                                    if (!string.IsNullOrEmpty(_g.TabelaProcedimentoExecutado))
                                    {
                                        if (_g.TabelaProcedimentoExecutado != null && _g.TabelaProcedimentoExecutado.Length > 2)
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o N° do Cód da Tabela'" + _g.TabelaProcedimentoExecutado + "' com a quantidade de caractéres superior ao pertido pela TISS!");
                                        }
                                        procedimentoGuia.sCodigoTabela = _g.TabelaProcedimentoExecutado;
                                    }
                                    else
                                    {
                                        throw new Exception("A guia de sequencial nº " + _g.Sequencial + " não possui o Código da Tabela do Procedimento.");
                                    }

                                    // Procedures of table "22" skip the catalog; any other table
                                    // needs a TSW_PRC row for the code and table, and one is
                                    // created when missing.
                                    if (procedimentoGuia.sCodigoTabela != "22")
                                    {
                                        TSW_PRC_Procedimentos_TISS_3_02_00 procedimento = banco.TSW_PRC_Procedimentos_TISS_3_02_00
                                            .Where(x => x.sCodigoTabela == procedimentoGuia.sCodigoTabela &&
                                                x.sCodigoProcedimento == procedimentoGuia.sCodigoProcedimento).FirstOrDefault();

                                        if (procedimento == null)
                                        {
                                            // New catalog entries need no prior authorization, are
                                            // released for billing and belong to the logged-in
                                            // provider.
                                            procedimento = new TSW_PRC_Procedimentos_TISS_3_02_00
                                            {
                                                sAutorizacaoPrevia = "NAO",
                                                sFaturamentoLiberado = "SIM",
                                                sCodigoProcedimento = procedimentoGuia.sCodigoProcedimento,
                                                sCodigoTabela = procedimentoGuia.sCodigoTabela,
                                                iControlePRT = _Globais.PrestadorLogado.iControlePRT,
                                                sDescricaoProcedimento = procedimentoGuia.sDescricaoProcedimento
                                            };

                                            BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00>().Insert(procedimento);
                                            // Tracked so a failed import removes catalog entries
                                            // it created; entries that already existed are left
                                            // alone.
                                            listaProcedimentosCadastro.Add(procedimento);
                                        }
                                    }

                                    // Execution date follows the blank-skip, parse-or-throw rule;
                                    // the error text calls it an authorization date.
                                    DateTime dataProcedimento;
                                    if (!string.IsNullOrEmpty(_g.DataExecucao))
                                    {
                                        if (DateTime.TryParse(_g.DataExecucao, out dataProcedimento))
                                        {
                                            procedimentoGuia.dDataProcedimento = dataProcedimento;
                                        }
                                        else
                                        {
                                            throw new Exception("Data de Autorizaçao '" + _g.DataExecucao + "', da GUIA " + _g.NumeroGuiaPrestador + " Inválido!");
                                        }
                                    }

                                    // Optional access route, checked against the ViaAcesso domain
                                    // when filled.
                                    if (!string.IsNullOrEmpty(_g.Via))
                                    {
                                        procedimentoGuia.sCodigoViaAcesso = _g.Via;
                                        if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.ViaAcesso>())
                                            .Any(x => x.Codigo == procedimentoGuia.sCodigoViaAcesso))
                                        {
                                            throw new Exception("Via de acesso do procedimento " + procedimentoGuia.sCodigoProcedimento + ", da GUIA SEQUENCIAL " + guia.Sequencial + " Inválido!");
                                        }
                                    }

                                    // Optional technique, checked against the TecnicaUtilizada
                                    // domain when filled.
                                    if (!string.IsNullOrEmpty(_g.Tecnica))
                                    {
                                        procedimentoGuia.sCodigoTecnicaUtilizada = _g.Tecnica;
                                        if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.TecnicaUtilizada>())
                                            .Any(x => x.Codigo == procedimentoGuia.sCodigoTecnicaUtilizada))
                                        {
                                            throw new Exception("Técninca do procedimento " + procedimentoGuia.sCodigoProcedimento + ", da GUIA SEQUENCIAL " + guia.Sequencial + " Inválido!");
                                        }
                                    }

                                    procedimentoGuia.cQuantidade = _g.QuantidadeProcedimentoExecutado;
                                    // A factor of 0 is read as no reduction or increase and stored
                                    // as 1, so the total below does not come out as zero.
                                    procedimentoGuia.cPercentualRedAcresc = _g.FatorReducaoAcrescimo == 0 ? 1 : _g.FatorReducaoAcrescimo;
                                    procedimentoGuia.cValorUnitario = _g.ValorUnitario;

                                    var vu = procedimentoGuia.cValorUnitario;
                                    var q = procedimentoGuia.cQuantidade;
                                    var f = procedimentoGuia.cPercentualRedAcresc;
                                    // The quantity passes through a two-decimal string before
                                    // multiplying. For example, quantity 2, unit value 10.50 and
                                    // factor 0.7 give 2.00 × 10.50 × 0.7 = 14.70; with factor 0,
                                    // stored as 1, the result is 21.00.
                                    var c = Convert.ToDecimal(string.Format("{0:0.00}", q)) * vu * f;

                                    // Math.Round on a decimal rounds half to even by default, so
                                    // 14.705 becomes 14.70.
                                    c = Math.Round(c, 2);
                                    procedimentoGuia.cValorTotal = c;

                                    // Items are numbered in list order after the procedures the
                                    // guide already holds (none for a new guide). IndexOf finds
                                    // the first match, so the number depends on how GuiaSADT_XLS
                                    // compares for equality.
                                    procedimentoGuia.iSequencialItem = guiaExistente.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Count + guia.Procedimentos.IndexOf(_g) + 1;


                                    // The procedure is saved before its team member, which takes
                                    // procedimentoGuia.iControleGSPC as its link.
                                    BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_Procedimentos_TISS_3_01_00>().Insert(procedimentoGuia);
                                    // Tracked for deletion; per the cleanup in the catch block,
                                    // its team member is removed with it.
                                    listaProcedimentos.Add(procedimentoGuia);
                                    // A team member is written only when the row has an executing
                                    // council number, so a row without one gets a procedure with
                                    // no team member.
                                    if (!string.IsNullOrEmpty(_g.NumeroConselhoProfissionalExecutante))
                                    {

                                        GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 equipeMedica = new GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00();
                                        equipeMedica.iControleGSPC = procedimentoGuia.iControleGSPC;

                                        // The length check runs on equipeMedica before the value
                                        // is copied, and the new object has no name set yet.
                                        if (!string.IsNullOrEmpty(_g.NomeProfissionalExecutante))
                                        {
                                            if (equipeMedica.sNomeProfissional != null && equipeMedica.sNomeProfissional.Length > 70)
                                            {
                                                throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o nome do Profissional Executante'" + _g.NomeProfissionalExecutante + "' com a quantidade de caractéres superior ao pertido pela TISS!");

                                            }
                                            equipeMedica.sNomeProfissional = _g.NomeProfissionalExecutante;
                                        }

                                        // Always filled at this point because the enclosing
                                        // condition already required it.
                                        if (!string.IsNullOrEmpty(_g.NumeroConselhoProfissionalExecutante))
                                        {
                                            if (equipeMedica.sNumeroConselhoProfissional != null && equipeMedica.sNumeroConselhoProfissional.Length > 15)
                                            {
                                                throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o Número do Documento profissional Executante'" + _g.NumeroConselhoProfissionalExecutante + "' com a quantidade de caractéres superior ao pertido pela TISS!");

                                            }
                                            equipeMedica.sNumeroConselhoProfissional = _g.NumeroConselhoProfissionalExecutante;
                                        }
                                        else
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + " não possui o Número do Conselho do Profissional Executante.");
                                        }

                                        // Optional participation grade; a blank value leaves it
                                        // unset.
                                        if (!string.IsNullOrEmpty(_g.GrauParticipacaoProfissionalExecutante))
                                        {
                                            if (equipeMedica.sCodigoGrauParticipacao != null && equipeMedica.sCodigoGrauParticipacao.Length > 2)
                                            {
                                                throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o N° do Cód do Grau Participação'" + _g.GrauParticipacaoProfissionalExecutante + "' com a quantidade de caractéres superior ao pertido pela TISS!");

                                            }
                                            equipeMedica.sCodigoGrauParticipacao = _g.GrauParticipacaoProfissionalExecutante;
                                        }

                                        // Executing council type is required and must exist in the
                                        // ConselhoProfissional domain.
                                        if (!string.IsNullOrEmpty(_g.TipoConselhoProfissionalExecutante))
                                        {
                                            if (equipeMedica.sCodConselhoProfissional != null && equipeMedica.sCodConselhoProfissional.Length > 2)
                                            {
                                                throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o Cód. do Tipo do Documento'" + _g.TipoConselhoProfissionalExecutante + "' com a quantidade de caractéres superior ao pertido pela TISS!");

                                            }
                                            equipeMedica.sCodConselhoProfissional = _g.TipoConselhoProfissionalExecutante;

                                            if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.ConselhoProfissional>())
                                            .Any(x => x.Codigo == equipeMedica.sCodConselhoProfissional))
                                            {
                                                throw new Exception("Cod. Tipo de Atendimento '" + _g.TipoConselhoProfissionalExecutante + ",' da GUIA " + _g.NumeroGuiaPrestador + " Inválido!");
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + " não possui o Tipo de Conselho do Profissional Executante.");
                                        }

                                        // Executing council UF is required and must exist in the
                                        // UF domain.
                                        if (!string.IsNullOrEmpty(_g.UFConselhoProfissionalExecutante))
                                        {

                                            if (equipeMedica.sUFConselhoProfissional != null && equipeMedica.sUFConselhoProfissional.Length > 2)
                                            {
                                                throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o Cód. UF '" + _g.UFConselhoProfissionalExecutante + "' com a quantidade de caractéres superior ao pertido pela TISS!");

                                            }
                                            equipeMedica.sUFConselhoProfissional = _g.UFConselhoProfissionalExecutante;

                                            if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.UF>())
                                            .Any(x => x.Codigo == equipeMedica.sUFConselhoProfissional))
                                            {
                                                throw new Exception("Cod. Tipo de Atendimento '" + _g.UFConselhoProfissionalExecutante + ",' da GUIA " + _g.NumeroGuiaPrestador + " Inválido!");
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + " não possui o UF do Conselho do Profissional Executante.");
                                        }

                                        // Executing CBOS is required and must exist in the Cbos
                                        // domain.
                                        if (!string.IsNullOrEmpty(_g.CBOSProfissionalExecutante))
                                        {
                                            if (equipeMedica.sCodigoCBOS != null && equipeMedica.sCodigoCBOS.Length > 6)
                                            {
                                                throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o Cód. CBOS do Profissional Executante '" + _g.CBOSProfissionalExecutante + "' com a quantidade de caractéres superior ao pertido pela TISS!");

                                            }
                                            equipeMedica.sCodigoCBOS = _g.CBOSProfissionalExecutante;

                                            if (!((IEnumerable<dynamic>)_RI.GetDominioTISSClass<FENTETIA.Fendarix.TISS_3_02_01.Dominios.Cbos>())
                                            .Any(x => x.Codigo == equipeMedica.sCodigoCBOS))
                                            {
                                                throw new Exception("Cod. Tipo Conselho Profissional Exec. '" + _g.CBOSProfissionalExecutante + ",' da GUIA " + _g.NumeroGuiaPrestador + " Inválido!");
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("A guia nº " + _g.CBOSProfissionalExecutante + " não possui o CBOS do Profissional Executante.");
                                        }

                                        // Executing document is required; a valid CPF is typed
                                        // "CPF", anything else "CODIGO", with no CNPJ case here as
                                        // there is for the requesting contractor.
                                        if (!string.IsNullOrEmpty(_g.NumeroDocumentoProfissionalExecutante))
                                        {
                                            if (equipeMedica.sNumeroDocumento != null && equipeMedica.sNumeroDocumento.Length > 20)
                                            {
                                                throw new Exception("A guia de sequencial nº " + _g.Sequencial + "possui o N° do Documento do Profissional Executante '" + _g.NumeroDocumentoProfissionalExecutante + "' com a quantidade de caractéres superior ao pertido pela TISS!");

                                            }
                                            equipeMedica.sNumeroDocumento = _g.NumeroDocumentoProfissionalExecutante;

                                            if (Validar.CpfEstaValido(equipeMedica.sNumeroDocumento))
                                            {
                                                equipeMedica.sTipoDocumento = "CPF";
                                            }
                                            else
                                            {
                                                equipeMedica.sTipoDocumento = "CODIGO";
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("A guia de sequencial nº " + _g.Sequencial + " não possui o Número do Documento do Profissional Executante.");
                                        }

                                        BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_Procedimentos_Equipe_TISS_3_01_00>().Insert(equipeMedica);
                                    }
                                }
                            }
                            #endregion

                            // The guide is loaded again with its procedures and their team
                            // members, so the total covers procedures saved before this run as
                            // well as the new ones.
                            var X = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().FindWithRelationship(x => x.iControleGSD == guiaExistente.iControleGSD,
                               c => c.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(x => x.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00));

                            // TotalizarGuia sets the guide's overall total on X, which Update then
                            // saves.
                            TotalizarGuia(ref X);
                            BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().Update(X);
                        }

                        // Reached only when every guide in the file has been saved; the form then
                        // closes.
                        MessageBox.Show("Arquivo importado com Sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        // ValidarArquivo failed, so nothing was written and its message is shown.
                        MessageBox.Show(erro, "Erro inesperado.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    // Walks to the innermost exception so the message shown names the root cause
                    // rather than a wrapper.
                    while (ex.InnerException != null)
                        ex = ex.InnerException;

                    // Cleanup undoes what this run saved: the procedures it inserted (their team
                    // members go with them), then the headers of guides that already existed are
                    // written back as loaded, then the guide headers and the procedure catalog
                    // entries it inserted are deleted.
                    foreach (var p in listaProcedimentos)
                    {
                        BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_Procedimentos_TISS_3_01_00>().Delete(p);
                    }
                    // These are the copies loaded before their procedures were added, so the
                    // refreshed total is replaced by the total they had before the import.
                    foreach (var g in listaGuiaExistente)
                    {
                        BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().Update(g);
                    }
                    foreach (var g in listaGuiaSADT)
                    {
                        BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_TISS_3_01_00>().Delete(g);
                    }
                    foreach (var p in listaProcedimentosCadastro)
                    {
                        BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00>().Delete(p);
                    }

                    // Shown after cleanup, so the user sees the message once the database has been
                    // put back.
                    MessageBox.Show(ex.Message, "Erro inesperado.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Runs after a full import and after a handled failure, but not after the early
                // return on an empty path or when a cleanup call itself throws.
                banco.SaveChanges();
            }
        }

        /// <summary>
        /// Sets cValorTotal_Geral on the given guide to the sum of cValorTotal over every procedure
        /// saved for it. The totalization type is fixed to procedures, so every other expense stays
        /// 0. For example, procedures of 21.00 and 14.70 give a total of 35.70. The guide object is
        /// changed in place; the caller saves it.
        /// </summary>
        private void TotalizarGuia(ref GUIA_GSD_GuiaSADT_TISS_3_02_00 guia)
        {
            int idGuia = guia.iControleGSD;

            // Procedures are read again through the business process rather than taken from the
            // guide's loaded collection.
            var lstProcedimentoExecutado = BPMasterManter.Using<BusinessProcess_TISS_3_01_00.BPGuiaSPSADT_Procedimentos_TISS_3_01_00>()
                .List(x => x.iControleGSD == idGuia);

            // Fixed to Totalizar_Procedimentos, so the OPM branch below never runs with this
            // value.
            Utils.Enuns.TipoTotalizacao tipoTotalizacao = Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos;

            double GastosProcedimentoExecutado = 0;
            double GastosDiarias = 0;
            double GastosTaxas = 0;
            double GastosMateriais = 0;
            double GastosMedicamentos = 0;
            double GastosOutrasDespesas = 0;
            double GastosGasosMedicinais = 0;

            // With every expense at 0 these first subtotals are 0; they are computed again after
            // the procedure sum.
            double subtotalHonorario = GastosDiarias + GastosTaxas + GastosMateriais + GastosMedicamentos +
                        GastosOutrasDespesas;
            double subtotalOutrasDespesas = GastosProcedimentoExecutado + subtotalHonorario +
                        GastosGasosMedicinais;

            if (tipoTotalizacao == Utils.Enuns.TipoTotalizacao.Totalizar_OPM)
            {
                GastosDiarias = 0;
            }
            else if (tipoTotalizacao == Utils.Enuns.TipoTotalizacao.Totalizar_Procedimentos)
            {
                GastosProcedimentoExecutado = 0;
                // A guide with no procedures keeps a procedure total of 0.
                if (lstProcedimentoExecutado.Count > 0)
                {
                    foreach (GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 procedimento in lstProcedimentoExecutado)
                    {
                        // Summed as double and converted back to decimal, so very long sums can
                        // differ from an exact decimal total in the last digits.
                        GastosProcedimentoExecutado += (double)procedimento.cValorTotal;
                    }
                }
            }

            subtotalHonorario = GastosDiarias + GastosTaxas + GastosMateriais + GastosMedicamentos +
                        GastosOutrasDespesas;
            subtotalOutrasDespesas = GastosProcedimentoExecutado + subtotalHonorario +
                        GastosGasosMedicinais;

            // subtotalOutrasDespesas already holds the procedures and every expense: it is the total.
            double totalizarGuia = subtotalOutrasDespesas;

            // Only the overall total is written; the individual expense fields on the guide are
            // left unchanged.
            guia.cValorTotal_Geral = Convert.ToDecimal(totalizarGuia);
        }

        /// <summary>
        /// Reads the CSV through ToXLS.ConvertToObject and returns true only when the file exists
        /// and yields at least one row. On false, mensagemErro holds the reason; on true it is null
        /// and guias holds the rows. Any exception from the read is caught and its innermost
        /// message returned.
        /// </summary>
        private bool ValidarArquivo(string path, out string mensagemErro, out List<GuiaSADT_XLS> guias)
        {
            mensagemErro = null;
            guias = new List<GuiaSADT_XLS>();
            // Stays false when an exception is caught, so a read error is reported as a failure.
            bool sucesso = false;

            try
            {
                string confFileName = path;
                // The path is taken from the text box, replacing the argument; both callers pass
                // the box's own text, so the value is the same.
                confFileName = bteCaminhoArquivo.Text;
                if (File.Exists(confFileName))
                {
                    bteCaminhoArquivo.Text = confFileName;
                    // Each row of the file maps to one GuiaSADT_XLS, with one guide spread over
                    // several rows sharing a Sequencial.
                    guias = ToXLS.ConvertToObject<GuiaSADT_XLS>(confFileName);

                    // A null or empty result is reported as an invalid file rather than as
                    // success.
                    if (guias == null || guias.Count == 0)
                    {
                        sucesso = false;
                        mensagemErro = "Arquivo inválido!";
                    }
                    else
                    {
                        sucesso = true;
                    }
                }
                else
                {
                    sucesso = false;
                    mensagemErro = "Arquivo não encontrado! Favor verificar o caminho.";
                }
            }
            catch (Exception ex)
            {
                // Same innermost-exception walk as in the import handler, so the caller shows the
                // root cause.
                while (ex.InnerException != null)
                    ex = ex.InnerException;

                mensagemErro = ex.Message;
            }

            // The caller decides what to show; this method displays no messages itself.
            return sucesso;
        }

        private void GuiaSalva()
        {

        }

        #endregion

    }
}
