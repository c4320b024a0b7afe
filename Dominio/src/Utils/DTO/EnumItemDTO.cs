/*
 * Serializable ID, Value and Description triple for one enum entry.
 */
using System;

namespace Dominio.Utils.DTO
{
    [Serializable]
    public class EnumItemDTO
    {
        public int ID { get; set; }

        public string Value { get; set; }

        public string Description { get; set; }
    }
}
