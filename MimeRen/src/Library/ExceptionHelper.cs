/*
 * Defines an exception summary shape, an exception that marks itself NORMAL priority, and
 * extensions for enums and exceptions. Priority is kept in the exception's Data dictionary under
 * "prioridade": AdicionarPrioridade writes it and Prioridade reads it back as text through
 * Descricao.
 */
namespace MimeRen.Library
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using MimeRen.DTO;

    public class ExceptionInfo
    {
        public string sNomeAplicacao { get; set; }
        public string sNamespace { get; set; }
        public string sClasse { get; set; }
        public string sMetodo { get; set; }
        public string sTipoExcecao { get; set; }
        public string sMensagemExcecao { get; set; }
        public string sDetalhamentoExcecao { get; set; }
    }

    public class ExceptionTratada: Exception
    {
        public ExceptionTratada(string mensagem = "") : base(mensagem)
        {
            this.AdicionarPrioridade(PrioridadeLog.NORMAL);
        }
    }

    public static class Extension
    {
        /// <summary>
        /// For an int-based enum the hash code equals the numeric value, so a member declared as 2
        /// gives 2.
        /// </summary>
        public static int Valor(this Enum obj)
        {
            return obj.GetHashCode();
        }

        public static void AdicionarPrioridade(this Exception obj, object value)
        {
            // Removing the key first lets a second call replace the value, where Data.Add alone
            // would throw on the duplicate key.
            if (obj.Data.Contains("prioridade"))
                obj.Data.Remove("prioridade");
            obj.Data.Add("prioridade", value);
        }
        public static string Prioridade(this Exception obj)
        {
            // A missing key gives the enum's zero value, and a stored value of another type makes
            // the cast throw.
            PrioridadeLog prioridade = obj.Data.Contains("prioridade") ? (PrioridadeLog)obj.Data["prioridade"] : default(PrioridadeLog);
            return prioridade.Descricao();
        }

        public static string Descricao(this Enum obj)
        {
            // Looks up the field named after the value, so the value must match a declared member.
            // Its Description text is used in place of the member name when present.
            FieldInfo fi = obj.GetType().GetField(obj.ToString());
            DescriptionAttribute desc = Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute)) as DescriptionAttribute;

            return desc == null ? obj.ToString() : desc.Description;
        }
    }
}
