namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used when a reference is invalid and a special property is not be set.
    /// </summary>
    internal class ImportReferenceInvalidPropertyUnsetErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportReferenceInvalidPropertyUnsetErrorMessage"/> class.
        /// </summary>
        /// <param name="elementPath">The element path.</param>
        /// <param name="referencePath">The reference path.</param>
        /// <param name="propertyName">The property name.</param>
        internal ImportReferenceInvalidPropertyUnsetErrorMessage(string elementPath, string referencePath, string propertyName)
            : base(Severity.Error)
        {
            // Code 7080 reports a reference that points to nothing; the named property is left
            // unset.
            MessageCode = 7080;

            // %2, the reference path, is shown before %1, the element path, but the calls below
            // fill them in numbered order.
            MessageText = "The specified reference path '%2' of element '%1' does not point to an existing AUTOSAR object. The '%3' "
                          + "property was not set.";

            // The element path is added first because it is %1.
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(propertyName);

            // Prepare runs after all three parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportReferenceInvalidPropertyUnsetErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="elementPath">The element path.</param>
        /// <param name="referencePath">The reference path.</param>
        /// <param name="propertyName">The property name.</param>
        internal ImportReferenceInvalidPropertyUnsetErrorMessage(
            DDAPI.DDObject dsddObject,
            string elementPath,
            string referencePath,
            string propertyName)
            : base(Severity.Error, dsddObject)
        {
            // Same code as the constructor without a linked object.
            MessageCode = 7080;

            MessageText = "The specified reference path '%2' of element '%1' does not point to an existing AUTOSAR object. The '%3' "
                + "property was not set.";

            // Same order as above: element path, reference path, property name.
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(propertyName);

            Prepare();
        }
    }
}
