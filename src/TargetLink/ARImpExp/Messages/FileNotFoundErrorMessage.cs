namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Error message that can be used when a file could not be found.
    /// </summary>
    internal class FileNotFoundErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileNotFoundErrorMessage"/> class.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        internal FileNotFoundErrorMessage(string fileName)
            : base(Severity.Error)
        {
            // Code 7076; the file name is passed as given and shown at %1 without quotes.
            MessageCode = 7076;
            MessageText = "Could not find file %1.";

            // This is the only parameter, so it fills %1.
            AddParameter(fileName);

            // Prepare runs after the file name is added.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileNotFoundErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="fileName">The file name.</param>
        internal FileNotFoundErrorMessage(DDAPI.DDObject dsddObject, string fileName)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above, with a linked object.
            MessageCode = 7076;
            MessageText = "Could not find file %1.";
            
            AddParameter(fileName);

            this.Prepare();
        }
    }
}
