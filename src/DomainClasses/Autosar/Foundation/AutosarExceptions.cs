/*
 * Declares two exception types for the AUTOSAR domain classes: one for an argument out of range
 * and one for a property whose value has not been set. Both derive from AutosarBaseException and
 * only forward their four constructors to it. They declare no fields of their own, so callers can
 * tell them apart only by their type.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <seealso cref="AutosarArgumentOutOfRangeException" />
    public class AutosarArgumentOutOfRangeException : AutosarBaseException
    {
        /// <seealso cref="ArgumentOutOfRangeException()" />
        public AutosarArgumentOutOfRangeException()
        {
        }

        /// <seealso cref="ArgumentOutOfRangeException(String)" />
        public AutosarArgumentOutOfRangeException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Deserialization constructor, used by runtime serialization when an instance is rebuilt
        /// from SerializationInfo; it passes both arguments to the base unchanged.
        /// </summary>
        protected AutosarArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <seealso cref="ArgumentOutOfRangeException(String,Exception)" />
        public AutosarArgumentOutOfRangeException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

    }

    /// <seealso cref="AutosarPropertyValueNotSetException" />
    public class AutosarPropertyValueNotSetException : AutosarBaseException
    {
        /// <seealso cref="AutosarPropertyValueNotSetException()" />
        public AutosarPropertyValueNotSetException()
        {
        }

        /// <seealso cref="AutosarPropertyValueNotSetException(String)" />
        public AutosarPropertyValueNotSetException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Deserialization counterpart for this type, forwarding to the base the same way.
        /// </summary>
        protected AutosarPropertyValueNotSetException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <seealso cref="AutosarPropertyValueNotSetException(String,Exception)" />
        public AutosarPropertyValueNotSetException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

    }
}
