/*
 * Exception type that only passes its message to the base class.
 */
using System;

namespace Dominio.Utils
{
    public class ExceptionTratada: Exception
    {
        public ExceptionTratada(string Mensagem):
            base(Mensagem){}
    }
}
