namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning message can be called if there is a circular dependency for an ApplicationType
    /// </summary>
    internal class ExportAdtTypeCircularDependencyErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportAdtTypeCircularDependencyErrorMessage"/> class.
        /// </summary>
        /// <param name="adtName">The ADT Name.</param>
        /// <param name="adtElementName">The ADT Element Name.</param>
        /// <param name="adtElementTargetPath">The ADT Element Path.</param>
        internal ExportAdtTypeCircularDependencyErrorMessage(
            string adtName,
            string adtElementName,
            string adtElementTargetPath)
            : base(Severity.Warning)
        {
            // This class is built with Warning severity, not Error: the export goes on without the
            // TYPE-TREF element instead of failing.
            MessageCode = 7084;

            // %1 is the component name, %2 the property name and %3 the target path, in the order
            // of the AddParameter calls.
            MessageText = "Could not export ApplicationDataTypeComponent with name '%1'. The type reference in property " +
                         "'%2' to '%3' would cause a circular dependency. The TYPE-TREF element was not written.";

            // Changing the order of these three calls would put the names into the wrong quotes in
            // the text.
            AddParameter(adtName);
            AddParameter(adtElementName);
            AddParameter(adtElementTargetPath);

            // Prepare runs after all three parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportAdtTypeCircularDependencyErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="adtName">The ADT Name.</param>
        /// <param name="adtElementName">The ADT Element Name.</param>
        /// <param name="adtElementTargetPath">The ADT Element Path.</param>
        internal ExportAdtTypeCircularDependencyErrorMessage(
            DDAPI.DDObject dsddObject, 
            string adtName, 
            string adtElementName, 
            string adtElementTargetPath)
            : base(Severity.Warning, dsddObject)
        {
            // Same code and Warning severity as the first constructor.
            MessageCode = 7084;

            MessageText = "Could not export ApplicationDataTypeComponent with name '%1'. The type reference in property " +
                         "'%2' to '%3' would cause a circular dependency. The TYPE-TREF element was not written.";

            // Same order as the first constructor.
            AddParameter(adtName);
            AddParameter(adtElementName);
            AddParameter(adtElementTargetPath);

            Prepare();
        }
    }
}
