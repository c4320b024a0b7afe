/*
 * Attribute that stores the Type passed to its constructor in _tipoEntity.
 */
using System;

namespace Dominio.Utils
{
    public class EntityAttribute: Attribute
    {
        public Type _tipoEntity { get; set; }

        public EntityAttribute(Type value)
        {
            _tipoEntity = value;
        }

    }
}
