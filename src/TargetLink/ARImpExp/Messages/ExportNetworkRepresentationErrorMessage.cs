/*
 * Builds error 7153 when a NetworkRepresentation object cannot be exported because two referenced
 * ApplicationDataTypes do not fit together. Each constructor sets code and text, adds the object
 * name as %1 and comSpecName as %2, and calls Prepare after both. The second constructor also
 * passes a DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when the ApplicationDataType referenced at 'DataElementRef' and the ApplicationDataType referenced at the variation point are not compatible.
    /// </summary>
    internal class ExportNetworkRepresentationErrorMessage : ArImpExpMessage
    {
        internal ExportNetworkRepresentationErrorMessage(string name, string comSpecName)
            : base(Severity.Error)
        {
            MessageCode = 7153;
            MessageText = "Could not export NetworkRepresentation object '%1'. The ApplicationDataType referenced at 'DataElementRef' and the ApplicationDataType referenced at '%2' are incompatible.";
            // With name NR1 and comSpecName Spec1, the text ends "...referenced at 'Spec1' are
            // incompatible."
            AddParameter(name);
            AddParameter(comSpecName);
            Prepare();
        }
        internal ExportNetworkRepresentationErrorMessage(DDAPI.DDObject dsddObject, string name, string comSpecName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7153;
            MessageText = "Could not export NetworkRepresentation object '%1'. The ApplicationDataType referenced at 'DataElementRef' and the ApplicationDataType referenced at '%2' are incompatible.";
            AddParameter(name);
            AddParameter(comSpecName);
            Prepare();
        }
    }
}
