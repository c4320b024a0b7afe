using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Dominio.Utils.DTO;

namespace Dominio.Utils.Extensoes
{
    /// <summary>
    /// Text of enum members: a member's [Description] is the text stored in the database
    /// (sTipoLote, sVersaoTISS, sSituacaoLote ...) and shown in lists.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The member's [Description], or its name when it has none.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            if (value == null) return string.Empty;
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null) return value.ToString();
            DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// One item per member of the enum of <paramref name="value"/> (ID = number, Value = name,
        /// Description = ToDescription()). With <paramref name="comDescricao"/> only the members
        /// that carry a [Description] are listed.
        /// </summary>
        public static IList<EnumItemDTO> GetEnumDescriptions<T>(this T value, bool comDescricao = false) where T : struct
        {
            return GetEnumDescriptions<T>(comDescricao);
        }

        public static IList<EnumItemDTO> GetEnumDescriptions<T>() where T : struct
        {
            return GetEnumDescriptions<T>(false);
        }

        private static IList<EnumItemDTO> GetEnumDescriptions<T>(bool comDescricao) where T : struct
        {
            List<EnumItemDTO> itens = new List<EnumItemDTO>();
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                if (comDescricao && attribute == null) continue;
                itens.Add(new EnumItemDTO
                {
                    ID = Convert.ToInt32(field.GetValue(null)),
                    Value = field.Name,
                    Description = attribute == null ? field.Name : attribute.Description
                });
            }
            return itens;
        }

        /// <summary>
        /// The member of T whose description (or name) equals <paramref name="descricao"/>;
        /// the default member of T when none does.
        /// </summary>
        public static T GetItem<T>(this Enum value, string descricao, string assembly) where T : struct
        {
            foreach (T item in Enum.GetValues(typeof(T)).Cast<T>())
            {
                Enum e = (Enum)(object)item;
                if (string.Equals(e.ToDescription(), descricao) || string.Equals(e.ToString(), descricao))
                    return item;
            }
            return default(T);
        }
    }
}
