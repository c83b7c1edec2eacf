/*
 * Signals a failure in app logic, tagged with a LogicExceptionType and optionally carrying an
 * inner exception, a message and an AppStateResponse. The shorter constructors chain into the
 * four-argument one, passing null for whatever they omit.
 */
using System;
using DataModel.Responses.Base;
using TalvoNex.Core.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Enums;

namespace TalvoNex.Core.Logic.Definitions.Exceptions
{
    public class LogicException : TypedException
    {
        public LogicExceptionType Type;

        /// <summary>
        /// This constructor leaves Type at its default enum value and Response null.
        /// </summary>
        public LogicException()
        {
        }

        public LogicException(LogicExceptionType type, AppStateResponse response = null) : this(type, null, null, response)
        {
        }

        public LogicException(LogicExceptionType type, Exception exception, AppStateResponse response = null) : this(type, exception, null, response)
        {
        }

        public LogicException(LogicExceptionType type, string message, AppStateResponse response = null) : this(type, null, message, response)
        {
        }

        public LogicException(LogicExceptionType type, Exception exception, string message, AppStateResponse response = null) : base(type, exception, message)
        {
            Type = type;
            Response = response;
        }

        public AppStateResponse Response { get; }
    }
}
