namespace APCONTA_.Utils.Enuns
{
    /// <summary>
    /// Tipo de pessoa of a profissional, by its conselho: the value is the conselho's code in the TISS conselho
    /// profissional table (CRO = 08), which the professionals' sConselhoSigla holds once converted
    /// (_RI.GetListaProfissionaisConvertidosTISS). The cadastro do profissional search filters on it.
    /// </summary>
    public enum EnumTipoPessoa
    {
        ODONTOLOGO = 8
    }
}
