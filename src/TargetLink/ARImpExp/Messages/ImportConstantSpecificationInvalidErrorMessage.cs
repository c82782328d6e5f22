namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Error message that can be used when an constant specification of the given AUTOSAR file is invalid.
    /// </summary>
    internal class ImportConstantSpecificationInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantSpecificationInvalidErrorMessage"/> class.
        /// </summary>
        /// <param name="constantSpecificationName">The constant specification name.</param>
        internal ImportConstantSpecificationInvalidErrorMessage(
            string constantSpecificationName)
            : base(Severity.Error)
        {
            // Code 7061 is the general rejection of a constant specification whose value kind is
            // outside the listed set.
            MessageCode = 7061;

            // The list of supported kinds is part of the text itself; change it in both
            // constructors whenever the accepted kinds change.
            MessageText = "An error occurred while importing the following CONSTANT-SPECIFICATION element: %1. " +
                          "Only the following ValueSpecification elements are supported: Numerical, Array, Record, " + 
                          "and Application.";

            // The only parameter, so it fills %1.
            AddParameter(constantSpecificationName);

            // Prepare runs after the single parameter is added.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantSpecificationInvalidErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="constantSpecificationName">The constant specification name.</param>
        internal ImportConstantSpecificationInvalidErrorMessage(
            DDAPI.DDObject dsddObject,
            string constantSpecificationName)
            : base(Severity.Error, dsddObject)
        {
            // Same code as the first constructor; only the linked object differs.
            MessageCode = 7061;

            MessageText = "An error occurred while importing the following CONSTANT-SPECIFICATION element: %1. " +
                          "Only the following ValueSpecification elements are supported: Numerical, Array, Record, " +
                          "and Application.";

            // This fills %1, as in the other constructor.
            AddParameter(constantSpecificationName);

            this.Prepare();
        }
    }
}
