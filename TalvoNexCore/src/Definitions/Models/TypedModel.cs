/*
 * Base model tagged with an enum value, which the constructor stores through the abstract Type
 * property.
 */
using System;

namespace TalvoNex.Core.Definitions.Models
{
    public abstract class TypedModel<T>
        where T : Enum
    {
        public abstract T Type { get; set; }

        protected TypedModel(T type) =>
            Type = type;
    }
}
