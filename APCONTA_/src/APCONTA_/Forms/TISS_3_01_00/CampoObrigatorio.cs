namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The required-field rule of the 3.x request screen, naming the field in its message (the class existed nowhere;
    /// written from its caller, GuiaSolicitacaoSADTForm_TISS3_01_00.InicializacaoEnvio.cs): 2.02.03's CampoNaoPreenchido with the
    /// field's name.
    /// </summary>
    public class CampoObrigatorio : TISS_2_02_03.CampoNaoPreenchido
    {
        public CampoObrigatorio(string campo)
        {
            base.ErrorText = "Campo obrigatório: " + campo + ".";
        }
    }
}
