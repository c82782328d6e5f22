namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Error message that can be used when a XmlNamespace is not supported.
    /// </summary>
    internal class XmlNamespaceErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="XmlNamespaceErrorMessage"/> class.
        /// </summary>
        /// <param name="namespaceName">The namespace name.</param>
        /// <param name="fileName">The file name.</param>
        internal XmlNamespaceErrorMessage(string namespaceName, string fileName)
            : base(Severity.Error)
        {
            // Code 7073; the namespace is %1 and the file is %2.
            MessageCode = 7073;
            MessageText = "The XML schema namespace '%1' of file '%2' is not supported.";

            // The namespace must be added before the file name to match the placeholder numbers.
            AddParameter(namespaceName);
            AddParameter(fileName);

            // Prepare runs after both parameters are added.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlNamespaceErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="namespaceName">The namespace name.</param>
        /// <param name="fileName">The file name.</param>
        internal XmlNamespaceErrorMessage(DDAPI.DDObject dsddObject, string namespaceName, string fileName)
            : base(Severity.Error, dsddObject)
        {
            // Same code and order as the first constructor.
            MessageCode = 7073;
            MessageText = "The XML schema namespace '%1' of file '%2' is not supported.";

            AddParameter(namespaceName);
            AddParameter(fileName);

            this.Prepare();
        }
    }
}
