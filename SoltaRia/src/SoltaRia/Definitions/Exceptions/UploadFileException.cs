/*
 * Upload error exception with an optional Title alongside the standard message and inner
 * exception. Every constructor except the parameterless one ends in the three-argument overload,
 * which passes the message and inner exception to the base.
 */
using System;

namespace SoltaRia.Definitions.Exceptions
{
    public class UploadFileException : Exception
    {
        public UploadFileException() {}
        
        public UploadFileException(string title, string? message)
            : this(title, message, null)
        {}
        /// <summary>
        /// A single string goes here and becomes Message, with Title left null.
        /// </summary>
        public UploadFileException(string? message)
            : this(null, message)
        { }

        public UploadFileException(string? message, Exception innerException)
            : this(null, message, innerException)
        { }

        public UploadFileException(string? title, string? message, Exception? innerException = null)
            : base(message, innerException)
        {
            Title = title;
        }

        public string? Title { get; }
        
        /// <summary>
        /// This property only returns Message.
        /// </summary>
        [Obsolete("Use `Message` property")]
        public string? ChooseAndUploadErrorMessage => Message;
    }
}
