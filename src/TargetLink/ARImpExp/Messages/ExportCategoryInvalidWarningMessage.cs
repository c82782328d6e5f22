
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Warning"/> which must have the message text and the parameter <c>CategoryDD</c> and <c>CategoryAutosar</c>.<br />Formatting message: &quot;Category &apos;%1&apos; does not match the restrictions for a valid category of an AUTOSAR object. Category value &apos;%1&apos; was exported as &apos;%2&apos;.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportCategoryInvalidWarningMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="categoryDD">Original Category.</param>
        /// <param name="categoryAutosar">Adjusted Category for export.</param>
        internal ExportCategoryInvalidWarningMessage(string categoryDD, string categoryAutosar) : base (Severity.Warning) {
            // Code 7126 is a warning. The category is adjusted and exported rather than rejected.
            MessageCode = 7126;
            // %1 appears twice and %2 once. For example, a Data Dictionary category "A" exported
            // as "B" reads "Category 'A' ... was exported as 'B'".
            MessageText = "Category '%1' does not match the restrictions for a valid category of an AUTOSAR object. Category value '%1' was exported as '%2'.";
            // The original category must come first, since it fills both uses of %1. The adjusted
            // category then fills %2.
            AddParameter(categoryDD);
            AddParameter(categoryAutosar);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="categoryDD">Original Category.</param>
        /// <param name="categoryAutosar">Adjusted Category for export.</param>
        internal ExportCategoryInvalidWarningMessage(DDAPI.DDObject dsddObject, string categoryDD, string categoryAutosar) : base (Severity.Warning, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7126;
            MessageText = "Category '%1' does not match the restrictions for a valid category of an AUTOSAR object. Category value '%1' was exported as '%2'.";
            // Same order as the other constructor: the original category, then the adjusted one.
            AddParameter(categoryDD);
            AddParameter(categoryAutosar);
            Prepare();
        }
    }
}
