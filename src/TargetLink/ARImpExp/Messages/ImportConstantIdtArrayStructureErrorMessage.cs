namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used in case that an array element of an array value specification differs from
    /// the other array element subelements.
    /// </summary>
    internal class ImportConstantIdtArrayStructureErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayStructureErrorMessage"/> class.
        /// </summary>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayStructureErrorMessage(
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error)
        {
            // Code 7083 reports array elements of mixed categories, unlike 7088, which reports an
            // element with no subelements.
            MessageCode = 7083;

            // The text takes two placeholders, filled in the order of the AddParameter calls.
            MessageText = "An error occurred while importing the %1 constant specification for the following " +
                 "constant: %2. Not all array elements have the same category.";

            // The specification name is %1; the variable name follows as %2.
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);

            // Prepare is called after all parameters are set.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayStructureErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayStructureErrorMessage(
            DDAPI.DDObject dsddObject,
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error, dsddObject)
        {
            // Code and text are the same as in the constructor above; only the linked data
            // dictionary object differs.
            MessageCode = 7083;

            MessageText = "An error occurred while importing the %1 constant specification for the following " +
                "constant: %2. Not all array elements have the same category.";

            // The same order as above: specification name, then variable name.
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);

            this.Prepare();
        }
    }
}
