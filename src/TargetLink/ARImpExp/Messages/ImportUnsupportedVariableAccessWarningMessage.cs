/*
 * Builds warning 7177 for a VariableAccess element that was not imported because it refers to an
 * NvData DataPrototype or PortPrototype. The constructors add the element name as %1 and its type
 * as %2, then call Prepare. The second constructor also hands a DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when an Autosar ParameterRequirement object references an NvData PortPrototype object or NvData DataPrototype object.
    /// </summary>
    internal class ImportUnsupportedVariableAccessWarningMessage : ArImpExpMessage
    {
        internal ImportUnsupportedVariableAccessWarningMessage(string variableAccessName, string variableAccessType) : base(Severity.Warning)
        {
            MessageCode = 7177;
            MessageText = "Could not import the following VariableAccess element: %1. A reference to NvData DataPrototype or NvData PortPrototype is not supported for %2.";
            // With name VA1 and type T, the text reads "Could not import the following
            // VariableAccess element: VA1. ... is not supported for T."
            AddParameter(variableAccessName);
            AddParameter(variableAccessType);
            Prepare();
        }
        internal ImportUnsupportedVariableAccessWarningMessage(DDAPI.DDObject dsddObject, string variableAccessName, string variableAccessType) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7177;
            MessageText = "Could not import the following VariableAccess element: %1. A reference to NvData DataPrototype or NvData PortPrototype is not supported for %2.";
            AddParameter(variableAccessName);
            AddParameter(variableAccessType);
            Prepare();
        }
    }
}
