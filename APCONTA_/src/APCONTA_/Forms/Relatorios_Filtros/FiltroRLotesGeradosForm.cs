using APCONTA_.Forms.Relatorios;
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms.Relatorios_Filtros
{
    /// <summary>
    /// Lotes Gerados (Relatórios tab): the filter dialog the menu's btnLotesGerados opens (the class existed nowhere:
    /// written from that caller, the filter values of ObjetosBind/RFiltroLote and the RLotesGerados call of the lote
    /// screens). It takes the period of generation, the guia type, the sending type and the situation, and prints the
    /// logged prestador's lotes of the current TISS version that match through RLotesGerados.
    /// </summary>
    public class FiltroRLotesGeradosForm : XtraForm
    {
        /// <summary>
        /// Entry placed first in every combo, meaning no filter on that field; the report header's
        /// Skip(1) depends on it being first.
        /// </summary>
        private const string TODOS = "Todos";

        private LabelControl lblDataInicial;
        private LabelControl lblDataFinal;
        private LabelControl lblTipoGuia;
        private LabelControl lblTipoEnvio;
        private LabelControl lblSituacao;
        private DateEdit dtDataInicial;
        private DateEdit dtDataFinal;
        private ComboBoxEdit cmbTipoGuia;
        private ComboBoxEdit cmbTipoEnvio;
        private ComboBoxEdit cmbSituacao;
        private SimpleButton btnImprimir;
        private SimpleButton btnFechar;

        public FiltroRLotesGeradosForm()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                InitializeComponent();
                // The default period runs from the first day of the current month to today.
                dtDataInicial.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dtDataFinal.DateTime = DateTime.Now;

                // the choices are the values the prestador's lotes hold
                var lotes = Lotes();
                Preencher(cmbTipoGuia, lotes.Select(l => l.sTipoLote));
                Preencher(cmbTipoEnvio, lotes.Select(l => l.sTipoEnvio));
                Preencher(cmbSituacao, lotes.Select(l => l.sSituacaoLote));
            });
        }

        /// <summary>
        /// Reads the store on each call, so printing sees lotes generated after the dialog opened,
        /// while the combos keep the values read at construction.
        /// </summary>
        private static List<GUIA_LTG_LotesGuias> Lotes()
        {
            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            string sVersaoTISS = _Globais._sVersaoTISS;
            return BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == iControlePRT && l.sVersaoTISS == sVersaoTISS);
        }

        private static void Preencher(ComboBoxEdit combo, IEnumerable<string> valores)
        {
            combo.Properties.Items.Add(TODOS);
            combo.Properties.Items.AddRange(valores.Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(v => v).Cast<object>().ToArray());
            combo.EditValue = TODOS;
        }

        private static bool Todos(ComboBoxEdit combo)
        {
            return string.IsNullOrEmpty(combo.Text) || combo.Text == TODOS;
        }

        private static bool Confere(ComboBoxEdit combo, string valor)
        {
            return Todos(combo) || string.Equals(combo.Text, valor, StringComparison.OrdinalIgnoreCase);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The range is half-open: from midnight of the first day to just before midnight
                // after the last, so the whole final day counts. E.g. 01/03 to 31/03 keeps
                // dDataGeracao >= 01/03 00:00 and < 01/04 00:00. Equal dates keep that one day; a
                // final date before the initial one gives inicio >= fim and only a message.
                DateTime inicio = dtDataInicial.DateTime.Date;
                DateTime fim = dtDataFinal.DateTime.Date.AddDays(1);
                if (inicio >= fim)
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG04", "data inicial", "data final"), _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var lotes = Lotes().Where(l => l.dDataGeracao >= inicio && l.dDataGeracao < fim
                                            && Confere(cmbTipoGuia, l.sTipoLote) && Confere(cmbTipoEnvio, l.sTipoEnvio) && Confere(cmbSituacao, l.sSituacaoLote))
                                   .OrderBy(l => l.iNumeroLote).ToList();
                if (lotes.Count == 0)
                {
                    XtraMessageBox.Show("Nenhum lote gerado foi encontrado para o filtro informado.", _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // the filter as the report's header shows it (lists of the values when "Todos")
                Func<ComboBoxEdit, string> valores = c => Todos(c) ? string.Join(", ", c.Properties.Items.Cast<object>().Skip(1)) : c.Text.ToUpper();
                // DataFinal formats the date the user picked, not fim, which is one day later.
                var filtro = new RFiltroLote
                {
                    DataInicial = inicio.ToString(Formatar.Data),
                    DataFinal = dtDataFinal.DateTime.ToString(Formatar.Data),
                    GuiasSelecionadas = valores(cmbTipoGuia),
                    TipoEnvio = valores(cmbTipoEnvio),
                    SituacaoLote = valores(cmbSituacao),
                };
                // The dialog closes before the preview opens; the lotes and the filter text are
                // already captured in locals.
                Close();

                var preview = new _Preview();
                preview.Report = new RLotesGerados(lotes, preview, filtro);
                _RI.AddTabPage(preview, true);
            });
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblDataInicial = new LabelControl();
            this.lblDataFinal = new LabelControl();
            this.lblTipoGuia = new LabelControl();
            this.lblTipoEnvio = new LabelControl();
            this.lblSituacao = new LabelControl();
            this.dtDataInicial = new DateEdit();
            this.dtDataFinal = new DateEdit();
            this.cmbTipoGuia = new ComboBoxEdit();
            this.cmbTipoEnvio = new ComboBoxEdit();
            this.cmbSituacao = new ComboBoxEdit();
            this.btnImprimir = new SimpleButton();
            this.btnFechar = new SimpleButton();
            this.SuspendLayout();

            this.lblDataInicial.Location = new System.Drawing.Point(12, 15);
            this.lblDataInicial.Text = "Data Inicial (Geração)";
            this.lblDataInicial.Size = new System.Drawing.Size(135, 16);
            this.dtDataInicial.Location = new System.Drawing.Point(150, 12);
            this.dtDataInicial.Size = new System.Drawing.Size(120, 20);
            this.dtDataInicial.Name = "dtDataInicial";
            this.dtDataInicial.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.lblDataFinal.Location = new System.Drawing.Point(12, 45);
            this.lblDataFinal.Text = "Data Final (Geração)";
            this.lblDataFinal.Size = new System.Drawing.Size(135, 16);
            this.dtDataFinal.Location = new System.Drawing.Point(150, 42);
            this.dtDataFinal.Size = new System.Drawing.Size(120, 20);
            this.dtDataFinal.Name = "dtDataFinal";
            this.dtDataFinal.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.lblTipoGuia.Location = new System.Drawing.Point(12, 75);
            this.lblTipoGuia.Text = "Tipo de Guia";
            this.lblTipoGuia.Size = new System.Drawing.Size(135, 16);
            this.cmbTipoGuia.Location = new System.Drawing.Point(150, 72);
            this.cmbTipoGuia.Size = new System.Drawing.Size(220, 20);
            this.cmbTipoGuia.Name = "cmbTipoGuia";
            this.lblTipoEnvio.Location = new System.Drawing.Point(12, 105);
            this.lblTipoEnvio.Text = "Tipo de Envio";
            this.lblTipoEnvio.Size = new System.Drawing.Size(135, 16);
            this.cmbTipoEnvio.Location = new System.Drawing.Point(150, 102);
            this.cmbTipoEnvio.Size = new System.Drawing.Size(220, 20);
            this.cmbTipoEnvio.Name = "cmbTipoEnvio";
            this.lblSituacao.Location = new System.Drawing.Point(12, 135);
            this.lblSituacao.Text = "Situação do Lote";
            this.lblSituacao.Size = new System.Drawing.Size(135, 16);
            this.cmbSituacao.Location = new System.Drawing.Point(150, 132);
            this.cmbSituacao.Size = new System.Drawing.Size(220, 20);
            this.cmbSituacao.Name = "cmbSituacao";
            this.btnImprimir.Location = new System.Drawing.Point(184, 170);
            this.btnImprimir.Size = new System.Drawing.Size(90, 24);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.btnFechar.Location = new System.Drawing.Point(280, 170);
            this.btnFechar.Size = new System.Drawing.Size(90, 24);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);

            this.ClientSize = new System.Drawing.Size(384, 206);
            this.Controls.AddRange(new Control[] { this.lblDataInicial, this.dtDataInicial, this.lblDataFinal, this.dtDataFinal, this.lblTipoGuia, this.cmbTipoGuia,
                this.lblTipoEnvio, this.cmbTipoEnvio, this.lblSituacao, this.cmbSituacao, this.btnImprimir, this.btnFechar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroRLotesGeradosForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório de Lotes Gerados";
            this.ResumeLayout(false);
        }
    }
}
