
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>ShortName</c>.<br />Formatting message: &quot;The array ImplementationDataType &apos;%1&apos; has more than 2 dimensions in the array definition.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportIdtArrayToMuchDimensionsErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="shortName">Name of the ImplementationDataType.</param>
        internal ImportIdtArrayToMuchDimensionsErrorMessage(string shortName) : base (Severity.Error) {
            // Code 7122. The limit of 2 dimensions is part of the fixed text, not a parameter, so
            // a change to the supported limit means editing the text in both constructors.
            MessageCode = 7122;
            MessageText = "The array ImplementationDataType '%1' has more than 2 dimensions in the array definition.";
            // The single parameter fills %1, the type's short name.
            AddParameter(shortName);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="shortName">Name of the ImplementationDataType.</param>
        internal ImportIdtArrayToMuchDimensionsErrorMessage(DDAPI.DDObject dsddObject, string shortName) : base (Severity.Error, dsddObject) {
            // Keep this in step with the constructor without a Data Dictionary object.
            MessageCode = 7122;
            MessageText = "The array ImplementationDataType '%1' has more than 2 dimensions in the array definition.";
            AddParameter(shortName);
            Prepare();
        }
    }
}
