
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>CompuMethodName</c>, <c>Intervaltype</c>, <c>LimitType</c> and <c>UnsetPropertyName</c>.<br />Formatting message: &quot;Cannot import CompuMethod element &apos;%1&apos;. Unsupported interval &apos;%2&apos; for %3 limit found. The property &apos;%4&apos; was not set.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportCompuMethodLimitIntervalInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="compuMethodName">The name of the unsupported CompuMethod.</param>
        /// <param name="intervaltype">The type of the unsupported interval.</param>
        /// <param name="limitType">The name of the affected CompuValues limit (lower/upper).</param>
        /// <param name="unsetPropertyName">The name of the unset limit in DD.</param>
        internal ImportCompuMethodLimitIntervalInvalidErrorMessage(string compuMethodName, string intervaltype, string limitType, string unsetPropertyName)
          : base(Severity.Error)
        {
            // Code 7140. The text says the import cannot go on for this CompuMethod and that the
            // property named by %4 is left unset.
            MessageCode = 7140;
            // %3 is the affected limit, lower or upper, as described for limitType. For example,
            // "lower" reads "for lower limit found".
            MessageText = "Cannot import CompuMethod element '%1'. Unsupported interval '%2' for %3 limit found. The property '%4' was not set.";
            // The calls fill %1 to %4 in order: CompuMethod name, interval, limit, unset property.
            AddParameter(compuMethodName);
            AddParameter(intervaltype);
            AddParameter(limitType);
            AddParameter(unsetPropertyName);
            // Prepare comes after all four parameters.
            Prepare();
        }


        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the unsupported CompuMethod.</param>
        /// <param name="intervaltype">The type of the unsupported interval.</param>
        /// <param name="limitType">The name of the affected CompuValues limit (lower/upper).</param>
        /// <param name="unsetPropertyName">The name of the unset limit in DD.</param>
        internal ImportCompuMethodLimitIntervalInvalidErrorMessage(DDAPI.DDObject dsddObject, string compuMethodName, string intervaltype, string limitType, string unsetPropertyName) 
          : base(Severity.Error, dsddObject)
        {
            // This must stay identical to the constructor without a Data Dictionary object.
            MessageCode = 7140;
            MessageText = "Cannot import CompuMethod element '%1'. Unsupported interval '%2' for %3 limit found. The property '%4' was not set.";
            // Same order as the other constructor.
            AddParameter(compuMethodName);
            AddParameter(intervaltype);
            AddParameter(limitType);
            AddParameter(unsetPropertyName);
            Prepare();
        }
    }
}
