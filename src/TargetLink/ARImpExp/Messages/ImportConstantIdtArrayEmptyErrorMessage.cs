namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Error message that can be used in case that an array element of an array value specification does 
    /// not contain any child.
    /// </summary>
    internal class ImportConstantIdtArrayEmptyErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayEmptyErrorMessage"/> class.
        /// </summary>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayEmptyErrorMessage(
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error)
        {
            // Both constructors of this class set code 7088, and the linked-object constructor
            // must use the same code, so change the two together.
            MessageCode = 7088;

            // %1 is filled by the first AddParameter call and %2 by the second, so the order of
            // the calls below must match the placeholder numbers.
            MessageText = "An error occurred while importing the %1 constant specification for the following " +
                 "constant: %2. The specification does not contain subelements.";

            // The constant specification name goes first because the text shows it as %1.
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);

            // Prepare is called only after the code, text and every parameter are set, so it sees
            // the finished message.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayEmptyErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayEmptyErrorMessage(
            DDAPI.DDObject dsddObject,
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error, dsddObject)
        {
            // This constructor differs from the one above only in passing the data dictionary
            // object to the base class; code, text and parameters must stay the same as there.
            MessageCode = 7088;

            MessageText = "An error occurred while importing the %1 constant specification for the following " +
                 "constant: %2. The specification does not contain subelements.";

            // Keep the order the same as in the other constructor: the specification name is %1
            // and the variable name is %2.
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);

            this.Prepare();
        }
    }
}
