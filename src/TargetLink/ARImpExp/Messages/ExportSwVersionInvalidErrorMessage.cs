using System;

namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>TypeName</c>.<br />Formatting message: &quot;The software component version &apos;%1&apos; is invalid. A valid software component version must be specified, i.e., [Version].[Major].[Minor] or [Version].[Major].[Minor].[Revision].&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportSwVersionInvalidErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="typeName">The invalid software component version.</param>
        internal ExportSwVersionInvalidErrorMessage(string typeName) : base (Severity.Error) {
            // Code 7134. The text gives the accepted forms: three or four dot-separated parts.
            MessageCode = 7134;
            MessageText = "The software component version '%1' is invalid. A valid software component version must be specified, i.e., [Version].[Major].[Minor] or [Version].[Major].[Minor].[Revision].";
            // The parameter named typeName carries the rejected version string, and it fills %1.
            AddParameter(typeName);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="typeName">The invalid software component version.</param>
        internal ExportSwVersionInvalidErrorMessage(DDAPI.DDObject dsddObject, string typeName) : base (Severity.Error, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7134;
            MessageText = "The software component version '%1' is invalid. A valid software component version must be specified, i.e., [Version].[Major].[Minor] or [Version].[Major].[Minor].[Revision].";
            AddParameter(typeName);
            Prepare();
        }
    }
}
