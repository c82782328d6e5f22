namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// These error message can be used if an application data type causes a circular dependency.
    /// </summary>
    internal class ImportAdtTypeCircularDependencyErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportAdtTypeCircularDependencyErrorMessage"/> class.
        /// </summary>
        /// <param name="adtName">The ADT Name.</param>
        /// <param name="adtElementName">The ADT Element Name.</param>
        /// <param name="adtElementTargetPath">The ADT Element Path.</param>
        internal ImportAdtTypeCircularDependencyErrorMessage(string adtName, string adtElementName, string adtElementTargetPath)
            : base(Severity.Error)
        {
            // Code 7081 is the application data type counterpart of 7060; here the unset property,
            // ApplicationDataTypeRef, is fixed in the text, not passed in.
            MessageCode = 7081;

            // As in 7060, %3 appears before %2; the numbers follow the call order: type name,
            // element name, target path.
            MessageText = "An error occurred while importing the following ApplicationDataType element: %1. The type reference to "
                + "%3 in the %2 element would cause a circular dependency. Could not set the ApplicationDataTypeRef property.";

            // The three calls must keep this order to match the placeholder numbers.
            AddParameter(adtName);
            AddParameter(adtElementName);
            AddParameter(adtElementTargetPath);

            // Prepare runs after the three parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportAdtTypeCircularDependencyErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DS DD object.</param>
        /// <param name="adtName">The ADT Name.</param>
        /// <param name="adtElementName">The ADT Element Name.</param>
        /// <param name="adtElementTargetPath">The ADT Element Path.</param>
        internal ImportAdtTypeCircularDependencyErrorMessage(DDAPI.DDObject dsddObject, string adtName, string adtElementName, string adtElementTargetPath)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above, with the linked data dictionary object.
            MessageCode = 7081;
            MessageText = "An error occurred while importing the following ApplicationDataType element: %1. The type reference to "
                          + "%3 in the %2 element would cause a circular dependency. Could not set the ApplicationDataTypeRef property.";

            // Same order as the first constructor.
            AddParameter(adtName);
            AddParameter(adtElementName);
            AddParameter(adtElementTargetPath);

            Prepare();
        }
    }
}
