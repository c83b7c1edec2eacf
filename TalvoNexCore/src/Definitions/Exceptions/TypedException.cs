/*
 * Abstract base exception carrying an enum Type that classifies the error. Its constructors chain
 * to the one that sets the message, the inner exception and Type.
 */
using System;

namespace TalvoNex.Core.Definitions.Exceptions
{
    public abstract class TypedException : Exception
    {
        /// <summary>
        /// Leaves Type null and the base message at its default.
        /// </summary>
        public TypedException()
        {
        }

        public TypedException(Enum type, Exception exception, string message = "")
            : base(message, exception)
        {
            Type = type;
        }

        public TypedException(Enum type, string message)
            : this(type, default, message)
        {
        }

        public TypedException(Enum type)
            : this(type, default, "")
        {
        }

        public Enum Type { get; set; }
    }
}
