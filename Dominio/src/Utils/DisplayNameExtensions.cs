/*
 * Reflects over a type's public properties to build label tables for forms and grids. Both methods
 * create an instance of the type, scan its properties for marker attributes and return a
 * dictionary keyed by property name whose value array starts with the DisplayNameAttribute text.
 * The forms variant keeps IsFiltered properties and adds the property type, a guide name and a
 * default sort property; the grid variant keeps InsertGrid properties with only the label.
 * Properties without a DisplayNameAttribute are skipped silently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace Dominio.Utils
{
    public static class DisplayNameExtensions
    {
        /// <summary>
        /// For example, an int? property Idade with [DisplayName("Idade")] and [IsFiltered] gives
        /// the entry Idade → { "Idade", typeof(int), guide name, sort property name }.
        /// </summary>
        public static Dictionary<string, object[]> GetAllDisplayNameForWindowsForms(this Type tipo)
        {
            try
            {
                // Needs a public parameterless constructor; the instance is used only to reach its
                // type.
                object obj = Activator.CreateInstance(tipo);
                // With no nomeGuia property the name comes from the first NomeGuiaTISSAttribute on
                // the class, and [0] throws if there is none; otherwise nomeGuia is read with a
                // null target, which works only for a static property.
                string nomeGuiaTiss = obj.GetType().GetProperty("nomeGuia") == null
                    ? (((NomeGuiaTISSAttribute)obj.GetType().GetCustomAttributes(typeof(NomeGuiaTISSAttribute), true).ToList()[0]).NomeGuia)
                    : obj.GetType().GetProperty("nomeGuia").GetValue(null, null).ToString();

                if (obj.GetType().GetCustomAttributes(true) == null || obj.GetType().GetCustomAttributes(typeof(GetAllAnnotationsAttribute), true) == null)
                    throw new Exception("Verifique se a classe possui a anotação necessária para este método([GetAllAnnotationsAttribute])");

                //pega todas as definições das propriedades da classe
                //utiliza o typeOf para comparar se existe a anotação
                PropertyInfo[] members = obj.GetType().GetProperties();
                Dictionary<string, object[]> returnValue = new Dictionary<string, object[]>();

                // Empty when no property is marked, so the fourth slot of every entry is then
                // empty.
                string propriedadeOrderBy = members.Where(m => m.GetCustomAttributes(typeof(DefaultOrderByAttribute), true).FirstOrDefault() != null).Select(m => m.Name).FirstOrDefault() ?? string.Empty;
                if (members != null && members.Length > 0)
                {
                    foreach (PropertyInfo info in members)
                    {
                        // Only the first property marked DefaultOrderBy is kept; it is resolved
                        // before the loop so every entry gets the same sort name.
                        if (string.IsNullOrEmpty(propriedadeOrderBy))
                            propriedadeOrderBy = info.GetCustomAttributes(typeof(DefaultOrderByAttribute), true).FirstOrDefault() != null ? info.Name : string.Empty;

                        // A property needs both IsFiltered and DisplayName to be listed; others
                        // are left out without error.
                        if (info.GetCustomAttributes(typeof(IsFilteredAttribute), true) != null && info.GetCustomAttributes(typeof(IsFilteredAttribute), true).Count() > 0)
                        {
                            if (info.GetCustomAttributes(typeof(DisplayNameAttribute), true).FirstOrDefault() != null)
                            {
                                DisplayNameAttribute atributoDisplay = (info.GetCustomAttributes(typeof(DisplayNameAttribute), true).FirstOrDefault() as DisplayNameAttribute);
                                // Nullable<T> is unwrapped to T, so int? is stored as int; Add
                                // throws if a name repeats.
                                returnValue.Add(info.Name, new object[] { atributoDisplay.DisplayName, info.PropertyType.IsGenericType && info.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) ? info.PropertyType.GetGenericArguments()[0] : info.PropertyType, (!string.IsNullOrEmpty(nomeGuiaTiss) ? nomeGuiaTiss : string.Empty), propriedadeOrderBy });
                            }
                        }
                    }
                }
                else
                    throw new Exception("Erro ao encontrar propriedades, verifique se a classe possui propriedades!");

                return returnValue;
            }
            catch (Exception e)
            {
                // Any exception, including those thrown above, reaches the caller as a new plain
                // Exception carrying only the message text, without the original as its inner
                // exception.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns property name → { display label } for each property with both
        /// InsertGridAttribute and DisplayNameAttribute, under the same construction and error
        /// rules as the forms variant.
        /// </summary>
        public static Dictionary<string, object[]> GetAllGridDisplay(this Type tipo)
        {
            try
            {
                object obj = Activator.CreateInstance(tipo);
                if (obj.GetType().GetCustomAttributes(true) == null || obj.GetType().GetCustomAttributes(typeof(GetAllAnnotationsAttribute), true) == null)
                    throw new Exception("Verifique se a classe possui a anotação necessária para este método([GetAllAnnotationsAttribute])");

                //pega todas as definições das propriedades da classe
                //utiliza o typeOf para comparar se existe a anotação
                PropertyInfo[] members = obj.GetType().GetProperties();
                Dictionary<string, object[]> returnValue = new Dictionary<string, object[]>();

                if (members != null && members.Length > 0)
                {
                    foreach (PropertyInfo info in members)
                    {
                        if (info.GetCustomAttributes(typeof(InsertGridAttribute), true) != null && info.GetCustomAttributes(typeof(InsertGridAttribute), false).Count() > 0)
                        {
                            if (info.GetCustomAttributes(typeof(DisplayNameAttribute), true).FirstOrDefault() != null)
                            {
                                DisplayNameAttribute atributoDisplay = (info.GetCustomAttributes(typeof(DisplayNameAttribute), true).FirstOrDefault() as DisplayNameAttribute);
                                returnValue.Add(info.Name, new object[] { atributoDisplay.DisplayName });
                            }
                        }
                    }
                }
                else
                    throw new Exception("Erro ao encontrar propriedades, verifique se a classe possui propriedades!");

                return returnValue;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
