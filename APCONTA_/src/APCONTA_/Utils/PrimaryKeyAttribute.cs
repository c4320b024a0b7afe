using System;

namespace APCONTA_.Utils
{
    /// <summary>
    /// Marks the DTO property holding the entity's primary key (written [PrimaryKey] /
    /// [APCONTA_.Utils.PrimaryKey] on the DTOs).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    /// <summary>
    /// Implemented by the guia DTOs (GuiaConsultaDTO_TISS_2_02_03); no member is read through it.
    /// </summary>
    public interface IPropriedadesBasicas { }
}
