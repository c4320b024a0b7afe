/*
 * Turns exceptions into readable multi-line text: one overload lists each Entity Framework
 * validation failure, the other follows the inner-exception chain. C# overload resolution picks
 * the validation version only when the static type is DbEntityValidationException.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Text;

namespace Dominio.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Each failure adds three lines, e.g. "Classe: App.Pessoa", " Propriedade: Nome", " Erro:
        /// required"; with no failures the result is an empty string.
        /// </summary>
        public static string MensagemDetalhada(this DbEntityValidationException obj)
        {
            string retorno = string.Empty;
            foreach (var entityValidationResult in obj.EntityValidationErrors)
            {
                foreach (var validationError in entityValidationResult.ValidationErrors)
                {

                    retorno += string.Format("Classe: {0} Propriedade: {1} Erro: {2}", entityValidationResult.Entry.Entity.GetType().FullName + Environment.NewLine, validationError.PropertyName + Environment.NewLine, validationError.ErrorMessage + Environment.NewLine);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Outermost message first, then one line per exception down the InnerException chain.
        /// </summary>
        public static string MensagemDetalhada(this Exception obj)
        {
            StringBuilder mensagem = new StringBuilder();
            do
            {
                mensagem.AppendLine(obj.Message);
                obj = obj.InnerException;
            }
            while (obj != null);
            return mensagem.ToString();
        }
    }
}
