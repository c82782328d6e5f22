namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used when an implementation data type causes a circular dependency.
    /// </summary>
    internal class ImportIdtTypeCircularDependencyErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportIdtTypeCircularDependencyErrorMessage"/> class.
        /// </summary>
        /// <param name="idtName">The IDT name.</param>
        /// <param name="idtElementName">The IDT element name.</param>
        /// <param name="idtElementTargetPath">The IDT element target path.</param>
        /// <param name="idtUnsetPropertyName">The name of the property that was not set.</param>
        internal ImportIdtTypeCircularDependencyErrorMessage(
            string idtName,
            string idtElementName,
            string idtElementTargetPath,
            string idtUnsetPropertyName)
            : base(Severity.Error)
        {
            // Code 7060 is the implementation data type counterpart of 7081, which is used for
            // application data types.
            MessageCode = 7060;

            // The text uses %3 before %2, but the placeholders are numbered by call order, not by
            // where they appear: %1 type name, %2 element name, %3 target path, %4 unset property.
            MessageText = "An error occurred while importing the following ImplementationDataType: %1. The type reference to "
                + "%3 in the %2 element would cause a circular dependency. Could not set the %4 property.";

            // The calls must keep this order even though the sentence mentions the target path
            // before the element name.
            AddParameter(idtName);
            AddParameter(idtElementName);
            AddParameter(idtElementTargetPath);
            // The fourth parameter names the property that stayed unset; unlike 7081, this text
            // does not fix the property name.
            AddParameter(idtUnsetPropertyName);

            // Prepare runs only after all four parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportIdtTypeCircularDependencyErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="idtName">The IDT name.</param>
        /// <param name="idtElementName">The IDT element name.</param>
        /// <param name="idtElementTargetPath">The IDT element target path.</param>
        /// <param name="idtUnsetPropertyName">The name of the property that was not set.</param>
        internal ImportIdtTypeCircularDependencyErrorMessage(
            DDAPI.DDObject dsddObject,
            string idtName,
            string idtElementName,
            string idtElementTargetPath,
            string idtUnsetPropertyName)
            : base(Severity.Error, dsddObject)
        {
            // Same code as the constructor without a linked object; keep the two in step.
            MessageCode = 7060;

            MessageText = "An error occurred while importing the following ImplementationDataType: %1. The type reference to "
                + "%3 in the %2 element would cause a circular dependency. Could not set the %4 property.";

            // Same order as above: type name, element name, target path, unset property.
            AddParameter(idtName);
            AddParameter(idtElementName);
            AddParameter(idtElementTargetPath);
            AddParameter(idtUnsetPropertyName);

            Prepare();
        }
    }
}
