using System;

namespace Dominio.Utils
{
    /// <summary>
    /// Atributo de classe genérica
    /// </summary>
    public class Attributes
    {
    }

    /// <summary>
    /// Atributo utilizado na interface IGridRepository
    /// </summary>
    public class GetAllAnnotationsAttribute : Attribute { }

    /// <summary>
    /// Atributo utilizado nas classes para indicar que um determinado campo não deve carregar a lista de valores
    /// </summary>
    public class NoGetDisplayNameAttribute : Attribute { }

    /// <summary>
    /// Atributo utilizado para indicar que um campo deve ser utilizado como busca
    /// </summary>
    public class IsFilteredAttribute : Attribute { }

    /// <summary>
    /// Atributo utilizado para indicar que um campo deve ser utilizado como Ordenação padrão do grid
    /// </summary>
    public class DefaultOrderByAttribute : Attribute { }

    /// <summary>
    /// Atributo utilizado para indicar que um campo será utilizado como chave primaria
    /// </summary>
    public class IsPrimaryKeyAttribute : Attribute { }

    /// <summary>
    /// Atributo utilizado para indicar que um campo será inserido na montagem do grid
    /// </summary>
    public class InsertGridAttribute : Attribute { }
}
