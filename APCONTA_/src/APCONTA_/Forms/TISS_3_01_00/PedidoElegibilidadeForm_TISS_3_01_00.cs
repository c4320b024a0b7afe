/*
 * Asks the operadora whether a beneficiary is eligible and shows the answer, with all of the work
 * done in the constructor. The constructor builds the request XML, sends it through the SOAP
 * client, and writes the verdict and details into the label and text box. The "Usar dados" button
 * only hands the stored resposta to subscribers and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Dominio.Utils;
using Dominio.Utils.DTO;
using FENTETIA.Fendarix.TISS_3_02_00.Elegibilidade;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The eligibility check of the 3.x request screen (the class existed nowhere; written from its caller,
    /// GuiaSolicitacaoSADTForm_TISS3_01_00.btnNumeroCarteira_Leave, and its 2.02.03 sibling): sends the pedido de
    /// elegibilidade (ConverteToTemproTISS.ConverteElegibilidade, ConverteToTISS.GetXMLGenerico) to the prestador's
    /// WebServiceElegibilidadePedido address and shows the operadora's answer; "Usar dados" hands the
    /// RespostaElegibilidade back through respostaElegibilidadeEvent (as sender) so the screen fills its fields.
    /// </summary>
    public class PedidoElegibilidadeForm_TISS_3_01_00 : Form
    {
        /// <summary>Raised with the operadora's RespostaElegibilidade as sender when the user takes the data.</summary>
        public event EventHandler respostaElegibilidadeEvent;

        private RespostaElegibilidade resposta;
        private Label lblResposta;
        private TextBox txtDetalhes;
        private Button btnUsarDados;
        private Button btnFechar;

        public PedidoElegibilidadeForm_TISS_3_01_00(PedidoElegibilidadeDTO pedido, ConverteToTISS.CabecalhoParametros parametrosCabecalho)
        {
            // Must run first, because both the error path and the result display write to
            // lblResposta and txtDetalhes.
            InitializeComponent();
            // The button starts disabled and stays so on any failure, so the event is raised only
            // after an answer was read and judged eligible.
            btnUsarDados.Enabled = false;
            try
            {
                var xml = ConverteToTISS.GetXMLGenerico(new List<PedidoElegibilidade> { ConverteToTemproTISS.ConverteElegibilidade(pedido) },
                    FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.OnlineNonTISS, parametrosCabecalho);
                // A failure to build the XML becomes an exception handled by the catch below, with
                // a generic message when no erro is supplied.
                if (!xml.retorno)
                    throw new Exception(xml.erro != null ? xml.erro.Descricao : "Erro ao gerar o pedido de elegibilidade.");

                var cliente = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<ConverteElegibilidade, FENTETIA.TISS.TISS_3_02_00.respostaElegibilidadeWS>();
                var parametros = new ParametrosSoap
                {
                    enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.WebServiceElegibilidadePedido) as string,
                    soapXMLEnvio = xml.conteudoXML
                };
                // Created before the call because it is passed by ref to be filled.
                resposta = new RespostaElegibilidade();
                cliente.SendWebServiceAndConvertTO(parametros, ref resposta);
                // The client reports failures through erro instead of throwing, so this converts
                // them to the single catch path.
                if (cliente.erro != null)
                    throw new Exception(cliente.erro.Descricao);
            }
            catch (Exception ex)
            {
                lblResposta.Text = "Não foi possível verificar a elegibilidade.";
                txtDetalhes.Text = ex.Message;
                // Returning here skips the result display and leaves the button disabled.
                return;
            }

            // Only "S" or "SIM", in any letter case, count as eligible; null, "N" or any other
            // value shows NÃO ELEGÍVEL.
            bool elegivel = "S".Equals(resposta.RespostaSolicitacao, StringComparison.OrdinalIgnoreCase) || "SIM".Equals(resposta.RespostaSolicitacao, StringComparison.OrdinalIgnoreCase);
            lblResposta.Text = elegivel ? "Beneficiário ELEGÍVEL" : "Beneficiário NÃO ELEGÍVEL";
            var detalhes = new System.Text.StringBuilder();
            // The list of negativa reasons and the single MensagemErro are each added as "Motivo:
            // code - description" lines, and a null one is skipped.
            if (resposta.MotivosNegativa != null)
                foreach (var motivo in resposta.MotivosNegativa)
                    detalhes.AppendLine("Motivo: " + motivo.CodigoGlosa + " - " + motivo.DescricaoGlosa);
            if (resposta.MensagemErro != null)
                detalhes.AppendLine("Motivo: " + resposta.MensagemErro.CodigoGlosa + " - " + resposta.MensagemErro.DescricaoGlosa);
            detalhes.AppendLine("Carteira: " + resposta.NumeroCarteira);
            detalhes.AppendLine("Beneficiário: " + resposta.NomeBeneficiario);
            detalhes.AppendLine("CNS: " + resposta.NumeroCNS);
            txtDetalhes.Text = detalhes.ToString();
            btnUsarDados.Enabled = elegivel;
        }

        private void btnUsarDados_Click(object sender, EventArgs e)
        {
            // The RespostaElegibilidade, not this form, is passed as sender.
            respostaElegibilidadeEvent?.Invoke(resposta, EventArgs.Empty);
            Close();
        }

        private void InitializeComponent()
        {
            this.lblResposta = new Label { Dock = DockStyle.Top, Height = 30, Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold), TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.txtDetalhes = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };
            this.btnUsarDados = new Button { Text = "Usar dados", Width = 100, Dock = DockStyle.Right };
            this.btnFechar = new Button { Text = "Fechar", Width = 100, Dock = DockStyle.Right };
            var rodape = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            rodape.Controls.Add(this.btnUsarDados);
            rodape.Controls.Add(this.btnFechar);
            this.btnUsarDados.Click += new EventHandler(this.btnUsarDados_Click);
            this.btnFechar.Click += (s, e) => Close();
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.txtDetalhes);
            this.Controls.Add(rodape);
            this.Controls.Add(this.lblResposta);
            this.Text = "Elegibilidade";
            this.Name = "PedidoElegibilidadeForm_TISS_3_01_00";
        }
    }
}
