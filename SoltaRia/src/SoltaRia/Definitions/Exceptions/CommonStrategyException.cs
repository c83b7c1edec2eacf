/*
 * Exception carrying a separate ExecutionErrorMessage, while both constructors leave the base
 * Message at its default.
 */
using System;
namespace SoltaRia.Definitions.Exceptions
{
    public class CommonStrategyException : Exception
    {
        public CommonStrategyException()
        {

        }

        public CommonStrategyException(string executionErrorMessage)
        {
            ExecutionErrorMessage = executionErrorMessage;
        }

        public string ExecutionErrorMessage { get; }

    }
}
