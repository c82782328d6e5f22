using System;

namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>DisplayFormat</c>.<br />Formatting message: &quot;Export failed because the display format &apos;%1&apos; is not a valid DISPLAY-FORMAT element of an AUTOSAR object.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportDisplayFormatInvalidErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="displayFormat">The Formatting-String.</param>
        internal ExportDisplayFormatInvalidErrorMessage(string displayFormat) : base (Severity.Error) {
            // Code 7127 is an error. The text states that the export failed because of the display
            // format.
            MessageCode = 7127;
            MessageText = "Export failed because the display format '%1' is not a valid DISPLAY-FORMAT element of an AUTOSAR object.";
            // The only parameter fills %1 with the display format string as given.
            AddParameter(displayFormat);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="displayFormat">The Formatting-String.</param>
        internal ExportDisplayFormatInvalidErrorMessage(DDAPI.DDObject dsddObject, string displayFormat) : base (Severity.Error, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7127;
            MessageText = "Export failed because the display format '%1' is not a valid DISPLAY-FORMAT element of an AUTOSAR object.";
            AddParameter(displayFormat);
            Prepare();
        }
    }
}
