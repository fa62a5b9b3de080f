/*
 * Abstract base exception whose subclasses must each supply an error title and an error code.
 */
using System;

namespace Elladex.ErrorHandling.Exceptions
{
    public abstract class CustomException : Exception
    {
        public abstract string ErrorTitle { get; }
        public abstract string ErrorCode { get; }
        /// <summary>
        /// Null unless a subclass overrides it.
        /// </summary>
        public virtual int? HttpStatusCode => null;

        public CustomException(string message) : base(message) { }
        public CustomException(string message, Exception innerException) : base(message, innerException) { }
    }
}
