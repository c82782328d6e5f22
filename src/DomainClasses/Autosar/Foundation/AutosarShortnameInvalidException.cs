namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// @brief Raised when an AUTOSAR short name is not valid.
    public class AutosarShortnameInvalidException : AutosarArgumentOutOfRangeException
    {
        /// <summary>
        /// Adds no state of its own and passes the message unchanged to the base exception.
        /// </summary>
        public AutosarShortnameInvalidException(string message) : base(message)
        {
        }
    }
}
