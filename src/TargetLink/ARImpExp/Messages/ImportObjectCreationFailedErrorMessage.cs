using System;


namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This error message can be used if a DD object could not be created.
    /// </summary>
    internal class ImportObjectCreationFailedErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportObjectCreationFailedErrorMessage"/> class.
        /// </summary>
        /// <param name="objectPath">The object path.</param>
        internal ImportObjectCreationFailedErrorMessage(string objectPath)
            : base(Severity.Error)
        {
            // Code 7065; the object path is shown in quotes at %1.
            MessageCode = 7065;

            MessageText = "Cannot create the Data Dictionary object with path '%1'.";

            // This is the only parameter and fills %1.
            AddParameter(objectPath);

            // Prepare runs after the parameter is added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportObjectCreationFailedErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="objectPath">The object path.</param>
        internal ImportObjectCreationFailedErrorMessage(DDAPI.DDObject dsddObject, string objectPath)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above.
            MessageCode = 7065;

            MessageText = "Cannot create the Data Dictionary object with path '%1'.";

            AddParameter(objectPath);

            Prepare();
        }
    }
}
