using Dominio.Models;

namespace APCONTA_.Forms.TISS_2_02_03
{
    /// <summary>
    /// "Complementar" of a sent solicitação (TISS 2.02.03; the class existed nowhere, written from its caller): the
    /// solicitação screen opened on a new request copied from the sent one (as "Nova solicitação" replicates it:
    /// ClonarGuia), whose guia principal is the sent request's guia number at the operadora, so the operadora
    /// takes it as a complement of that guia.
    /// </summary>
    public class GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03 : GuiaSolicitacaoSADTForm_TISS_2_02_03
    {
        public GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03(GUIA_GSS_GuiaSolicitacaoSADT guiaOriginal, string titulo)
        {
            var complemento = ClonarGuia(guiaOriginal);
            complemento.sNumeroGuiaPrincipal = !string.IsNullOrEmpty(guiaOriginal.sNumeroGuiaOperadora)
                ? guiaOriginal.sNumeroGuiaOperadora
                : guiaOriginal.sNumeroGuiaPrestador;
            this.guiaClone = complemento;
            this.Text = "Complemento - " + titulo;
        }
    }
}
