using System;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
    /// <summary>
    /// Thrown when reading a document meets a validation error that stops the read. It is a
    /// <see cref="FormatException" />, so callers that catch format errors still catch it.
    /// </summary>
    public class FatalValidationEventException : FormatException
    {
        /// <seealso cref="FormatException(String)" />
        public FatalValidationEventException(String message)
            : base(message)
        {
        }
    }
}
