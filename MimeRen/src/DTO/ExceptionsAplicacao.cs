/*
 * Carries an application name, a color string and an integer total as plain settable properties,
 * with no validation.
 */
using System;

namespace MimeRen.DTO
{
    public class ExceptionsAplicacao
    {
        public String NomeApp
        {
            get;
            set;
        }
        public String ColorApp
        {
            get;
            set;
        }
        public int Total
        {
            get;
            set;
        }
    }
}
