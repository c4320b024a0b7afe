using System.Globalization;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// Checks of values before they go into a TISS message (written from its callers): the number and
    /// CBOS checks are those of 014's WS_TISSV2_02_03.Valida, the CPF/CNPJ check digits those of _RE.
    /// </summary>
    public static class Validar
    {
        public static DateTimeFormatInfo FormatoDateTime() { return WS_TISSV2_02_03.Valida.FormatoDateTime(); }

        public static bool NumeroEstaValido(string valor) { return WS_TISSV2_02_03.Valida.NumeroEstaValido(valor); }

        public static bool InteiroEstaValido(string valor) { return WS_TISSV2_02_03.Valida.InteiroEstaValido(valor); }

        public static bool ValidarCampoCBOS(string valor) { return WS_TISSV2_02_03.Valida.ValidarCampoCBOS(valor); }

        public static bool CpfEstaValido(string cpf) { return !string.IsNullOrEmpty(cpf) && global::_RE._valida_cpf(cpf); }

        public static bool CnpjEstaValido(string cnpj) { return !string.IsNullOrEmpty(cnpj) && global::_RE._valida_cnpj(cnpj); }
    }
}
