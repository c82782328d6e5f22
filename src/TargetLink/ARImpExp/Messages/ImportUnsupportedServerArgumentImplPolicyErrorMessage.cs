using System;


namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This error message can be called if a not supported ServerArgumentImplPolicy value was found.
    /// </summary>
    internal class ImportUnsupportedServerArgumentImplPolicyErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportUnsupportedServerArgumentImplPolicyErrorMessage"/> class.
        /// </summary>
        /// <param name="serverArgumentPolicy">Name of the server argument policy.</param>
        internal ImportUnsupportedServerArgumentImplPolicyErrorMessage(string serverArgumentPolicy)
            : base(Severity.Error)
        {
            // Code 7066; %1 is the policy value that was read.
            MessageCode = 7066;

            MessageText = "The '%1' ServerArgumentImplPolicy is not supported.";

            // This is the only parameter and fills %1.
            AddParameter(serverArgumentPolicy);

            // Prepare runs last.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportUnsupportedServerArgumentImplPolicyErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="serverArgumentPolicy">Name of the server argument policy.</param>
        internal ImportUnsupportedServerArgumentImplPolicyErrorMessage(DDAPI.DDObject dsddObject, string serverArgumentPolicy)
            : base(Severity.Error, dsddObject)
        {
            // Same code as the first constructor.
            MessageCode = 7066;

            MessageText = "The '%1' ServerArgumentImplPolicy is not supported.";

            AddParameter(serverArgumentPolicy);

            Prepare();
        }
    }
}
