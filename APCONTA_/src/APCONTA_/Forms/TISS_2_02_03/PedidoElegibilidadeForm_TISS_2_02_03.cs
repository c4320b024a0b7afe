/*
 * Shows the insurer's answer to an eligibility check and lets the user pass the returned
 * beneficiary data back to the caller. The constructor builds the controls, reads the answer from
 * the SOAP return, and sets a headline and a detail text. It builds a BeneficiarioBind only when
 * beneficiary data came back. "Usar dados" raises the event with that object as sender and closes
 * with OK, while "Fechar" closes with Cancel.
 */
using System;
using System.Windows.Forms;
using Business.Objetos;
using TelleVan;
using WS_TISSV2_02_03.tissVerificaElegibilidade;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// The operadora's answer to an eligibility check (TISS 2.02.03 verificaElegibilidade), shown by the solicitação
    /// screen (the class existed nowhere; written from its caller): whether the beneficiary is eligible, the reason
    /// when not, and the beneficiary data returned. "Usar dados" hands those data back through
    /// respostaElegibilidadeEvent (sender = a BeneficiarioBind) so the screen fills its fields.
    /// </summary>
    public class PedidoElegibilidadeForm_TISS_2_02_03 : Form
    {
        /// <summary>Raised with the returned beneficiary (a BeneficiarioBind as sender) when the user takes the data.</summary>
        public event EventHandler respostaElegibilidadeEvent;

        /// <summary>
        /// Stays null when the answer or its beneficiary data is missing. The button is then
        /// disabled, so the event is never raised from a click with a null sender.
        /// </summary>
        private readonly BeneficiarioBind beneficiario;
        private Label lblResposta;
        private TextBox txtDetalhes;
        private Button btnUsarDados;
        private Button btnFechar;

        public PedidoElegibilidadeForm_TISS_2_02_03(RetornoSolicitacaoSoap<ws_respostaElegibilidade> retorno)
        {
            InitializeComponent();

            // A null return, a null result and a missing answer all end the same way: the message
            // is shown, details stay empty and the button is disabled.
            var resposta = retorno != null && retorno.Result != null ? retorno.Result.respostaElegibilidade : null;
            if (resposta == null)
            {
                lblResposta.Text = "A operadora não retornou a resposta de elegibilidade.";
                btnUsarDados.Enabled = false;
                return;
            }

            lblResposta.Text = resposta.respostaSolicitacao ? "Beneficiário ELEGÍVEL" : "Beneficiário NÃO ELEGÍVEL";
            var detalhes = new System.Text.StringBuilder();
            // The denial reason is listed only for an ineligible answer that carries one.
            if (!resposta.respostaSolicitacao && resposta.motivoNegacao != null)
                detalhes.AppendLine("Motivo: " + resposta.motivoNegacao.codigoGlosa + " - " + resposta.motivoNegacao.descricaoGlosa);

            var dados = resposta.dadosBeneficiario;
            if (dados != null)
            {
                // An unset validity date becomes DateTime's default value instead of a date from
                // the service.
                beneficiario = new BeneficiarioBind
                {
                    sNomeBeneficiario = dados.nomeBeneficiario,
                    sNumeroCarteira = dados.numeroCarteira,
                    sNomePlano = dados.nomePlano,
                    sNumeroCNS = dados.numeroCNS,
                    dValidadeCarteira = dados.validadeCarteiraSpecified ? dados.validadeCarteira : default(DateTime)
                };
                detalhes.AppendLine("Carteira: " + dados.numeroCarteira);
                detalhes.AppendLine("Beneficiário: " + dados.nomeBeneficiario);
                detalhes.AppendLine("Plano: " + dados.nomePlano);
                detalhes.AppendLine("CNS: " + dados.numeroCNS);
                if (dados.validadeCarteiraSpecified)
                    detalhes.AppendLine("Validade da carteira: " + dados.validadeCarteira.ToShortDateString());
            }
            txtDetalhes.Text = detalhes.ToString();
            // Enabled only when beneficiary data were built above.
            btnUsarDados.Enabled = beneficiario != null;
        }

        /// <summary>
        /// The fill-docked text box is added first, so it takes only the space left by the label
        /// and the button panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblResposta = new Label { Dock = DockStyle.Top, Height = 30, Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold), TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.txtDetalhes = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };
            this.btnUsarDados = new Button { Text = "Usar dados", Dock = DockStyle.Right, Width = 110 };
            this.btnFechar = new Button { Text = "Fechar", Dock = DockStyle.Right, Width = 110, DialogResult = DialogResult.Cancel };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            botoes.Controls.Add(this.btnUsarDados);
            botoes.Controls.Add(this.btnFechar);
            this.btnUsarDados.Click += btnUsarDados_Click;
            this.Controls.Add(this.txtDetalhes);
            this.Controls.Add(this.lblResposta);
            this.Controls.Add(botoes);
            this.CancelButton = this.btnFechar;
            this.Text = "Verificação de Elegibilidade";
            this.Width = 500;
            this.Height = 300;
        }

        private void btnUsarDados_Click(object sender, EventArgs e)
        {
            // Raising is skipped when nobody subscribed, but the dialog still closes with OK.
            respostaElegibilidadeEvent?.Invoke(beneficiario, EventArgs.Empty);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
