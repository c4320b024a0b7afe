using System;
using System.Globalization;
using System.Threading;

namespace WS_TISSV2_02_03
{
    /// <summary>
    /// Checks the builders run on database text before they convert it: numbers and dates in the
    /// current culture, and CBO-S codes against the st_CBOS members.
    /// </summary>
    public static class Valida
    {
        /// <summary>
        /// The date format of the current UI culture with "/" as date separator.
        /// </summary>
        public static DateTimeFormatInfo FormatoDateTime()
        {
            CultureInfo oCi = new CultureInfo(Thread.CurrentThread.CurrentUICulture.Name);
            DateTimeFormatInfo oDtfi = oCi.DateTimeFormat;

            oDtfi.DateSeparator = "/";

            Thread.CurrentThread.CurrentUICulture = oCi;
            return oCi.DateTimeFormat;
        }

        /// <summary>
        /// True when the text converts to a decimal in the current culture (Convert.ToDecimal).
        /// </summary>
        public static bool NumeroEstaValido(string valor)
        {
            decimal numero;
            return decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out numero);
        }

        /// <summary>
        /// True when the text is a whole number.
        /// </summary>
        public static bool InteiroEstaValido(string valor)
        {
            long numero;
            return long.TryParse(valor, NumberStyles.Integer, CultureInfo.CurrentCulture, out numero);
        }

        /// <summary>
        /// True when the text converts to a date in the current culture (Convert.ToDateTime).
        /// </summary>
        public static bool DataEstaValida(string valor)
        {
            DateTime data;
            return DateTime.TryParse(valor, CultureInfo.CurrentCulture, DateTimeStyles.None, out data);
        }

        /// <summary>
        /// True when the text ("Item" + code, as Formatar_CBOS gives it) names an st_CBOS member.
        /// </summary>
        public static bool ValidarCampoCBOS(string valor)
        {
            return !string.IsNullOrEmpty(valor) && Enum.IsDefined(typeof(st_CBOS), valor);
        }
    }
}
